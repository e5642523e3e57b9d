// Stands in for Unity's UnityEngine.Component: a part attached to a game object.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject Game_Object_Reference;

        [NonSerialized] internal bool Awake_Called_Reference;

        [NonSerialized] internal bool Start_Called_Reference;

        /// <summary>
        /// As in Unity, a destroyed component has no game object or transform left to reach.
        /// </summary>
        public GameObject gameObject
        {
            get
            {
                if (Is_Destroyed_Reference)
                {
                    throw new InvalidOperationException("MissingReferenceException: the " + GetType().Name + " has been destroyed but is still being accessed.");
                }
                return Game_Object_Reference;
            }
        }

        public Transform transform
        {
            get { return gameObject.transform; }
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
