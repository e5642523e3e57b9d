/*
 * Prefills the rename-circuit form's input field, found as child 0 of the form's child 1, with the
 * circuit name in the Text on the selected list item's first child.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Input_Field_Holders.Templates {

    internal class Rnm_Crcuit_Frm_Inpt_Fld_Hldr_Initializer {

        internal void Initialize(GameObject Rename_Circuit_Form_Reference, GameObject Circuits_List_Selected_Item_Ref) {

            Transform Circuits_List_Selected_Item_Children_Texts = Circuits_List_Selected_Item_Ref.transform.GetChild(0);
            Text Circuits_List_Selected_Item_Text = Circuits_List_Selected_Item_Children_Texts.GetComponent<Text>(); 
            Transform Rename_Circuit_Form_Body_Transform = Rename_Circuit_Form_Reference.transform.GetChild(1); //Hard-Coded
            Transform Input_Field_Transform = Rename_Circuit_Form_Body_Transform.GetChild(0); //Hard-Coded
            InputField Input_Field_Component = Input_Field_Transform.GetComponent<InputField>();

            // The OK script reads the old name from the same list Text, so an untouched field
            // compares equal to it.
            Input_Field_Component.text = Circuits_List_Selected_Item_Text.text;
        }
    }
}
