/*
 * Opens the rename form for the selected clock: the setter stores the clock given by the bar
 * creator, and a click builds the clock rename form in the holder two levels above the button,
 * then a transparent blocker in that holder linked to the form.
 */
using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Rename_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        private GameObject Selected_Clock_Reference;

        internal void Set_Selected_Clock_Reference(GameObject Selected_Clock_Reference)
        {
            this.Selected_Clock_Reference = Selected_Clock_Reference;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // Create the Rename forms, and the its blockers, at the childs level of the holder
            Transform Change_Oscillations_Count_Button_transform = transform;
            Transform Clock_Action_Bar_transform = Change_Oscillations_Count_Button_transform.parent;
            Transform Grand_Holder_transform = Clock_Action_Bar_transform.parent;

            Rename_Clock_Form_Creator Rename_Clock_Form_Creator_Reference = new Rename_Clock_Form_Creator();
            GameObject Rename_Clock_Form = Rename_Clock_Form_Creator_Reference.Create(Grand_Holder_transform, Selected_Clock_Reference);

            Blocker.Template.Creator Blocker_Creator = new Blocker.Template.Creator();
            // The form must exist before this call since the blocker takes it as an argument;
            // alpha 0 makes the blocker invisible.
            Blocker_Creator.Create(Grand_Holder_transform, Rename_Clock_Form, new Color(1, 1, 1, 0), true);
        }
    }
}
