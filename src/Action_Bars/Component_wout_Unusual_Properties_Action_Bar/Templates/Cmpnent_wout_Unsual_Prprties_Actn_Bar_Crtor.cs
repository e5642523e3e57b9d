/*
 * Builds the action bar for a selected component without unusual properties. The base class
 * creates the bar under the given transform, then children are added in a fixed order that also
 * fixes their sibling order: back button, component text holder, rename, rotate and delete
 * buttons. The last three and the finalizer caller creator all receive the same selected
 * component, which their click handlers act on. Unlike the clock bar, it has no change-delays
 * button and uses the component text holder.
 */
using Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Back_Button.Template;
using Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Component_Text_Holder.Template;
using Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Delete_Button.Template;
using Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Rename_Button.Template;
using Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Rotate_Button.Template;
using Assets.GameObjects.Action_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Templates
{
    class Cmpnent_wout_Unsual_Prprties_Actn_Bar_Crtor : Creators_Base
    {
        internal void Create(Transform Grand_Holder_Transform_Ref, GameObject Component_wout_Unusual_Properties_Ref)
        {
            // Resolves to the inherited one-argument Creators_Base.Create, which returns the new
            // bar as a GameObject.
            GameObject Component_wout_Unusual_Properties_Action_Bar = Create(Grand_Holder_Transform_Ref);
            Component_wout_Unusual_Properties_Action_Bar.name = "Component wout Unusual Properties Bar";

            Children.Back_Button.Template.Creator Back_Button_creator = new Children.Back_Button.Template.Creator();
            Back_Button_creator.Create(Component_wout_Unusual_Properties_Action_Bar);

            Children.Component_Text_Holder.Template.Creator Component_Text_Holder_creator = new Children.Component_Text_Holder.Template.Creator();
            Component_Text_Holder_creator.Create(Component_wout_Unusual_Properties_Action_Bar);

            Children.Rename_Button.Template.Creator Rename_Button_creator = new Children.Rename_Button.Template.Creator();
            Rename_Button_creator.Create(Component_wout_Unusual_Properties_Action_Bar, Component_wout_Unusual_Properties_Ref);

            Children.Rotate_Button.Template.Creator Rotate_Button_creator = new Children.Rotate_Button.Template.Creator();
            Rotate_Button_creator.Create(Component_wout_Unusual_Properties_Action_Bar, Component_wout_Unusual_Properties_Ref);

            Children.Delete_Button.Template.Creator Delete_Button_creator = new Children.Delete_Button.Template.Creator();
            Delete_Button_creator.Create(Component_wout_Unusual_Properties_Action_Bar, Component_wout_Unusual_Properties_Ref);

            // Given the same bar and component as the buttons; the back and delete buttons both
            // destroy this bar, and with it everything attached to it.
            Selected_Component_Finalizer_Caller_Creator Selected_Component_Finalizer_Caller_Creator_Reference = new Selected_Component_Finalizer_Caller_Creator();
            Selected_Component_Finalizer_Caller_Creator_Reference.Create(Component_wout_Unusual_Properties_Action_Bar, Component_wout_Unusual_Properties_Ref);
        }
    }
}
