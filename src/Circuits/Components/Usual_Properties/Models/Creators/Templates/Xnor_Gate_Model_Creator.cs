/*
 * Instantiates the common component prefab inside the editable circuit and turns it into an XNOR
 * gate model tagged "Xnor Gate Model". The shared setup steps run in a fixed order: position,
 * image, pointer, and the alpha modifier with the components list. The XNOR main script is added
 * next, and the drag wiring comes last. The resulting object is returned to the caller.
 */
using UnityEngine;
using UnityEngine.UI;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;

using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;


namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates {

    internal class Xnor_Gate_Model_Creator {

        public Xnor_Gate_Model_Creator() {
        }

        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform Xnor_Gate_Button_Trform_Ref, Transform Components_List_Transform_Ref) {
            string Components_Prefab_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            // The same prefab path is used by every creator, so the clone is generic until the tag
            // and main script below set it apart.
            GameObject Xnor_Gate_Model = Object.Instantiate(Resources.Load(Components_Prefab_Path), Editable_Circuit_Transform_Ref) as GameObject;
            Xnor_Gate_Model.tag = "Xnor Gate Model";
            Xnor_Gate_Model.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Xnor_Gate_Model, Editable_Circuit_Transform_Ref, Xnor_Gate_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Xnor_Gate_Model);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Xnor_Gate_Model);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            // The RectTransform cast happens inside this call, so passing a non-UI transform
            // throws there.
            Image_Color_Alpha_Modifier_Initializer.Initialize(Xnor_Gate_Model, Components_List_Transform_Ref);
            Xnor_Gate_Model.AddComponent<Xnor_Gate_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            // This resolves an Interface component for the drag-end callback and needs the main
            // script added just before.
            Drag_Method_Caller_Initializer.Initialize(Xnor_Gate_Model);
            return Xnor_Gate_Model;
        }

    }

}
