// Stands in for Unity's UnityEngine.Object: the base of what the engine owns, with the clone and
// destroy calls, and the comparison by which a destroyed object equals null.
using System;
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public class Object
    {
        private static int Last_Instance_Id_Reference;

        [NonSerialized] internal readonly int Instance_Id_Reference = ++Last_Instance_Id_Reference;

        [NonSerialized] internal bool Is_Destroyed_Reference;

        [NonSerialized] internal string Name_Reference = "";

        /// <summary>
        /// A component answers with the name of its game object, as in Unity.
        /// </summary>
        public string name
        {
            get
            {
                Component Component_Reference = this as Component;
                return Component_Reference != null ? Component_Reference.gameObject.Name_Reference : Name_Reference;
            }
            set
            {
                Component Component_Reference = this as Component;
                if (Component_Reference != null)
                {
                    Component_Reference.gameObject.Name_Reference = value;
                }
                else
                {
                    Name_Reference = value;
                }
            }
        }

        public static Object Instantiate(Object original)
        {
            return Cloner.Instantiate(original, null);
        }

        public static Object Instantiate(Object original, Transform parent)
        {
            return Cloner.Instantiate(original, parent);
        }

        public static void Destroy(Object obj)
        {
            Destroyer.Destroy_at_End_of_Frame(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            Destroyer.Destroy_Now(obj);
        }

        public static bool operator ==(Object x, Object y)
        {
            bool Is_X_Null = (object)x == null || x.Is_Destroyed_Reference;
            bool Is_Y_Null = (object)y == null || y.Is_Destroyed_Reference;
            if (Is_X_Null || Is_Y_Null)
            {
                // Two different destroyed objects compare equal here, since both count as null,
                // while Unity compares the instance ids of two live references and finds them
                // unequal.
                return Is_X_Null && Is_Y_Null;
            }
            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public override bool Equals(object other)
        {
            Object Other_Object = other as Object;
            if (other != null && (object)Other_Object == null)
            {
                return false;
            }
            return this == Other_Object;
        }

        public override int GetHashCode()
        {
            return Instance_Id_Reference;
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }
    }
}
