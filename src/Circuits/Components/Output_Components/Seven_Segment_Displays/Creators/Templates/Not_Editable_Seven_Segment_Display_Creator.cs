/*
 * Rebuilds every seven segment display of a circuit. It reads how many displays the database says
 * the circuit holds and stops at once if there are none. Otherwise it creates that many prefab
 * instances under the circuit's first child, gives each one a Seven_Segment_Display_Main_Script,
 * and passes the whole array through a fixed series of steps. Those steps set names and tags,
 * positions and rotations, then add text holders, leads, images, two box colliders, rigidbodies
 * and image modifiers. Every step takes the full array, so all instances exist before any property
 * is applied.
 */
using System;
using Assets.GameObjects.Circuits.Components.Creators.Template;
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Images.Not_Constant_Images.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Box_Colliders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Rigidbodies.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Image_Modifier_Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Counts.Templates;

namespace Assets.GameObjects.Circuits.Components.Output_Components.Seven_Segment_Displays.Creators.Templates
{
    class Not_Editable_Seven_Segment_Display_Creator : Creators_Base
    {
        public Not_Editable_Seven_Segment_Display_Creator() { }

        internal void Create(Transform Circuit_Transform_Ref, Connection Connection_Reference)
        {
            Record_Getter Record_Getter_Instance = new Record_Getter();

            // Record_Getter returns the Count_Column value as an object. Convert.ToInt32 turns a
            // null object into 0, so a type with no row in Components_Counts_Table is handled as a
            // count of 0.
            int Seven_Segment_Display_Count = Convert.ToInt32(Record_Getter_Instance.Get("Seven Segment Display", Connection_Reference));
            // With a count of 0 nothing is instantiated, and none of the property steps below run
            // on an empty array.
            if (Seven_Segment_Display_Count == 0) { return; }

            // Child 0 of the circuit is the container. Each display becomes its child, and the
            // position step below receives this same transform.
            Transform Containers_Transform = Circuit_Transform_Ref.GetChild(0);
            GameObject[] Seven_Segment_Display_Array = new GameObject[Seven_Segment_Display_Count];

            for (int Count = 0; Count < Seven_Segment_Display_Count; Count++)
            {
                // The prefab is loaded again on every pass. If the loaded asset is not a
                // GameObject, the `as` cast gives null and the AddComponent call below throws.
                GameObject GO = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Containers_Transform) as GameObject;
                Seven_Segment_Display_Array[Count] = GO;

                // The main script is added here, inside the creation loop, so every array element
                // already carries it before any property step runs.
                GO.AddComponent<Seven_Segment_Display_Main_Script>();
            }

            // Names and Tags
            Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Reinitializer Name_Reinitializer_Instance =
                new Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Templates.Reinitializer();
            // "Seven Segment Display" is the same type key used for the count lookup above and in
            // Components_Records_Updater's list of types.
            Name_Reinitializer_Instance.Reinitialize(Seven_Segment_Display_Array, "Seven Segment Display", Connection_Reference);

            // Positions
            Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Reinitializer Position_Reinitializer_Instance =
                new Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates.Reinitializer();
            // The positions step takes the container transform together with the array and the
            // connection.
            Position_Reinitializer_Instance.Reinitialize(Seven_Segment_Display_Array, Containers_Transform, Connection_Reference);

            // Rotations
            Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Reinitializer Rotation_Reinitializer_Instance =
                new Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates.Reinitializer();
            Rotation_Reinitializer_Instance.Reinitialize(Seven_Segment_Display_Array, Connection_Reference);

            // Text Holders
            Text_Holders_Creator Text_Holders_Creator_Instance = new Text_Holders_Creator();
            Text_Holders_Creator_Instance.Create(Seven_Segment_Display_Array);

            Not_Editable_Components_Leads_Creator Not_Editable_Components_Leads_Creator_Instance =
                new Not_Editable_Components_Leads_Creator();
            Not_Editable_Components_Leads_Creator_Instance.Create(Seven_Segment_Display_Array);

            Images_Initializer Image_Initializer_Instance = new Images_Initializer();
            Image_Initializer_Instance.Initialize(Seven_Segment_Display_Array);

            Box_Colliders_Creator Not_Editable_Display_and_Not_Trigger_Box_Colliders_Creator_Instance = new Box_Colliders_Creator();
            // The first collider is 450 by 300 with no offset, and it is made a trigger because
            // true is passed for Is_Trigger.
            Not_Editable_Display_and_Not_Trigger_Box_Colliders_Creator_Instance.Create(Seven_Segment_Display_Array, new Vector2(450f, 300f), new Vector2(0f, 0f), true);

            Box_Colliders_Creator Not_Editable_Display_and_Is_Trigger_Box_Colliders_Creator_Instance = new Box_Colliders_Creator();
            // The second collider is 0.2 larger on each axis (450.2 by 300.2) and is not a
            // trigger. Each display ends up with two BoxCollider2D components.
            Not_Editable_Display_and_Is_Trigger_Box_Colliders_Creator_Instance.Create(Seven_Segment_Display_Array, new Vector2(450.2f, 300.2f), new Vector2(0f, 0f), false);

            Rigidbodies_Creator Rigidbodies_Creator_Instance = new Rigidbodies_Creator();
            Rigidbodies_Creator_Instance.Create(Seven_Segment_Display_Array);

            Image_Modifiers_Creator Image_Modifiers_Creator_Instance = new Image_Modifiers_Creator();
            Image_Modifiers_Creator_Instance.Create(Seven_Segment_Display_Array);
        }
    }
}
