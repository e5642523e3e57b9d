/*
 * Attaches the drag handler to a circuits list only when its items container (the list's first
 * child) holds exactly the maximum item count. The handler is wired to the circuits down and up
 * updaters. Nothing is added for any other count. The ref count is only read.
 */
using Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Circuits_List_Updaters.Templates;
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script.Templates {
    class Dragged_Circuits_List_Updater_Caller_Creator {
        internal void Try_to_Create(GameObject Circuits_List_Reference, ref int Circuits_List_Max_Items_Count_Ref) {
            Transform Circuits_List_Items_Container = Circuits_List_Reference.transform.GetChild(0);
            if(Circuits_List_Items_Container.childCount == Circuits_List_Max_Items_Count_Ref) {
                // AddComponent adds a new handler on each call that meets the condition.
                Dragged_List_Updater_Caller Dragged_List_Updater_Caller = Circuits_List_Reference.AddComponent<Dragged_List_Updater_Caller>();
                Dragged_Down_Circuits_List_Updater Dragged_Down_List_Updater = new Dragged_Down_Circuits_List_Updater();
                Dragged_Up_Circuits_List_Updater Dragged_Up_List_Updater = new Dragged_Up_Circuits_List_Updater();
                Dragged_List_Updater_Caller.Set_Dragged_Down_List_Updater_Interface_Ref(Dragged_Down_List_Updater);
                Dragged_List_Updater_Caller.Set_Dragged_Up_List_Updater_Interface_Ref(Dragged_Up_List_Updater);
            }
        }
    }
}
