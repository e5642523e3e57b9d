// Stands in for Unity's UnityEngine.Transform: the place of an object in the hierarchy, with its
// local position, z rotation and scale. World values compose those of the parents (a 2D
// rotation about z; lossyScale multiplies the scales, as Unity's does when nothing is skewed).
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal Transform Parent_Reference;

        [NonSerialized] internal readonly List<Transform> Children_List_Reference = new List<Transform>();

        internal Vector3 Local_Position_Reference;

        internal Vector3 Local_Euler_Angles_Reference;

        internal Vector3 Local_Scale_Reference = new Vector3(1f, 1f, 1f);

        public Transform parent
        {
            get { return Parent_Reference; }
        }

        public int childCount
        {
            get { return Children_List_Reference.Count; }
        }

        public Transform GetChild(int index)
        {
            // An index out of range throws ArgumentOutOfRangeException from the list here, while
            // Unity throws a UnityException for it.
            return Children_List_Reference[index];
        }

        /// <summary>
        /// Index-based, as Unity's: removing a child while enumerating skips the next one.
        /// </summary>
        public IEnumerator GetEnumerator()
        {
            for (int Each_Child_Number = 0; Each_Child_Number < Children_List_Reference.Count; Each_Child_Number++)
            {
                yield return Children_List_Reference[Each_Child_Number];
            }
        }

        /// <summary>
        /// The child at a path of names joined by '/', or null.
        /// </summary>
        public Transform FindChild(string name)
        {
            Transform Found_Transform = this;
            foreach (string Each_Name in name.Split('/'))
            {
                Found_Transform = Found_Transform.Children_List_Reference.Find(Each_Child => Each_Child.name == Each_Name);
                if (Found_Transform == null)
                {
                    return null;
                }
            }
            return Found_Transform;
        }

        public int GetSiblingIndex()
        {
            return Parent_Reference != null ? Parent_Reference.Children_List_Reference.IndexOf(this) : Runtime.Root_Objects_List.IndexOf(gameObject);
        }

        public void SetSiblingIndex(int index)
        {
            if (Parent_Reference != null)
            {
                Parent_Reference.Children_List_Reference.Remove(this);
                Parent_Reference.Children_List_Reference.Insert(Math.Min(Math.Max(index, 0), Parent_Reference.Children_List_Reference.Count), this);
            }
            else
            {
                Runtime.Root_Objects_List.Remove(gameObject);
                Runtime.Root_Objects_List.Insert(Math.Min(Math.Max(index, 0), Runtime.Root_Objects_List.Count), gameObject);
            }
        }

        public void SetAsFirstSibling()
        {
            SetSiblingIndex(0);
        }

        public Vector3 localPosition
        {
            get { return Local_Position_Reference; }
            set { Local_Position_Reference = value; }
        }

        public Vector3 localScale
        {
            get { return Local_Scale_Reference; }
            set { Local_Scale_Reference = value; }
        }

        public Vector3 lossyScale
        {
            get
            {
                if (Parent_Reference == null)
                {
                    return Local_Scale_Reference;
                }
                Vector3 Parent_Scale = Parent_Reference.lossyScale;
                return new Vector3(Parent_Scale.x * Local_Scale_Reference.x, Parent_Scale.y * Local_Scale_Reference.y, Parent_Scale.z * Local_Scale_Reference.z);
            }
        }

        /// <summary>
        /// Read back in the range 0 to 360, as Unity does.
        /// </summary>
        public Vector3 eulerAngles
        {
            get
            {
                Vector3 Angles = Local_Euler_Angles_Reference;
                if (Parent_Reference != null)
                {
                    Vector3 Parent_Angles = Parent_Reference.eulerAngles;
                    Angles = new Vector3(Angles.x + Parent_Angles.x, Angles.y + Parent_Angles.y, Angles.z + Parent_Angles.z);
                }
                return new Vector3(Normalize_Angle(Angles.x), Normalize_Angle(Angles.y), Normalize_Angle(Angles.z));
            }
            set
            {
                Vector3 Parent_Angles = Parent_Reference != null ? Parent_Reference.eulerAngles : new Vector3();
                Local_Euler_Angles_Reference = new Vector3(value.x - Parent_Angles.x, value.y - Parent_Angles.y, value.z - Parent_Angles.z);
            }
        }

        public Vector3 position
        {
            get
            {
                if (Parent_Reference == null)
                {
                    return Local_Position_Reference;
                }
                Vector3 Parent_Position = Parent_Reference.position;
                Vector3 Parent_Scale = Parent_Reference.lossyScale;
                float Angle = Parent_Reference.eulerAngles.z;
                float Scaled_X = Local_Position_Reference.x * Parent_Scale.x;
                float Scaled_Y = Local_Position_Reference.y * Parent_Scale.y;
                return new Vector3(
                    Parent_Position.x + Scaled_X * Cosine(Angle) - Scaled_Y * Sine(Angle),
                    Parent_Position.y + Scaled_X * Sine(Angle) + Scaled_Y * Cosine(Angle),
                    Parent_Position.z + Local_Position_Reference.z * Parent_Scale.z);
            }
            set
            {
                if (Parent_Reference == null)
                {
                    Local_Position_Reference = value;
                    return;
                }
                Vector3 Parent_Position = Parent_Reference.position;
                Vector3 Parent_Scale = Parent_Reference.lossyScale;
                float Angle = Parent_Reference.eulerAngles.z;
                float Distance_X = value.x - Parent_Position.x;
                float Distance_Y = value.y - Parent_Position.y;
                Local_Position_Reference = new Vector3(
                    (Distance_X * Cosine(Angle) + Distance_Y * Sine(Angle)) / Parent_Scale.x,
                    (-Distance_X * Sine(Angle) + Distance_Y * Cosine(Angle)) / Parent_Scale.y,
                    (value.z - Parent_Position.z) / Parent_Scale.z);
            }
        }

        internal static float Normalize_Angle(float Angle)
        {
            return ((Angle % 360f) + 360f) % 360f;
        }

        /// <summary>
        /// Exact at quarter turns, so rotated components keep whole coordinates.
        /// </summary>
        internal static float Cosine(float Degrees)
        {
            return Sine(Degrees + 90f);
        }

        internal static float Sine(float Degrees)
        {
            float Angle = Normalize_Angle(Degrees);
            if (Angle % 90f == 0f)
            {
                return new float[] { 0f, 1f, 0f, -1f }[(int)(Angle / 90f)];
            }
            return (float)Math.Sin(Angle * Math.PI / 180.0);
        }
    }
}
