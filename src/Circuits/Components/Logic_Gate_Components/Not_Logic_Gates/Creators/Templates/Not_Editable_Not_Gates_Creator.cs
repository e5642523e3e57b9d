/*
 * Rebuilds a circuit's stored NOT gates as objects with no editing scripts or event callers.
 * Create reads the "Not Logic Gate" count and instantiates that many prefabs under the circuit's
 * first child, attaching only the main script. It then restores name and tag, position and Z
 * rotation from the connection. Finally it adds text holders, not-editable leads, images, two box
 * colliders and a rigidbody.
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

namespace Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Not_Logic_Gates.Creators.Templates
{
    internal class Not_Editable_Not_Gates_Creator : Creators_Base
    {
        public Not_Editable_Not_Gates_Creator() { }
        /// <summary>
        /// The connection is read and left open.
        /// </summary>
        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter = new Record_Getter();
            // Null converts to 0 and skips everything; a negative value would make the array
            // allocation below throw an OverflowException.
            int Count = System.Convert.ToInt32(Record_Getter.Get("Not Logic Gate", Connection_Reference));
            if (Count == 0)
                return;

            // GetChild(0) throws if the circuit has no child; this holder is the parent of every
            // gate and is passed to the position step.
            Transform Components_Holder_Transform_Ref = Circuit_Transform_Ref.GetChild(0);
            GameObject[] Not_Gate_Game_Objects = new GameObject[Count];
            for (int i = 0; i < Count; i++)
            {
                GameObject Not_Logic_Gate_Game_Object = Object.Instantiate(Resources.Load(Resource_Path_Reference), Components_Holder_Transform_Ref) as GameObject;
                Not_Gate_Game_Objects[i] = Not_Logic_Gate_Game_Object;

                // The main script is the single script per gate; selection, position editing,
                // marker holding and record modification are absent.
                Not_Logic_Gate_Game_Object.AddComponent<Not_Gate_Main_Script>();
            }
            Usual_Properties.Names_and_Tags.Templates.Reinitializer Component_Name_Tag_Reinitializer = new Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            Component_Name_Tag_Reinitializer.Reinitialize(Not_Gate_Game_Objects, "Not Logic Gate", Connection_Reference);
            Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer = new Usual_Properties.Positions.Templates.Reinitializer();
            Position_Reinitializer.Reinitialize(Not_Gate_Game_Objects, Components_Holder_Transform_Ref, Connection_Reference);
            Usual_Properties.Rotations_Z.Templates.Reinitializer Z_Rotation_Reinitializer = new Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Z_Rotation_Reinitializer.Reinitialize(Not_Gate_Game_Objects, Connection_Reference);
            Text_Holders_Creator Text_Initializer = new Text_Holders_Creator();
            Text_Initializer.Create(Not_Gate_Game_Objects);
            // The not-editable leads creator is the one swapped in here compared with the editable
            // NOT path.
            Not_Editable_Components_Leads_Creator Leads_Initializer = new Not_Editable_Components_Leads_Creator();
            Leads_Initializer.Create(Not_Gate_Game_Objects);
            Images_Initializer Image_Initializer = new Images_Initializer();
            Image_Initializer.Initialize(Not_Gate_Game_Objects);
            Box_Colliders_Creator Box_Collider_Creator = new Box_Colliders_Creator();
            // Same pair as the editable NOT gates: 350 by 150 with the flag true, then 350.2 by
            // 150.2 with it false.
            Box_Collider_Creator.Create(Not_Gate_Game_Objects, new Vector2(350, 150), new Vector2(0, 0), true);
            Box_Collider_Creator.Create(Not_Gate_Game_Objects, new Vector2(350.2f, 150.2f), new Vector2(0, 0), false);
            Rigidbodies_Creator Rigidbody_Initializer = new Rigidbodies_Creator();
            // The method ends here, with no drag, double-click or trigger-exit callers added.
            Rigidbody_Initializer.Create(Not_Gate_Game_Objects);
        }
    }
}
