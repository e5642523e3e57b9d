// Stands in for Unity's UnityEngine.Component: a part attached to a game object.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject Game_Object_Reference;

        [NonSerialized] internal bool Awake_Called_Reference;

        [NonSerialized] internal bool Start_Called_Reference;

        public GameObject gameObject
        {
            get { return Game_Object_Reference; }
        }

        public Transform transform
        {
            get { return Game_Object_Reference.transform; }
        }

        public string tag
        {
            get { return Game_Object_Reference.tag; }
            set { Game_Object_Reference.tag = value; }
        }

        public T GetComponent<T>()
        {
            return Game_Object_Reference.GetComponent<T>();
        }
    }
}
