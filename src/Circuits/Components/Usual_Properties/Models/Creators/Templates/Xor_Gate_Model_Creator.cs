/*
 * Creates an XOR gate model: the shared component prefab is cloned as a child of the editable
 * circuit, tagged "Xor Gate Model", then set up by the same initializers as every other model.
 * Positioning, image and pointer setup come before the alpha modifier receives the components
 * list. The XOR main script is attached afterwards, and drag events are wired last.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class Xor_Gate_Model_Creator {

        public Xor_Gate_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Xor_Gate_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject Xor_Gate_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            // Only the tag and the main script differ from the other creators. Setting the tag
            // throws if it is not defined in Unity's tag list.
            Xor_Gate_Model.tag = "Xor Gate Model";
            Xor_Gate_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Xor_Gate_Model, Editable_Circuit_Transform_Ref, Xor_Gate_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Xor_Gate_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Xor_Gate_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Xor_Gate_Model, Components_List_Transform_Ref);
            // The drag initializer after this looks up an Interface component on the model, so
            // this AddComponent must come first.
            Xor_Gate_Model.AddComponent<Xor_Gate_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            // Subscribing with += means a second call on the same model would double each drag
            // handler.
            Drag_Method_Caller_Initializer.Initialize(Xor_Gate_Model);
            return Xor_Gate_Model;
        }

    }

}
