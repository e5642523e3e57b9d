/*
 * Rebuilds every stored four lead display in a non-editable form. The count read, the zero-count
 * return, the cloning under the circuit's first child and the name, position and rotation
 * reinitialisation all match the editable recreator. Each clone gets only
 * Four_Lead_Display_Main_Script, and its leads come from Not_Editable_Components_Leads_Creator.
 * The method ends after image modifiers, so no drag, double-click or trigger-exit callers are
 * attached.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;

namespace Assets.GameObjects.Circuits.Components.Output_Components.Four_Lead_Displays.Creators.Templates
{
    /// <summary>
    /// Adds no fields of its own; the prefab is found through Resource_Path_Reference from
    /// Creators_Base.
    /// </summary>
    class Not_Editable_Four_Lead_Display_Creator : Creators_Base
    {
        //              Public constructors
        public Not_Editable_Four_Lead_Display_Creator() {}
        
        //              Creator method
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            //                              Definining the count
            int Count = System.Convert.ToInt32(
                new Usual_Properties.Counts.Templates.Record_Getter().Get("Four Lead Display", Connection_Reference));

            // A zero count returns before anything is cloned or the circuit's first child is
            // looked up.
            if (Count == 0)
                return;

            //                              Instantiating children
            Transform Four_Lead_Displays_Holder = Circuit_Transform_Ref.GetChild(0);
            // Length equals the count, e.g. 2 stored displays give a two-slot array that each
            // batch helper below receives whole.
            GameObject[] Four_Lead_Displays = new GameObject[Count];

            // The loop adds only the main script; the selection, position, marker and
            // record-modifier scripts of the editable version are left out.
            for(int i = 0; i < Count; i++)
            {
                // Clones go under the same first child that is later passed to the positions
                // reinitializer.
                Four_Lead_Displays[i] = Object.Instantiate(Resources.Load(Resource_Path_Reference),
                    Four_Lead_Displays_Holder) as GameObject;

                //                          Script
                Four_Lead_Displays[i].AddComponent<Four_Lead_Display_Main_Script>();
            }

            //                          Reinitializing names and tags
            new Usual_Properties.Names_and_Tags.Templates.Reinitializer().Reinitialize(Four_Lead_Displays, "Four Lead Display", Connection_Reference);

            //                          Reinitializing positions
            new Usual_Properties.Positions.Templates.Reinitializer().Reinitialize(Four_Lead_Displays, Four_Lead_Displays_Holder, Connection_Reference);

            //                          Retrieving rotations and defining
            //                          rotations
            new Usual_Properties.Rotations_Z.Templates.Reinitializer().Reinitialize(Four_Lead_Displays, Connection_Reference);

            //                          Adding text holders
            new Text_Holders_Creator().Create(Four_Lead_Displays);

            //                          Adding side lead
            new Not_Editable_Components_Leads_Creator().Create(Four_Lead_Displays);

            //                          Adding images
            new Images_Initializer().Initialize(Four_Lead_Displays);

            //                          Adding colliders
            new Box_Colliders_Creator().Create(Four_Lead_Displays, new Vector2(350f, 300f),
                new Vector2(-48.26678f, 0f), true);
            // Same two collider sizes and offset as the editable four lead display creators, so a
            // non-editable display gets the same collider bounds.
            new Box_Colliders_Creator().Create(Four_Lead_Displays, new Vector2(350.2f, 300.2f),
                new Vector2(-48.26678f, 0f), false);

            //                          Adding rigidbody
            new Rigidbodies_Creator().Create(Four_Lead_Displays);

            //                          Image modifiers
            new Image_Modifiers_Creator().Create(Four_Lead_Displays);
        }
    }
}
