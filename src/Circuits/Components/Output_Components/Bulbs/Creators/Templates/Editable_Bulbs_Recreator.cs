/*
 * Rebuilds every bulb of a circuit as an editable scene object, using a count saved in the
 * database. Create reads the count stored under "Bulb", the key Editable_Bulb_Creator increments.
 * It instantiates that many prefabs under the circuit's first child and attaches the per-bulb
 * editing and main scripts within the loop. The complete array then passes through the same
 * ordered helpers as in Editable_Bulb_Creator, in their array variants: name and tag, position and
 * rotation restored from the connection, then text holders, leads, images, colliders, rigidbodies,
 * image modifiers and the event callers. Unlike the single creator, it does not close the
 * connection.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Double_Click_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.Drag_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Events_Scripts.On_Trigger_Exit_Method_Caller_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Marker_Holders;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Output_Components.Bulbs.Creators.Templates
{
    class Editable_Bulbs_Recreator : Creators_Base
    {
        /// <summary>
        /// Does nothing beyond calling the base. The prefab path Resource_Path_Reference is not
        /// declared here and comes from Creators_Base.
        /// </summary>
        public Editable_Bulbs_Recreator() : base()
        {
            
        }

        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // Convert.ToInt32 turns a null result into 0, which returns before anything is
            // instantiated. A stored "3" gives three bulbs, built in loop passes with Count 0, 1
            // and 2.
            int Bulb_Count = Convert.ToInt32(Record_Getter.Get("Bulb", Connection_Reference));

            if (Bulb_Count == 0)
            {
                return;
            }

            // The circuit's first child becomes the parent of every bulb. GetChild(0) throws if
            // the circuit has no children, and this line is reached only for a nonzero count.
            Transform Components_Holder_Transform_Reference = Circuit_Transform_Ref.GetChild(0);

            GameObject[] Created_Bulbs = new GameObject[Bulb_Count];

            for (int Count = 0; Count < Bulb_Count; Count++)
            {
                GameObject Created_Bulb = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Reference) as GameObject;
                Created_Bulbs[Count] = Created_Bulb;

                // Unlike the editable Xor recreator, this attaches no own-input replacer. The rest
                // of the script set matches it, with Bulb_Main_Script in place of
                // Xor_Gate_Main_Script.
                Created_Bulb.AddComponent<Slctd_Cmpnnt_wout_Unsual_Prprts_Intlzr>();
                Created_Bulb.AddComponent<Selected_Component_Finalizer>();

                Created_Bulb.AddComponent<Position_X_and_Y_Value_Modifier>();
                Created_Bulb.AddComponent<Position_X_and_Y_Markers_Modifier>();
                Created_Bulb.AddComponent<Rotation_Z_Marker_Holder>();

                Created_Bulb.AddComponent<Bulb_Main_Script>();
                Created_Bulb.AddComponent<Outdated_Component_Record_Modifier>();
            }

            // Names and tags are restored under "Bulb", matching the count key above.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Tag_Reinitializer.Reinitialize(Created_Bulbs, "Bulb", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            // The holder transform is passed here, where the single creator passes a bulb model
            // transform instead.
            Position_Reinitializer.Reinitialize(Created_Bulbs, Components_Holder_Transform_Reference, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer.Reinitialize(Created_Bulbs, Connection_Reference);

            Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Creator();
            Text_Holders_Creator.Create(Created_Bulbs);

            Editable_Leads_Creator Editable_Components_Leads_Creator = new Editable_Leads_Creator();
            Editable_Components_Leads_Creator.Create(Created_Bulbs);

            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Created_Bulbs);

            Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Creator();
            // Same size, offset and flag pair as Editable_Bulb_Creator, so recreated and newly
            // created bulbs get identical colliders.
            Box_Colliders_Creator.Create(Created_Bulbs, new Vector2(250, 450), new Vector2(0, -47.89351f), true);
            Box_Colliders_Creator.Create(Created_Bulbs, new Vector2(250.2f, 450.2f), new Vector2(0, -47.89351f), false);

            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Created_Bulbs);

            // Image modifiers are added after rigidbodies here and in the other two bulb creators;
            // neither Xor creator adds them.
            Image_Modifiers_Creator Image_Modifiers_Creator = new Image_Modifiers_Creator();
            Image_Modifiers_Creator.Create(Created_Bulbs);

            Drag_Method_Callers_Creator Drag_Method_Callers_Creator = new Drag_Method_Callers_Creator();
            Drag_Method_Callers_Creator.Create(Created_Bulbs);

            Double_Click_Method_Callers_Creator Double_Click_Method_Callers_Creator = new Double_Click_Method_Callers_Creator();
            Double_Click_Method_Callers_Creator.Create(Created_Bulbs);

            On_Trigger_Exit_Method_Callers_Creator On_Trigger_Exit_Method_Callers_Creator = new On_Trigger_Exit_Method_Callers_Creator();
            On_Trigger_Exit_Method_Callers_Creator.Create(Created_Bulbs);
        }

    }
}
