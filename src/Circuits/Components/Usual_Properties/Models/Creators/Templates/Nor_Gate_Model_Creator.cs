/*
 * Builds a NOR gate model from the generic component prefab, parented to the editable circuit; its
 * tag is the only thing that distinguishes it from other models. Create runs the setup steps in
 * one order: placement, image, pointer, the alpha modifier with the components list, the NOR main
 * script, then drag wiring. It returns the configured object to the caller.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class Nor_Gate_Model_Creator {

        public Nor_Gate_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Nor_Gate_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject Nor_Gate_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            // Unity throws if this tag is not defined in the project's tag list. The name set
            // below is identical for every model type, so code that needs the type has to read the
            // tag.
            Nor_Gate_Model.tag = "Nor Gate Model";
            Nor_Gate_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Nor_Gate_Model, Editable_Circuit_Transform_Ref, Nor_Gate_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Nor_Gate_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Nor_Gate_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Nor_Gate_Model, Components_List_Transform_Ref);
            Nor_Gate_Model.AddComponent<Nor_Gate_Model_Main_Script>();
            // This runs after the main script is attached because it fetches an Interface
            // component from the model for the drag-end callback.
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            Drag_Method_Caller_Initializer.Initialize(Nor_Gate_Model);
            return Nor_Gate_Model;
        }

    }

}
