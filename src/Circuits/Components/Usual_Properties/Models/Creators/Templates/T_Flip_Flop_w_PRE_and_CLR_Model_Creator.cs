/*
 * Makes a T flip-flop with PRE and CLR model by cloning the shared component prefab under the
 * editable circuit and tagging it "T Flip Flop w PRE and CLR Model". The clone is positioned using
 * the circuit and the second transform argument, then receives its image and pointer. Its alpha
 * modifier is handed the components list transform, the flip-flop's main script is added, and drag
 * callbacks are subscribed. The configured object is returned.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class T_Flip_Flop_w_PRE_and_CLR_Model_Creator {

        public T_Flip_Flop_w_PRE_and_CLR_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform T_Flip_Flop_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject T_Flip_Flop_w_PRE_and_CLR_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            // Unity throws at this assignment if the tag is not registered in the project. Because
            // the name set below is common to all models, the tag is the type marker.
            T_Flip_Flop_w_PRE_and_CLR_Model.tag = "T Flip Flop w PRE and CLR Model";
            T_Flip_Flop_w_PRE_and_CLR_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(T_Flip_Flop_w_PRE_and_CLR_Model, Editable_Circuit_Transform_Ref, T_Flip_Flop_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(T_Flip_Flop_w_PRE_and_CLR_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(T_Flip_Flop_w_PRE_and_CLR_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(T_Flip_Flop_w_PRE_and_CLR_Model, Components_List_Transform_Ref);
            // Only this line makes the model behave as a T flip-flop rather than another
            // component; every other step matches the other creators.
            T_Flip_Flop_w_PRE_and_CLR_Model.AddComponent<T_Flip_Flop_w_PRE_and_CLR_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            // Runs last, when the components it subscribes to are all attached, including the
            // Interface component used for the drag-end event.
            Drag_Method_Caller_Initializer.Initialize(T_Flip_Flop_w_PRE_and_CLR_Model);
            return T_Flip_Flop_w_PRE_and_CLR_Model;
        }

    }

}
