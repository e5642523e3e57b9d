/*
 * Rebuilds every bulb of a circuit as a scene object without editing scripts or event callers,
 * using a count saved in the database. It reads the count under "Bulb", instantiates that many
 * prefabs under the circuit's first child and attaches only Bulb_Main_Script to each. It then runs
 * the shared name, tag, position, rotation, text holder, image, collider, rigidbody and image
 * modifier helpers over the array. Leads come from Not_Editable_Leads_Creator rather than the
 * editable variant.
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
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Output_Components.Bulbs.Creators.Templates
{
    class Not_Editable_Bulbs_Creator : Creators_Base
    {

        public Not_Editable_Bulbs_Creator() : base()
        {

        }

        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // A null result converts to 0 and returns at once. A stored "2" yields an array of two
            // bulbs, filled with Count 0 and 1.
            int Bulb_Count = Convert.ToInt32(Record_Getter.Get("Bulb", Connection_Reference));

            if (Bulb_Count == 0)
            {
                return;
            }

            // Reached only for a nonzero count; GetChild(0) throws if the circuit transform has no
            // children.
            Transform Components_Holder_Transform_Reference = Circuit_Transform_Ref.GetChild(0);

            GameObject[] Created_Bulbs = new GameObject[Bulb_Count];

            for (int Count = 0; Count < Bulb_Count; Count++)
            {
                GameObject Created_Bulb = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Reference) as GameObject;
                Created_Bulbs[Count] = Created_Bulb;

                // This is the only component attached per bulb, so the editable recreator's
                // selection, position-editing and record-modifier scripts are absent.
                Created_Bulb.AddComponent<Bulb_Main_Script>();
            }

            // All helpers below run after the loop on the full array, with name and tag restored
            // under the same "Bulb" key as the count.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Tag_Reinitializer.Reinitialize(Created_Bulbs, "Bulb", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Reinitializer.Reinitialize(Created_Bulbs, Components_Holder_Transform_Reference, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer.Reinitialize(Created_Bulbs, Connection_Reference);

            Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Creator();
            Text_Holders_Creator.Create(Created_Bulbs);

            Not_Editable_Leads_Creator Not_Editable_Components_Leads_Creator = new Not_Editable_Leads_Creator();
            Not_Editable_Components_Leads_Creator.Create(Created_Bulbs);

            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Created_Bulbs);

            Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Creator();
            // Collider sizes, offset and flags match both editable bulb creators.
            Box_Colliders_Creator.Create(Created_Bulbs, new Vector2(250, 450), new Vector2(0, -47.89351f), true);
            Box_Colliders_Creator.Create(Created_Bulbs, new Vector2(250.2f, 450.2f), new Vector2(0, -47.89351f), false);

            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Created_Bulbs);

            // Image modifiers are kept even though the editable recreator's drag, double-click and
            // trigger-exit callers are left out.
            Image_Modifiers_Creator Image_Modifiers_Creator = new Image_Modifiers_Creator();
            Image_Modifiers_Creator.Create(Created_Bulbs);
        }

    }
}
