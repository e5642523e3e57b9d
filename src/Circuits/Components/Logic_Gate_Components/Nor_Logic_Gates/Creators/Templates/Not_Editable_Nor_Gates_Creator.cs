/*
 * Rebuilds the stored NOR gates of a circuit as display-only objects that carry no editing
 * scripts. Create follows the same path as the editable recreator. It reads the "Nor Logic Gate"
 * count and instantiates that many prefabs under the circuit's first child. It then restores name
 * and tag, position and Z rotation from the connection and adds text holders, leads, images, two
 * box colliders and a rigidbody. It differs in attaching only the main script and using the
 * not-editable leads creator, and it adds no drag, double-click or trigger-exit callers.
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
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Nor_Logic_Gates.Creators.Templates
{
    internal class Not_Editable_Nor_Gates_Creator : Creators_Base
    {
        public Not_Editable_Nor_Gates_Creator() { }
        /// <summary>
        /// The connection is only read here and is left open for the caller.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // A null stored value converts to 0 and takes the early return below; a non-integer
            // string makes Convert.ToInt32 throw.
            int Count = System.Convert.ToInt32(Record_Getter.Get("Nor Logic Gate", Connection_Reference));
            if (Count == 0)
                return;

            // GetChild throws if the circuit transform has no child; the holder is both the parent
            // of every new gate and an input to the position step.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            GameObject[] Nor_Gate_Game_Objects = new GameObject[Count];
            for (int i = 0; i < Count; i++)
            {
                GameObject Nor_Logic_Gate_Game_Object = Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
                Nor_Gate_Game_Objects[i] = Nor_Logic_Gate_Game_Object;

                // The main script is the only script added per gate, so these objects get no
                // selection, position-editing, marker or record-modifying scripts.
                Nor_Logic_Gate_Game_Object.AddComponent<Nor_Gate_Main_Script>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Component_Name_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Component_Name_Tag_Reinitializer.Reinitialize(Nor_Gate_Game_Objects, "Nor Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Reinitializer.Reinitialize(Nor_Gate_Game_Objects, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Z_Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Z_Rotation_Reinitializer.Reinitialize(Nor_Gate_Game_Objects, Connection_Reference);
            Text_Holders_Creator Text_Initializer = new Text_Holders_Creator();
            Text_Initializer.Create(Nor_Gate_Game_Objects);
            // Leads come from the not-editable leads creator, the other point where this path
            // departs from the editable one.
            Not_Editable_Components_Leads_Creator Leads_Initializer = new Not_Editable_Components_Leads_Creator();
            Leads_Initializer.Create(Nor_Gate_Game_Objects);
            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Nor_Gate_Game_Objects);
            Box_Colliders_Creator Box_Collider_Creator = new Box_Colliders_Creator();
            // Same collider pair as the editable NOR gates: 400 by 200 with the flag true, then
            // 400.2 by 200.2 with it false, both centred at zero.
            Box_Collider_Creator.Create(Nor_Gate_Game_Objects, new Vector2(400, 200), new Vector2(0, 0), true);
            Box_Collider_Creator.Create(Nor_Gate_Game_Objects, new Vector2(400.2f, 200.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbody_Initializer = new Rigidbodies_Creator();
            Rigidbody_Initializer.Create(Nor_Gate_Game_Objects);
        }
    }
}
