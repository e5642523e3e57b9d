/*
 * Attaches the delete-circuit Yes-button script to the form's child 1, child 1, child 0 and hands
 * it the selected circuits-list item, so a later click knows which circuit to delete.
 */
using UnityEngine;

using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Yes_Buttons.Scripts;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Decision_Forms_Bodies.Yes_Buttons.Templates {

    internal class Delete_Circuit_Decision_Form_Button_Initializer {

        internal void Initialize(GameObject Delete_Circuit_Decision_Form_Ref, GameObject Circuits_List_Selected_Item_Ref) {

            Transform Delete_Circuit_Decision_Form_Transform = Delete_Circuit_Decision_Form_Ref.transform;
            Transform Delete_Circuit_Decision_Form_Body_Transform = Delete_Circuit_Decision_Form_Transform.GetChild(1);

            Transform Yes_and_No_Buttons_Holder = Delete_Circuit_Decision_Form_Body_Transform.GetChild(1); 
            Transform Yes_Button_Parent_Transform = Yes_and_No_Buttons_Holder.GetChild(0);

            GameObject Yes_Button = Yes_Button_Parent_Transform.gameObject;
            Delete_Circuit_Decision_Form_Button_Script Delete_Circuit_Decision_Form_Button_Script = Yes_Button.AddComponent<Delete_Circuit_Decision_Form_Button_Script>();
            // Must run right after AddComponent, because the script's click handler reads this
            // reference and has no other way to find the circuit.
            Delete_Circuit_Decision_Form_Button_Script.Set_Circuits_List_Selected_Item_Ref(Circuits_List_Selected_Item_Ref);
        }
    }
}
