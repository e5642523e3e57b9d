/*
 * Creates a NOT gate model by cloning the common component prefab under the editable circuit
 * transform and tagging it "Not Gate Model". The model is positioned from the circuit and the
 * second transform argument, then given its image and pointer. Next its alpha modifier gets the
 * components list, the NOT main script is added, and the drag events are connected to the model's
 * own components.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class Not_Gate_Model_Creator {

        public Not_Gate_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Not_Gate_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            // The path is relative to a Resources folder and is the same for all gate, flip-flop,
            // switch and display creators.
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject Not_Gate_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            Not_Gate_Model.tag = "Not Gate Model";
            Not_Gate_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Not_Gate_Model, Editable_Circuit_Transform_Ref, Not_Gate_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Not_Gate_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Not_Gate_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            // The components list transform is cast to RectTransform inside this call, so it has
            // to be a UI transform.
            Image_Color_Alpha_Modifier_Initializer.Initialize(Not_Gate_Model, Components_List_Transform_Ref);
            Not_Gate_Model.AddComponent<Not_Gate_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            // Drag wiring goes last so that every component it subscribes to, including the
            // freshly added main script, is already on the model.
            Drag_Method_Caller_Initializer.Initialize(Not_Gate_Model);
            return Not_Gate_Model;
        }

    }

}
