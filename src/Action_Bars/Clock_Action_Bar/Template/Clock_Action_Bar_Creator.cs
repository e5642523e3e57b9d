/*
 * Builds the action bar shown for a selected clock. The base class creates the bar under the given
 * transform, and the children are added in a fixed order that also sets their sibling order: a
 * back button borrowed from the component-without-unusual-properties bar, the clock text holder,
 * the change-delays and rename buttons, a borrowed rotate button and the delete button. Each
 * button that acts on the clock receives the same selected clock reference. Last, a finalizer
 * caller creator is given the bar and the clock.
 */
using Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Change_Oscillations_Delays_Count_Button.Template;
using Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Clock_Text_Holder.Template;
using Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Delete_Button.Template;
using Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Rename_Button.Template;
using Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Back_Button.Template;
using Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Rotate_Button.Template;
using Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Templates;
using Assets.GameObjects.Action_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Clock_Action_Bar.Template
{
    class Clock_Action_Bar_Creator : Creators_Base
    {
        internal void Create(Transform Grand_Holder_Transform_Ref, GameObject Selected_Clock_Reference)
        {
            // This one-argument call resolves to the inherited Creators_Base overload, since this
            // class declares only the two-argument one.
            GameObject Clock_Action_Bar_Reference = Create(Grand_Holder_Transform_Ref);
            Clock_Action_Bar_Reference.name = "Clock Action Bar";

            // The borrowed back button destroys whatever bar is its parent and builds the editable
            // circuit bar, so it serves the clock bar as well.
            Component_wout_Unusual_Properties_Action_Bar.Children.Back_Button.Template.Creator Back_Button_Creator = new Component_wout_Unusual_Properties_Action_Bar.Children.Back_Button.Template.Creator();
            Back_Button_Creator.Create(Clock_Action_Bar_Reference);

            Children.Clock_Text_Holder.Template.Creator Clock_Text_Holder_Creator = new Children.Clock_Text_Holder.Template.Creator();
            Clock_Text_Holder_Creator.Create(Clock_Action_Bar_Reference);

            Children.Change_Oscillations_Delays_Count_Button.Template.Creator Change_Oscillations_Button_Creator = new Children.Change_Oscillations_Delays_Count_Button.Template.Creator();
            Change_Oscillations_Button_Creator.Create(Clock_Action_Bar_Reference, Selected_Clock_Reference);

            Children.Rename_Button.Template.Creator Rename_Button_Creator = new Children.Rename_Button.Template.Creator();
            Rename_Button_Creator.Create(Clock_Action_Bar_Reference, Selected_Clock_Reference);

            // The rotate button is likewise shared; its click runs the Z rotation setter on the
            // component it was given, here the clock.
            Component_wout_Unusual_Properties_Action_Bar.Children.Rotate_Button.Template.Creator Clocks_Rotate_Button_Creator = new Component_wout_Unusual_Properties_Action_Bar.Children.Rotate_Button.Template.Creator();
            Clocks_Rotate_Button_Creator.Create(Clock_Action_Bar_Reference, Selected_Clock_Reference);

            Children.Delete_Button.Template.Creator Delete_Button_Creator = new Children.Delete_Button.Template.Creator();
            Delete_Button_Creator.Create(Clock_Action_Bar_Reference, Selected_Clock_Reference);

            Selected_Component_Finalizer_Caller_Creator Selected_Component_Finalizer_Caller_Creator_Reference = new Selected_Component_Finalizer_Caller_Creator();
            Selected_Component_Finalizer_Caller_Creator_Reference.Create(Clock_Action_Bar_Reference, Selected_Clock_Reference);
        }
    }
}
