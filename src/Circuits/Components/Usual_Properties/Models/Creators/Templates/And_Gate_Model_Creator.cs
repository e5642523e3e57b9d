/*
 * Builds a preview model of an AND gate inside the editable circuit from the shared model prefab.
 * After instantiation the object is tagged, positioned relative to the pressed button, given its
 * image, pointer and alpha modifier, and then gets its main script and drag caller. The tag must
 * be set before Image_Initializer runs, because that step uses the tag as both the dictionary key
 * and the sprite folder name, so the model shows the first sprite of "And Gate Model Components
 * Images".
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Drag_Method_Caller_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Image_Color_Alpha_Modifier_Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Creators.Templates
{
    class And_Gate_Model_Creator
    {
        internal And_Gate_Model_Creator()
        {

        }
        internal GameObject Create(Transform Editable_Circuit_Transform_Ref, Transform And_Gate_Button_Trform_Ref, Transform Components_List_Transform_Ref)
        {
            string Resources_Path = "Circuits/Components/Usual Properties/Models/Prefab";
            GameObject Model_Object = Object.Instantiate(Resources.Load(Resources_Path), Editable_Circuit_Transform_Ref) as GameObject;
            // Changing this tag changes both the sprite dictionary key and the resource folder
            // read by Sprites_Creator.
            Model_Object.tag = "And Gate Model";
            Model_Object.name = "Component Model";
            Position_Initializer Position_Initializer = new Position_Initializer();
            Position_Initializer.Initialize(Model_Object, Editable_Circuit_Transform_Ref, And_Gate_Button_Trform_Ref);
            Image_Initializer Image_Initializer = new Image_Initializer();
            Image_Initializer.Initialize(Model_Object);
            Pointer_Creator Pointer_Creator = new Pointer_Creator();
            Pointer_Creator.Create(Model_Object);
            Image_Color_Alpha_Modifier_Initializer Image_Color_Alpha_Modifier_Initializer = new Image_Color_Alpha_Modifier_Initializer();
            Image_Color_Alpha_Modifier_Initializer.Initialize(Model_Object, Components_List_Transform_Ref);
            Model_Object.AddComponent<And_Gate_Model_Main_Script>();
            Drag_Method_Caller_Initializer Drag_Method_Caller_Initializer = new Drag_Method_Caller_Initializer();
            Drag_Method_Caller_Initializer.Initialize(Model_Object);
            // The model is returned to the caller; nothing in this method keeps a reference to it.
            return Model_Object;
        }
    }
}
