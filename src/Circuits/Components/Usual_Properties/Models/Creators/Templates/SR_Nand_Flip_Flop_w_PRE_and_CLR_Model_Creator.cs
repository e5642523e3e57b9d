/*
 * Builds the model for an SR NAND flip-flop with PRE and CLR by instantiating the common component
 * prefab under the editable circuit and tagging it with the long flip-flop tag string. The
 * sequence is the same one the gate creators use: position from the circuit and second transform,
 * image, pointer, then the alpha modifier with the components list. The flip-flop's main script is
 * attached next, and drag events are hooked last. The object is returned ready for dragging.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class SR_Nand_Flip_Flop_w_PRE_and_CLR_Model_Creator {

        public SR_Nand_Flip_Flop_w_PRE_and_CLR_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform SR_Nand_Flip_Flop_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject SR_Nand_Flip_Flop_w_PRE_and_CLR_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            // The tag must match an entry in Unity's tag list exactly, spaces included. Otherwise
            // the assignment throws, and later lookups by this tag would not find the model.
            SR_Nand_Flip_Flop_w_PRE_and_CLR_Model.tag = "SR Nand Flip Flop w PRE and CLR Model";
            SR_Nand_Flip_Flop_w_PRE_and_CLR_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(SR_Nand_Flip_Flop_w_PRE_and_CLR_Model, Editable_Circuit_Transform_Ref, SR_Nand_Flip_Flop_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(SR_Nand_Flip_Flop_w_PRE_and_CLR_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(SR_Nand_Flip_Flop_w_PRE_and_CLR_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(SR_Nand_Flip_Flop_w_PRE_and_CLR_Model, Components_List_Transform_Ref);
            // The main script type is the only per-type behaviour; everything else in Create is
            // shared with the other creators.
            SR_Nand_Flip_Flop_w_PRE_and_CLR_Model.AddComponent<SR_Nand_Flip_Flop_w_PRE_and_CLR_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            // Subscribes position, alpha and drag-end handlers found on the model. The drag-end
            // handler is taken from an Interface component, so the main script must already be
            // attached.
            Drag_Method_Caller_Initializer.Initialize(SR_Nand_Flip_Flop_w_PRE_and_CLR_Model);
            return SR_Nand_Flip_Flop_w_PRE_and_CLR_Model;
        }

    }

}
