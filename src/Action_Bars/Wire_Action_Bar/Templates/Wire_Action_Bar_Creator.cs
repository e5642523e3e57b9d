using Assets.GameObjects.Action_Bars.Template;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Templates
{
    class Wire_Action_Bar_Creator : Creators_Base
    {
        /// <summary>
        /// Builds the wire bar. The children appear in the order created: back, label, change
        /// color, change type, delete.
        /// </summary>
        internal void Create(Transform Grand_Holder_Transform_Ref, GameObject Selected_Wire_Reference)
        {
            GameObject Wire_Action_Bar_Reference = Create(Grand_Holder_Transform_Ref);
            Wire_Action_Bar_Reference.name = "Wire Action Bar";

            // Back leaves the selection as on the clock bar, so the components' creator is reused.
            Component_wout_Unusual_Properties_Action_Bar.Children.Back_Button.Template.Creator Back_Button_Creator = new Component_wout_Unusual_Properties_Action_Bar.Children.Back_Button.Template.Creator();
            Back_Button_Creator.Create(Wire_Action_Bar_Reference);

            Children.Wire_Text_Holder.Template.Creator Wire_Text_Holder_Creator = new Children.Wire_Text_Holder.Template.Creator();
            Wire_Text_Holder_Creator.Create(Wire_Action_Bar_Reference);

            Children.Change_Color_Button.Template.Creator Change_Color_Button_Creator = new Children.Change_Color_Button.Template.Creator();
            Change_Color_Button_Creator.Create(Wire_Action_Bar_Reference, Selected_Wire_Reference);

            Children.Change_Type_Button.Template.Creator Change_Type_Button_Creator = new Children.Change_Type_Button.Template.Creator();
            Change_Type_Button_Creator.Create(Wire_Action_Bar_Reference, Selected_Wire_Reference);

            Children.Delete_Button.Template.Creator Delete_Button_Creator = new Children.Delete_Button.Template.Creator();
            Delete_Button_Creator.Create(Wire_Action_Bar_Reference, Selected_Wire_Reference);

            // Added last, so that destroying the bar by any path finalizes the selected wire.
            Selected_Wire_Finalizer_Caller_Creator Selected_Wire_Finalizer_Caller_Creator_Reference = new Selected_Wire_Finalizer_Caller_Creator();
            Selected_Wire_Finalizer_Caller_Creator_Reference.Create(Wire_Action_Bar_Reference, Selected_Wire_Reference);
        }
    }
}
