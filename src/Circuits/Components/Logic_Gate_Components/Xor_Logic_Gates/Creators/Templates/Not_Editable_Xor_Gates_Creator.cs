/*
 * Rebuilds every Xor gate of a circuit as a scene object without the editing scripts, using a
 * count saved in the database. It follows the same path as Editable_Xor_Gates_Recreator: read the
 * count under "Xor Logic Gate", instantiate that many prefabs under the circuit's first child,
 * then pass the array to the shared name, tag, position, rotation, text holder, image, collider
 * and rigidbody helpers. It differs in three ways: it attaches only Xor_Gate_Main_Script, it uses
 * Not_Editable_Components_Leads_Creator for leads, and it adds no drag, double-click or
 * trigger-exit callers.
 */
using Assets.GameObjects.Circuits.Components.Creators.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xor_Logic_Gates.Creators.Templates
{
    class Not_Editable_Xor_Gates_Creator : Creators_Base
    {

        public Not_Editable_Xor_Gates_Creator() : base()
        {

        }


        /// <summary>
        /// A zero stored count returns before GetChild(0) is reached, so the circuit transform's
        /// first child is only read when gates exist.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // Convert.ToInt32 maps a null result to 0. A stored "2" yields an array of two gates,
            // filled by loop passes with Count 0 and 1.
            int Xor_Logic_Gate_Count = Convert.ToInt32(Record_Getter.Get("Xor Logic Gate", Connection_Reference));

            if (Xor_Logic_Gate_Count == 0)
            {
                return;
            }

            Transform Components_Holder_Transform_Reference = Circuit_Transform_Ref.GetChild(0);

            GameObject[] Created_Xor_Logic_Gates = new GameObject[Xor_Logic_Gate_Count];

            for (int Count = 0; Count < Xor_Logic_Gate_Count; Count++)
            {
                GameObject Created_Xor_Logic_Gate = Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Reference) as GameObject;
                Created_Xor_Logic_Gates[Count] = Created_Xor_Logic_Gate;

                // The main script is the only component attached per gate here. The selection,
                // position-editing, input-replacer and record-modifier scripts are left off.
                Created_Xor_Logic_Gate.AddComponent<Xor_Gate_Main_Script>();
            }

            // Reinitialization starts only after the loop, so every helper receives an array in
            // which each slot already holds an instantiated gate.
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Name_Tag_Reinitializer.Reinitialize(Created_Xor_Logic_Gates, "Xor Logic Gate", Connection_Reference);

            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Reinitializer.Reinitialize(Created_Xor_Logic_Gates, Components_Holder_Transform_Reference, Connection_Reference);

            Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer.Reinitialize(Created_Xor_Logic_Gates, Connection_Reference);

            Text_Holders_Creator Text_Holders_Creator = new Text_Holders_Creator();
            Text_Holders_Creator.Create(Created_Xor_Logic_Gates);

            Not_Editable_Components_Leads_Creator Not_Editable_Components_Leads_Creator = new Not_Editable_Components_Leads_Creator();
            Not_Editable_Components_Leads_Creator.Create(Created_Xor_Logic_Gates);

            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Created_Xor_Logic_Gates);

            Box_Colliders_Creator Box_Colliders_Creator = new Box_Colliders_Creator();
            // These are the same sizes, zero offset and flags as in the editable Xor recreator, so
            // both kinds of restored gate get matching colliders.
            Box_Colliders_Creator.Create(Created_Xor_Logic_Gates, new Vector2(400, 200), new Vector2(0, 0), true);
            Box_Colliders_Creator.Create(Created_Xor_Logic_Gates, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);

            Rigidbodies_Creator Rigidbodies_Creator = new Rigidbodies_Creator();
            Rigidbodies_Creator.Create(Created_Xor_Logic_Gates);
        }

    }
}
