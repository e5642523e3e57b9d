using UnityEngine;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    /// <summary>
    /// Builds the draggable model for a low constant provider from the shared model prefab, in the same
    /// sequence as the other creators of this folder.
    /// </summary>
    internal class Low_Constant_Provider_Model_Creator {

        public Low_Constant_Provider_Model_Creator() {
        }

        /// <summary>
        /// The model is parented to the editable circuit and starts at the button's position. The
        /// components list transform is handed to the fade script.
        /// </summary>
        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Low_Constant_Provider_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject Low_Constant_Provider_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            // All models share one name, so this tag is what identifies the type; the image and
            // the pointer prefab are looked up by it.
            Low_Constant_Provider_Model.tag = "Low Constant Provider Model";
            Low_Constant_Provider_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Low_Constant_Provider_Model, Editable_Circuit_Transform_Ref, Low_Constant_Provider_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Low_Constant_Provider_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Low_Constant_Provider_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Low_Constant_Provider_Model, Components_List_Transform_Ref);
            // Added before the drag wiring, which looks up an Interface component on the model
            // for the drop action.
            Low_Constant_Provider_Model.AddComponent<Low_Constant_Provider_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            Drag_Method_Caller_Initializer.Initialize(Low_Constant_Provider_Model);
            return Low_Constant_Provider_Model;
        }

    }

}
