/*
 * Instantiates the shared component prefab as a child of the editable circuit, marks it with the
 * "Nand Gate Model" tag, and runs a fixed chain of setup steps on it before returning it.
 * Position, image and pointer setup come first. Then the alpha modifier receives the components
 * list transform and the NAND main script is attached. The drag callbacks are wired last, over the
 * finished model.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class Nand_Gate_Model_Creator {

        public Nand_Gate_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Nand_Gate_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            // Every model creator loads the same prefab path, so the tag set next is what tells
            // the types apart. If no asset exists at that path, Instantiate receives null and
            // throws.
            GameObject Nand_Gate_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            Nand_Gate_Model.tag = "Nand Gate Model";
            Nand_Gate_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Nand_Gate_Model, Editable_Circuit_Transform_Ref, Nand_Gate_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Nand_Gate_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Nand_Gate_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Nand_Gate_Model, Components_List_Transform_Ref);
            // This must stay ahead of the drag wiring, which looks up an Interface component on
            // the model to hook its drag-end method.
            Nand_Gate_Model.AddComponent<Nand_Gate_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            Drag_Method_Caller_Initializer.Initialize(Nand_Gate_Model);
            return Nand_Gate_Model;
        }

    }

}
