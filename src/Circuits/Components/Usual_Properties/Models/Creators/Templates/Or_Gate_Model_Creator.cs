/*
 * Makes an OR gate model: the shared prefab is instantiated inside the editable circuit, tagged
 * "Or Gate Model", and prepared by the same initializer sequence as the other models. Placement,
 * image and pointer setup precede the alpha modifier setup. After that the OR main script is
 * attached and the drag callbacks are subscribed, and the object is returned.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class Or_Gate_Model_Creator {

        public Or_Gate_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Or_Gate_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            // The second argument makes the clone a child of the editable circuit. The `as` cast
            // yields null if the loaded asset is not a GameObject, and the tag assignment below
            // would then fail.
            GameObject Or_Gate_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            Or_Gate_Model.tag = "Or Gate Model";
            Or_Gate_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Or_Gate_Model, Editable_Circuit_Transform_Ref, Or_Gate_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Or_Gate_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Or_Gate_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Or_Gate_Model, Components_List_Transform_Ref);
            // The Interface lookup done by the next initializer depends on components present at
            // that moment, so this line stays before it.
            Or_Gate_Model.AddComponent<Or_Gate_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            Drag_Method_Caller_Initializer.Initialize(Or_Gate_Model);
            return Or_Gate_Model;
        }

    }

}
