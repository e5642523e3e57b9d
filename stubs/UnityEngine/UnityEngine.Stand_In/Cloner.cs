// Unity's Object.Instantiate: clones a prefab or a live object with its children and components,
// as the last child of the parent (or a root of the scene). Each component's fields are copied
// memberwise (except [NonSerialized] ones), references to objects and components inside the
// cloned tree re-pointed to their clones; then Awake runs in tree order.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Stand_In
{
    internal static class Cloner
    {
        internal static Object Instantiate(Object Original, Transform Parent)
        {
            GameObject Original_Object = Original as GameObject;
            if ((object)Original_Object == null && Original is Component)
            {
                Original_Object = ((Component)Original).gameObject;
            }
            if (Original_Object == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null or not a game object.");
            }
            Dictionary<Object, Object> Clones_Dictionary = new Dictionary<Object, Object>();
            GameObject Clone = Clone_Tree(Original_Object, Parent, Clones_Dictionary);
            Clone.Name_Reference = Original_Object.Name_Reference + "(Clone)";
            foreach (KeyValuePair<Object, Object> Each_Pair in Clones_Dictionary)
            {
                if (Each_Pair.Key is Component)
                {
                    Copy_Fields((Component)Each_Pair.Key, (Component)Each_Pair.Value, Clones_Dictionary);
                }
            }
            if (Clone.Is_Active_in_Hierarchy)
            {
                Runtime.Awake_Tree(Clone);
            }
            return Clones_Dictionary[Original];
        }

        private static GameObject Clone_Tree(GameObject Original, Transform Parent, Dictionary<Object, Object> Clones_Dictionary)
        {
            GameObject Clone = new GameObject(Original.Name_Reference, Original.transform.GetType(), false, Parent);
            Clone.Active_Self_Reference = Original.Active_Self_Reference;
            Clone.Tag_Reference = Original.Tag_Reference;
            Clones_Dictionary[Original] = Clone;
            Clones_Dictionary[Original.transform] = Clone.transform;
            for (int Each_Component_Number = 1; Each_Component_Number < Original.Components_List_Reference.Count; Each_Component_Number++)
            {
                Component Each_Component = Original.Components_List_Reference[Each_Component_Number];
                Clones_Dictionary[Each_Component] = Clone.Add_Component_without_Awake(Each_Component.GetType());
            }
            foreach (Transform Each_Child in Original.transform.Children_List_Reference)
            {
                Clone_Tree(Each_Child.gameObject, Clone.transform, Clones_Dictionary);
            }
            return Clone;
        }

        private static void Copy_Fields(Component Original, Component Clone, Dictionary<Object, Object> Clones_Dictionary)
        {
            // Every instance field without [NonSerialized] is copied, private ones included; Unity
            // copies only public and [SerializeField] fields, so in Unity other private fields of
            // a clone keep the values their initializers give.
            for (Type Each_Type = Original.GetType(); Each_Type != typeof(Component); Each_Type = Each_Type.BaseType)
            {
                foreach (FieldInfo Each_Field in Each_Type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!Each_Field.IsDefined(typeof(NonSerializedAttribute), false))
                    {
                        Each_Field.SetValue(Clone, Re_Point(Each_Field.GetValue(Original), Clones_Dictionary));
                    }
                }
            }
        }

        private static object Re_Point(object Value, Dictionary<Object, Object> Clones_Dictionary)
        {
            Object Object_Value = Value as Object;
            Object Clone;
            if ((object)Object_Value != null && Clones_Dictionary.TryGetValue(Object_Value, out Clone))
            {
                return Clone;
            }
            // Only Object[] arrays are re-pointed. Unity also re-points references held in List
            // fields and inside nested serializable classes; here those keep pointing at the
            // original's objects, and nested class instances are shared with the original rather
            // than copied.
            Object[] Array_Value = Value as Object[];
            if (Array_Value != null)
            {
                Array Array_Clone = Array.CreateInstance(Value.GetType().GetElementType(), Array_Value.Length);
                for (int Each_Number = 0; Each_Number < Array_Value.Length; Each_Number++)
                {
                    Array_Clone.SetValue(Re_Point(Array_Value[Each_Number], Clones_Dictionary), Each_Number);
                }
                return Array_Clone;
            }
            return Value;
        }
    }
}
