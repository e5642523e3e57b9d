/*
 * Creates a seven-segment display model by instantiating the shared component prefab as a child of
 * the editable circuit and tagging it "Seven Segment Display Model". Position, image and pointer
 * initializers run first. The alpha modifier then receives the components list transform, and the
 * display's main script is attached. The drag caller's events are subscribed to the model's
 * position, alpha and drag-end handlers before the object is returned.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class Seven_Segment_Display_Model_Creator {

        public Seven_Segment_Display_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Seven_Segment_Display_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            // Parenting to the editable circuit happens at instantiation. Position_Initializer
            // receives the same circuit transform next, alongside the second transform argument.
            GameObject Seven_Segment_Display_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            Seven_Segment_Display_Model.tag = "Seven Segment Display Model";
            Seven_Segment_Display_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            // The transform passed as the last argument here is not used anywhere else in Create.
            Position_Initializer.Initialize(Seven_Segment_Display_Model, Editable_Circuit_Transform_Ref, Seven_Segment_Display_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Seven_Segment_Display_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Seven_Segment_Display_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Seven_Segment_Display_Model, Components_List_Transform_Ref);
            // Only the main script differs from the gate models built by the other creators; the
            // prefab, name and setup steps are identical.
            Seven_Segment_Display_Model.AddComponent<Seven_Segment_Display_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            // Must stay last: it looks up an Interface component on the model for the drag-end
            // event.
            Drag_Method_Caller_Initializer.Initialize(Seven_Segment_Display_Model);
            return Seven_Segment_Display_Model;
        }

    }

}
