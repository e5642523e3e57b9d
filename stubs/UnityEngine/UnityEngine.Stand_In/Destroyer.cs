// Unity's destruction of objects: Destroy takes effect at the end of the frame (the object stays a
// child until then), DestroyImmediate at once; OnDestroy is called on each script that was awake.
using System.Collections.Generic;

namespace UnityEngine.Stand_In
{
    internal static class Destroyer
    {
        private static List<Object> Waiting_Objects_List = new List<Object>();

        private static HashSet<Object> Objects_Being_Destroyed_Set = new HashSet<Object>();

        internal static void Reset()
        {
            Waiting_Objects_List = new List<Object>();
            Objects_Being_Destroyed_Set = new HashSet<Object>();
        }

        internal static void Destroy_at_End_of_Frame(Object Object_Reference)
        {
            if (Object_Reference != null && !Waiting_Objects_List.Contains(Object_Reference))
            {
                Waiting_Objects_List.Add(Object_Reference);
            }
        }

        internal static void Destroy_Waiting_Objects()
        {
            while (Waiting_Objects_List.Count != 0)
            {
                Object Object_Reference = Waiting_Objects_List[0];
                Waiting_Objects_List.RemoveAt(0);
                Destroy_Now(Object_Reference);
            }
        }

        internal static void Destroy_Now(Object Object_Reference)
        {
            if (Object_Reference == null || !Objects_Being_Destroyed_Set.Add(Object_Reference))
            {
                return;
            }
            GameObject Game_Object_Reference = Object_Reference as GameObject;
            if (Game_Object_Reference != null)
            {
                List<GameObject> Tree_List = new List<GameObject>();
                Add_Tree(Game_Object_Reference, Tree_List);
                foreach (GameObject Each_Object in Tree_List)
                {
                    // Only OnDestroy is sent. Unity first sends OnDisable to each enabled
                    // behaviour on an active object, which this stub skips.
                    foreach (Component Each_Component in Each_Object.Components_List_Reference.ToArray())
                    {
                        Call_On_Destroy(Each_Component);
                    }
                }
                Transform Parent = Game_Object_Reference.transform.Parent_Reference;
                if (Parent != null)
                {
                    Parent.Children_List_Reference.Remove(Game_Object_Reference.transform);
                }
                else
                {
                    Runtime.Root_Objects_List.Remove(Game_Object_Reference);
                }
                foreach (GameObject Each_Object in Tree_List)
                {
                    Each_Object.Is_Destroyed_Reference = true;
                    foreach (Component Each_Component in Each_Object.Components_List_Reference)
                    {
                        Each_Component.Is_Destroyed_Reference = true;
                    }
                }
            }
            else if (Object_Reference is Component && !(Object_Reference is Transform))
            {
                Component Component_Reference = (Component)Object_Reference;
                Call_On_Destroy(Component_Reference);
                Component_Reference.gameObject.Components_List_Reference.Remove(Component_Reference);
                Component_Reference.Is_Destroyed_Reference = true;
            }
            else if (!(Object_Reference is Transform))
            {
                Object_Reference.Is_Destroyed_Reference = true;
            }
            Objects_Being_Destroyed_Set.Remove(Object_Reference);
        }

        private static void Call_On_Destroy(Component Component_Reference)
        {
            if (Component_Reference.Awake_Called_Reference && !Component_Reference.Is_Destroyed_Reference)
            {
                Runtime.Call_Message(Component_Reference, "OnDestroy");
            }
        }

        private static void Add_Tree(GameObject Game_Object_Reference, List<GameObject> Tree_List)
        {
            Tree_List.Add(Game_Object_Reference);
            foreach (Transform Each_Child in Game_Object_Reference.transform.Children_List_Reference)
            {
                Add_Tree(Each_Child.gameObject, Tree_List);
            }
        }
    }
}
