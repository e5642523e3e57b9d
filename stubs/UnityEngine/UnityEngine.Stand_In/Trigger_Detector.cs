// Unity's 2D trigger messages, kept simple: on each fixed step, two BoxCollider2D rectangles of
// different objects (in world space, turned with the object about z) that overlap, at least one
// a trigger and one of the two with a Rigidbody2D on its object or a parent, send
// OnTriggerStay2D(other) to the scripts of both objects; a pair that stops overlapping (or whose
// collider went away) sends OnTriggerExit2D(other).
using System;
using System.Collections.Generic;

namespace UnityEngine.Stand_In
{
    internal static class Trigger_Detector
    {
        private static HashSet<KeyValuePair<Collider2D, Collider2D>> Overlapping_Pairs_Set = new HashSet<KeyValuePair<Collider2D, Collider2D>>();

        internal static void Reset()
        {
            Overlapping_Pairs_Set = new HashSet<KeyValuePair<Collider2D, Collider2D>>();
        }

        internal static void Run_Step()
        {
            List<BoxCollider2D> Colliders_List = new List<BoxCollider2D>();
            foreach (Component Each_Component in Runtime.Get_Scene_Components())
            {
                if (Each_Component is BoxCollider2D && ((BoxCollider2D)Each_Component).enabled)
                {
                    Colliders_List.Add((BoxCollider2D)Each_Component);
                }
            }
            HashSet<KeyValuePair<Collider2D, Collider2D>> New_Pairs_Set = new HashSet<KeyValuePair<Collider2D, Collider2D>>();
            for (int First_Number = 0; First_Number < Colliders_List.Count; First_Number++)
            {
                for (int Second_Number = First_Number + 1; Second_Number < Colliders_List.Count; Second_Number++)
                {
                    BoxCollider2D First = Colliders_List[First_Number];
                    BoxCollider2D Second = Colliders_List[Second_Number];
                    if (First.gameObject != Second.gameObject && (First.isTrigger || Second.isTrigger)
                        && (Has_Rigidbody(First) || Has_Rigidbody(Second)) && Are_Overlapping(First, Second))
                    {
                        New_Pairs_Set.Add(First.Instance_Id_Reference < Second.Instance_Id_Reference
                            ? new KeyValuePair<Collider2D, Collider2D>(First, Second) : new KeyValuePair<Collider2D, Collider2D>(Second, First));
                    }
                }
            }
            foreach (KeyValuePair<Collider2D, Collider2D> Each_Pair in New_Pairs_Set)
            {
                // Every overlapping pair gets OnTriggerStay2D, on its first step too; no
                // OnTriggerEnter2D is sent here, while Unity sends OnTriggerEnter2D on the step a
                // pair starts to overlap.
                Send(Each_Pair.Key, "OnTriggerStay2D", Each_Pair.Value);
                Send(Each_Pair.Value, "OnTriggerStay2D", Each_Pair.Key);
            }
            foreach (KeyValuePair<Collider2D, Collider2D> Each_Pair in Overlapping_Pairs_Set)
            {
                if (!New_Pairs_Set.Contains(Each_Pair))
                {
                    Send(Each_Pair.Key, "OnTriggerExit2D", Each_Pair.Value);
                    Send(Each_Pair.Value, "OnTriggerExit2D", Each_Pair.Key);
                }
            }
            Overlapping_Pairs_Set = New_Pairs_Set;
        }

        private static void Send(Collider2D Receiver, string Message_Name, Collider2D Other)
        {
            if (Receiver.Is_Destroyed_Reference || !Receiver.gameObject.Is_Active_in_Hierarchy)
            {
                return;
            }
            foreach (Component Each_Component in Receiver.gameObject.Components_List_Reference.ToArray())
            {
                Runtime.Call_Message(Each_Component, Message_Name, Other);
            }
        }

        private static bool Has_Rigidbody(Collider2D Collider)
        {
            for (Transform Each_Transform = Collider.transform; Each_Transform != null; Each_Transform = Each_Transform.parent)
            {
                if (Each_Transform.GetComponent<Rigidbody2D>() != null)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Compares the axis-aligned bounds of the turned boxes, so at 45 degrees two boxes can
        /// overlap here though Unity, which tests the boxes themselves, reports no contact.
        /// </summary>
        private static bool Are_Overlapping(BoxCollider2D First, BoxCollider2D Second)
        {
            float[] First_Box = Get_World_Box(First);
            float[] Second_Box = Get_World_Box(Second);
            return Math.Abs(First_Box[0] - Second_Box[0]) < First_Box[2] + Second_Box[2]
                && Math.Abs(First_Box[1] - Second_Box[1]) < First_Box[3] + Second_Box[3];
        }

        /// <summary>
        /// Centre x, y and half width, half height of the box's bounds in world space.
        /// </summary>
        private static float[] Get_World_Box(BoxCollider2D Collider)
        {
            Transform Collider_Transform = Collider.transform;
            Vector3 Position = Collider_Transform.position;
            Vector3 Scale = Collider_Transform.lossyScale;
            float Angle = Collider_Transform.eulerAngles.z;
            float Cosine = Transform.Cosine(Angle);
            float Sine = Transform.Sine(Angle);
            float Offset_X = Collider.offset.x * Scale.x;
            float Offset_Y = Collider.offset.y * Scale.y;
            float Half_Width = Math.Abs(Collider.size.x * Scale.x) / 2f;
            float Half_Height = Math.Abs(Collider.size.y * Scale.y) / 2f;
            return new float[]
            {
                Position.x + Offset_X * Cosine - Offset_Y * Sine,
                Position.y + Offset_X * Sine + Offset_Y * Cosine,
                Math.Abs(Cosine) * Half_Width + Math.Abs(Sine) * Half_Height,
                Math.Abs(Sine) * Half_Width + Math.Abs(Cosine) * Half_Height
            };
        }
    }
}
