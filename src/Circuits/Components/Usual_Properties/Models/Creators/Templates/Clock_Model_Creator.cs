using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    /// <summary>
    /// Builds the draggable model for a clock from the shared model prefab, in the same
    /// sequence as the other creators of this folder.
    /// </summary>
    internal class Clock_Model_Creator {

        public Clock_Model_Creator() {
        }

        /// <summary>
        /// The model is parented to the editable circuit and starts at the button's position. The
        /// components list transform is handed to the fade script.
        /// </summary>
        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Clock_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject Clock_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            // All models share one name, so this tag is what identifies the type; the image and
            // the pointer prefab are looked up by it.
            Clock_Model.tag = "Clock Model";
            Clock_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Clock_Model, Editable_Circuit_Transform_Ref, Clock_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Clock_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Clock_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Clock_Model, Components_List_Transform_Ref);
            // Added before the drag wiring, which looks up an Interface component on the model
            // for the drop action.
            Clock_Model.AddComponent<Clock_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            Drag_Method_Caller_Initializer.Initialize(Clock_Model);
            return Clock_Model;
        }

    }

}
