/*
 * Rebuilds every seven segment display that the database counts under "Seven Segment Display". It
 * reads that count, stops when the count is zero, clones that many prefabs under the circuit's
 * first child, and adds the seven editable scripts to each clone inside the loop. The whole array
 * then goes to batch helpers that set names and tags, positions and Z rotations from the
 * connection. Text holders, editable leads, images, two centred colliders, rigidbodies, image
 * modifiers and the drag, double-click and trigger-exit callers are added after that. It neither
 * raises the count nor calls Close_Database itself, unlike the single creator.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;

namespace Assets.GameObjects.Circuits.Components.Output_Components.Seven_Segment_Displays.Creators.Templates
{
    /// <summary>
    /// Adds no fields of its own; like the single creator, it clones the prefab found through
    /// Resource_Path_Reference from Creators_Base.
    /// </summary>
    class Editable_Seven_Segment_Displays_Recreator : Creators_Base
    {
        //              Public constructors
        public Editable_Seven_Segment_Displays_Recreator() {}
        
        //              Creator method
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            //                              Definining the count
            int Count = System.Convert.ToInt32(
                new Usual_Properties.Counts.Templates.Record_Getter().Get("Seven Segment Display", Connection_Reference));

            // With no stored displays, nothing is cloned and the circuit's first child is never
            // looked up; a null value from the getter also converts to 0 through Convert.ToInt32
            // and ends up here.
            if (Count == 0)
                return;

            //                              Instantiating children
            Transform Seven_Segment_Displays_Holder = Circuit_Transform_Ref.GetChild(0);
            // One slot per stored display, e.g. a count of 4 gives indices 0 to 3, all assigned by
            // the loop before any batch helper receives the array.
            GameObject[] Seven_Segment_Displays = new GameObject[Count];

            // Scripts are attached as each clone is made, before names, positions and rotations
            // are set, whereas the single creator adds them after its database steps and leads;
            // the batch helpers below therefore work on objects that already carry these
            // components.
            for(int i = 0; i < Count; i++)
            {
                // Each clone is parented to the circuit's first child, the same holder that is
                // later passed to the positions reinitializer.
                Seven_Segment_Displays[i] = Object.Instantiate(Resources.Load(Resource_Path_Reference),
                    Seven_Segment_Displays_Holder) as GameObject;

                //                          Scripts
                Seven_Segment_Displays[i].AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Seven_Segment_Displays[i].AddComponent<Selected_Component_Finalizer>();
                Seven_Segment_Displays[i].AddComponent<Position_X_and_Y_Value_Modifier>();
                Seven_Segment_Displays[i].AddComponent<Position_X_and_Y_Markers_Modifier>();
                Seven_Segment_Displays[i].AddComponent<Rotation_Z_Marker_Holder>();
                // Same seven components, in the same order, as
                // Editable_Seven_Segment_Display_Creator adds to a newly placed display; keep the
                // two lists in step.
                Seven_Segment_Displays[i].AddComponent<Seven_Segment_Display_Main_Script>();
                Seven_Segment_Displays[i].AddComponent<Outdated_Component_Record_Modifier>();
            }

            //                          Reinitializing names and tags
            new Usual_Properties.Names_and_Tags.Templates.Reinitializer().Reinitialize(Seven_Segment_Displays, "Seven Segment Display", Connection_Reference);

            //                          Reinitializing positions
            new Usual_Properties.Positions.Templates.Reinitializer().Reinitialize(Seven_Segment_Displays, Seven_Segment_Displays_Holder, Connection_Reference);

            //                          Retrieving rotations and defining
            //                          rotations
            new Usual_Properties.Rotations_Z.Templates.Reinitializer().Reinitialize(Seven_Segment_Displays, Connection_Reference);

            //                          Adding text holders
            new Text_Holders_Creator().Create(Seven_Segment_Displays);

            //                          Adding side lead
            new Editable_Components_Leads_Creator().Create(Seven_Segment_Displays);

            //                          Adding images
            new Images_Initializer().Initialize(Seven_Segment_Displays);

            //                          Adding colliders
            new Box_Colliders_Creator().Create(Seven_Segment_Displays, new Vector2(450f, 300f),
                new Vector2(0f, 0f), true);
            // Collider sizes (450 by 300, then 450.2 by 300.2) and the zero offset match the
            // single creator and are applied to every element of the array.
            new Box_Colliders_Creator().Create(Seven_Segment_Displays, new Vector2(450.2f, 300.2f),
                new Vector2(0f, 0f), false);

            //                          Adding rigidbody
            new Rigidbodies_Creator().Create(Seven_Segment_Displays);

            //                          Image modifiers
            new Image_Modifiers_Creator().Create(Seven_Segment_Displays);

            //                          Drag method callers
            new Drag_Method_Callers_Creator().Create(Seven_Segment_Displays);

            //                          Double click method callers
            new Double_Click_Method_Callers_Creator().Create(Seven_Segment_Displays);

            //                          On trigger exit method callers
            new On_Trigger_Exit_Method_Callers_Creator().Create(Seven_Segment_Displays);
        }
    }
}
