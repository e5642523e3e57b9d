/*
 * Produces an SR NOR flip-flop with PRE and CLR model: a clone of the shared component prefab,
 * parented to the editable circuit and tagged "SR Nor Flip Flop w PRE and CLR Model". It then goes
 * through positioning, image setup, pointer creation and the alpha modifier setup with the
 * components list. The matching main script is attached after those steps, and drag callbacks are
 * connected at the end. The finished object is returned to the caller.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class SR_Nor_Flip_Flop_w_PRE_and_CLR_Model_Creator {

        public SR_Nor_Flip_Flop_w_PRE_and_CLR_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform SR_Nor_Flip_Flop_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            // This path is the same for all model kinds. If the asset is missing, Instantiate is
            // given null and throws before any tag is set.
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject SR_Nor_Flip_Flop_w_PRE_and_CLR_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            SR_Nor_Flip_Flop_w_PRE_and_CLR_Model.tag = "SR Nor Flip Flop w PRE and CLR Model";
            // All models share this name, so anything needing to recognise a NOR flip-flop model
            // must check the tag above.
            SR_Nor_Flip_Flop_w_PRE_and_CLR_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(SR_Nor_Flip_Flop_w_PRE_and_CLR_Model, Editable_Circuit_Transform_Ref, SR_Nor_Flip_Flop_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(SR_Nor_Flip_Flop_w_PRE_and_CLR_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(SR_Nor_Flip_Flop_w_PRE_and_CLR_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(SR_Nor_Flip_Flop_w_PRE_and_CLR_Model, Components_List_Transform_Ref);
            SR_Nor_Flip_Flop_w_PRE_and_CLR_Model.AddComponent<SR_Nor_Flip_Flop_w_PRE_and_CLR_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            // Runs after AddComponent because it resolves an Interface component on the model to
            // subscribe its drag-end method.
            Drag_Method_Caller_Initializer.Initialize(SR_Nor_Flip_Flop_w_PRE_and_CLR_Model);
            return SR_Nor_Flip_Flop_w_PRE_and_CLR_Model;
        }

    }

}
