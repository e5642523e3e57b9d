/*
 * Prefills a rename-component form's input field, the first child of its second child, with the
 * selected component GameObject's name. The clock rename script later reads that same name as the
 * old name.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Properties.Bodies.Name_Forms_Bodies.Input_Field_Holders.Templates {

    internal class Rnm_Cmpnnt_Frm_Input_Field_Hlder_Initializer {

        internal void Initialize(GameObject Rename_Component_Form_Ref, GameObject Selected_Component_Reference) {
            Transform Rename_Component_Form_Transform = Rename_Component_Form_Ref.transform;
            Transform Rename_Component_Form_Body_Transform = Rename_Component_Form_Transform.GetChild(1); //Hard-Coded
            Transform Input_Field_Transform = Rename_Component_Form_Body_Transform.GetChild(0); //Hard-Coded!

            InputField Input_Field_Component = Input_Field_Transform.GetComponent<InputField>();
            Input_Field_Component.text = Selected_Component_Reference.name;
        }
    }
}
