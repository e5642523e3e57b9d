/*
 * Opens the form for changing a clock's oscillation delay count: the bar creator stores the
 * selected clock through the setter, and a click builds the form for that clock in the holder two
 * levels above the button, then a blocker in the same holder tied to that form.
 */
using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Change_Oscillations_Delays_Count_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        private GameObject Selected_Clock_Reference;

        internal void Set_Selected_Clock_Reference(GameObject Selected_Clock_Reference)
        {
            this.Selected_Clock_Reference = Selected_Clock_Reference;
        }

        public void OnPointerClick(PointerEventData Event_Data_Reference)
        {
            Transform Change_Oscillations_Count_Button_transform = transform;
            Transform Clock_Action_Bar_transform = Change_Oscillations_Count_Button_transform.parent;
            Transform Grand_Holder_transform = Clock_Action_Bar_transform.parent;

            GameObjects.Forms.Forms_with_Internal_Bars.Clock_Oscillations_Delays_New_Count_Form.Template.Creator New_Clock_Oscillations_Count_Form_Creator = new Forms.Forms_with_Internal_Bars.Clock_Oscillations_Delays_New_Count_Form.Template.Creator();
            GameObject New_Clock_Oscillations_Count_Form = New_Clock_Oscillations_Count_Form_Creator.Create(Grand_Holder_transform, Selected_Clock_Reference);

            Blocker.Template.Creator Blocker_Creator = new Blocker.Template.Creator();
            // The form is created first because the blocker takes it as an argument; the color (1,
            // 1, 1, 0) has zero alpha, so the blocker is invisible.
            Blocker_Creator.Create(Grand_Holder_transform, New_Clock_Oscillations_Count_Form, new Color(1, 1, 1, 0), true);
        }
    }
}
