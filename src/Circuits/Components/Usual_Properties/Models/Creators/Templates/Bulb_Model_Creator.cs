using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    /// <summary>
    /// Builds the draggable model for a bulb from the shared model prefab, in the same
    /// sequence as the other creators of this folder.
    /// </summary>
    internal class Bulb_Model_Creator {

        public Bulb_Model_Creator() {
        }

        /// <summary>
        /// The model is parented to the editable circuit and starts at the button's position. The
        /// components list transform is handed to the fade script.
        /// </summary>
        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Bulb_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject Bulb_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            // All models share one name, so this tag is what identifies the type; the image and
            // the pointer prefab are looked up by it.
            Bulb_Model.tag = "Bulb Model";
            Bulb_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Bulb_Model, Editable_Circuit_Transform_Ref, Bulb_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Bulb_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Bulb_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Bulb_Model, Components_List_Transform_Ref);
            // Added before the drag wiring, which looks up an Interface component on the model
            // for the drop action.
            Bulb_Model.AddComponent<Bulb_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            Drag_Method_Caller_Initializer.Initialize(Bulb_Model);
            return Bulb_Model;
        }

    }

}
