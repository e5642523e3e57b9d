/*
 * Handles a click on the wire bar's change-color button. It opens a new-color form under the bar's
 * parent for the wire stored by Set_Selected_Wire_Reference. It then opens a blocker tied to that
 * form.
 */
using Blocker_Creator = Assets.GameObjects.Blocker.Template.Creator;
using Wire_New_Color_Form_Creator = Assets.GameObjects.Forms.Forms_with_Internal_Bars.Wire_New_Color_Form.Template.Creator;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Children.Change_Color_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        /* Attributes */
        private GameObject Selected_Wire_Reference;



        /* Constructor */
        public Script() { }



        /* Set Methods */
        internal void Set_Selected_Wire_Reference (GameObject Selected_Wire_Reference)
        {
            this.Selected_Wire_Reference = Selected_Wire_Reference;
        }



        /* Core Methods */
        public void OnPointerClick (PointerEventData eventData)
        {
            /* Instantiating New Color Form Template */
            Transform Action_Bar_Transform = this.transform.parent;
            Transform HUD_Transform = Action_Bar_Transform.parent;

            Wire_New_Color_Form_Creator Wire_New_Color_Form_Template_Creator = new Wire_New_Color_Form_Creator();
            GameObject Wire_New_Color_Form_Template_Reference = Wire_New_Color_Form_Template_Creator.Create(HUD_Transform, Selected_Wire_Reference);



            /* Instantiating Blocker Template */
            Blocker_Creator Blocker_Template_Creator = new Blocker_Creator();
            // The blocker needs the form object, so the form must be created first. The color is
            // white with alpha 0, which is fully transparent.
            Blocker_Template_Creator.Create(HUD_Transform, Wire_New_Color_Form_Template_Reference, new Color(1f, 1f, 1f, 0f), true);
        }
    }
}
