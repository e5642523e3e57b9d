/*
 * Builds a switch model from the generic component prefab, placed under the editable circuit
 * transform and tagged "Switch Model". Create runs placement, image, pointer and alpha-modifier
 * setup in that order. It then attaches the switch main script and finishes by wiring drag events
 * to components on the same object. It returns the model.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class Switch_Model_Creator {

        public Switch_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Switch_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            // A missing asset at this path makes Instantiate throw. A loaded asset that is not a
            // GameObject makes the `as` cast give null.
            GameObject Switch_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            Switch_Model.tag = "Switch Model";
            Switch_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Switch_Model, Editable_Circuit_Transform_Ref, Switch_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Switch_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Switch_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            // The cast to RectTransform inside this call means the components list argument must
            // be a UI RectTransform.
            Image_Color_Alpha_Modifier_Initializer.Initialize(Switch_Model, Components_List_Transform_Ref);
            // This is attached before the drag initializer, which reads an Interface component
            // from the model for its drag-end handler.
            Switch_Model.AddComponent<Switch_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            // Each call adds subscriptions, so Create should run this once per new model.
            Drag_Method_Caller_Initializer.Initialize(Switch_Model);
            return Switch_Model;
        }

    }

}
