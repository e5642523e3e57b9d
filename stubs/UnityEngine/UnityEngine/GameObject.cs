// Stands in for Unity's UnityEngine.GameObject: a named, tagged object of the scene (or of a
// prefab loaded from Resources) that holds its Transform first and then its other components.
using System;
using System.Collections.Generic;
using UnityEngine.Stand_In;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> Components_List_Reference = new List<Component>();

        [NonSerialized] internal bool Active_Self_Reference = true;

        [NonSerialized] internal string Tag_Reference = "Untagged";

        /// <summary>
        /// A prefab object is kept outside the scene: no messages, no Awake.
        /// </summary>
        [NonSerialized] internal readonly bool Is_Asset_Reference;

        public GameObject(string name) : this(name, typeof(Transform), false, null)
        {
        }

        internal GameObject(string Name, Type Transform_Type, bool Is_Asset, Transform Parent)
        {
            Name_Reference = Name;
            Is_Asset_Reference = Is_Asset;
            Transform Transform_Reference = (Transform)Add_Component_without_Awake(Transform_Type);
            if (Parent != null)
            {
                Transform_Reference.Parent_Reference = Parent;
                Parent.Children_List_Reference.Add(Transform_Reference);
            }
            else if (!Is_Asset)
            {
                Runtime.Root_Objects_List.Add(this);
            }
        }

        public Transform transform
        {
            get { return (Transform)Components_List_Reference[0]; }
        }

        public string tag
        {
            get { return Tag_Reference; }
            // Any string is stored as the tag here, while Unity throws for a tag that is not
            // defined in its tag list.
            set { Tag_Reference = value; }
        }

        public bool activeSelf
        {
            get { return Active_Self_Reference; }
        }

        internal bool Is_Active_in_Hierarchy
        {
            get
            {
                for (Transform Each_Transform = transform; Each_Transform != null; Each_Transform = Each_Transform.Parent_Reference)
                {
                    if (!Each_Transform.Game_Object_Reference.Active_Self_Reference)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Scripts that were never awake (added while the object was inactive) wake when it shows.
        /// </summary>
        public void SetActive(bool value)
        {
            bool Was_Active = Is_Active_in_Hierarchy;
            Active_Self_Reference = value;
            if (!Was_Active && Is_Active_in_Hierarchy)
            {
                Runtime.Awake_Tree(this);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            Component Component_Reference = Add_Component_without_Awake(typeof(T));
            if (!Is_Asset_Reference && Is_Active_in_Hierarchy)
            {
                Runtime.Call_Awake(Component_Reference);
            }
            return (T)(object)Component_Reference;
        }

        public T GetComponent<T>()
        {
            foreach (Component Each_Component in Components_List_Reference)
            {
                if (!Each_Component.Is_Destroyed_Reference && Each_Component is T)
                {
                    return (T)(object)Each_Component;
                }
            }
            return default(T);
        }

        internal Component Add_Component_without_Awake(Type Component_Type)
        {
            Component Component_Reference = (Component)Activator.CreateInstance(Component_Type, true);
            Component_Reference.Game_Object_Reference = this;
            Components_List_Reference.Add(Component_Reference);
            return Component_Reference;
        }
    }
}
