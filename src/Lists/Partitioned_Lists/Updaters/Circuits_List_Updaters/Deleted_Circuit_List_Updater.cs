/*
 * Keeps a circuits list filled after one of its items is deleted. The item is removed at once, and
 * if other items remain, one replacement is fetched from the database. The code first looks for
 * the record after the last shown item, then for the record before the first one, both filtered by
 * the search field's text. When neither exists, the list's drag-driven updating is switched off.
 * When no items are left, a no-items text holder is created instead.
 */
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.No_Items_Text_Holder.Template;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;

using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Circuits_List_Updaters
{
    internal class Deleted_Circuit_List_Updater
    {
        public Deleted_Circuit_List_Updater() { }




        /// <summary>
        /// The deleted item must be a direct child of the items container, whose parent is the
        /// list. The caller's open connection is used here and is not closed.
        /// </summary>
        internal void Update(GameObject Deleted_Circuit_Item_Reference,
            Connection System_Database_Connection_Ref)
        {
            // The container is read before the item is destroyed, because the item's transform
            // cannot be used afterwards.
            Transform Circuits_List_Items_Container_Transform
                = Deleted_Circuit_Item_Reference.transform.parent;

            // DestroyImmediate removes the child now, so the childCount checked next already
            // excludes it. A deferred Destroy would still count it during this frame.
            Object.DestroyImmediate(Deleted_Circuit_Item_Reference);

            // A refill is tried only when an item is left to anchor on. An empty container falls
            // through to the no-items holder at the end.
            if (Circuits_List_Items_Container_Transform.childCount != 0)
            {
                Transform Circuits_List_Transform
                    = Circuits_List_Items_Container_Transform.parent;

                Dragged_List_Updater_Caller
                    Local_Circuits_List_Updater_Scrpt
                        = Circuits_List_Transform.GetComponent<Dragged_List_Updater_Caller>();

                // No replacement is fetched unless the list carries an enabled
                // Dragged_List_Updater_Caller. Otherwise the list simply stays one item shorter.
                if (Local_Circuits_List_Updater_Scrpt == null
                    || !Local_Circuits_List_Updater_Scrpt.enabled)
                {
                    return;
                }

                // The text of the last item's first child is the key the next record is looked up
                // from.
                Transform Circuits_Last_Item_Transform
                    = Circuits_List_Items_Container_Transform
                    .GetChild(Circuits_List_Items_Container_Transform.childCount - 1);

                Transform Circuits_Last_Item_Page_Number_Text_Holder_Transform
                    = Circuits_Last_Item_Transform .GetChild(0);

                Text Circuits_Last_Item_Page_Number_Text_Holder_Text_Component
                    = Circuits_Last_Item_Page_Number_Text_Holder_Transform
                    .GetComponent<Text>();

                string Circuits_Last_Item_Page_Number_Reference
                    = Circuits_Last_Item_Page_Number_Text_Holder_Text_Component.text;

                // The search input field is found from the list's parent, then child 1, then child
                // 1 again. Its text filters both lookups below.
                Transform Search_Bar_Transform = Circuits_List_Transform.parent;

                Transform Search_Bar_Text_Field_Transform
                    = Search_Bar_Transform.GetChild(1);

                Transform Search_Bar_Search_Text_Input_Field_Transform
                    = Search_Bar_Text_Field_Transform.GetChild(1);

                InputField Search_Bar_Search_Text_Input_Field
                    = Search_Bar_Search_Text_Input_Field_Transform.GetComponent<InputField>();

                string Same_Page_Number_Reference
                    = Search_Bar_Search_Text_Input_Field.text;

                Next_Record_Finder Circuits_Next_Record_Finder
                    = new();

                object Local_Circuit_New_Name_Reference
                    = Circuits_Next_Record_Finder.Find(
                        Circuits_Last_Item_Page_Number_Reference,
                        Same_Page_Number_Reference,
                        System_Database_Connection_Ref
                        );

                // A next record is appended at index childCount, which is the end. With 10 items
                // shown and one deleted, 9 remain and the new item goes in at index 9.
                if (Local_Circuit_New_Name_Reference != null)
                {
                    Item_Creator Local_Items_Creator
                        = new();

                    Local_Items_Creator.Create(Circuits_List_Items_Container_Transform,
                        Local_Circuit_New_Name_Reference.ToString(),
                        Circuits_List_Items_Container_Transform.childCount);

                    return;
                }

                // Reached only when nothing follows the last item, so the gap is filled from
                // above, keyed on the first item's text.
                Transform Circuits_First_Item_Transform
                    = Circuits_List_Items_Container_Transform.GetChild(0);

                Transform Circuits_First_Item_Page_Number_Text_Holder_Transform
                    = Circuits_First_Item_Transform.GetChild(0);

                Text Circuits_First_Item_Page_Number_Text_Holder_Text_Component
                    = Circuits_First_Item_Page_Number_Text_Holder_Transform
                    .GetComponent<Text>();

                string Local_Circuits_First_Item_Page_Number_Reference
                    = Circuits_First_Item_Page_Number_Text_Holder_Text_Component
                    .text;

                Previous_Record_Finder Local_Circuits_Previous_Record_Finder
                    = new();

                object Local_Circuit_New_Name_Reference_Ref
                    = Local_Circuits_Previous_Record_Finder.Find(
                        Local_Circuits_First_Item_Page_Number_Reference,
                        Same_Page_Number_Reference,
                        System_Database_Connection_Ref
                        );

                // A previous record is inserted at index 0, ahead of the current first item.
                if (Local_Circuit_New_Name_Reference_Ref != null)
                {
                    Item_Creator Local_Items_Creator
                        = new();

                    Local_Items_Creator.Create(Circuits_List_Items_Container_Transform,
                        Local_Circuit_New_Name_Reference_Ref.ToString(), 0
                       );

                    return;
                }

                // With no record on either side, the drag-driven updater on the list is turned
                // off.
                Dragged_List_Updater_Caller_Disabler
                    Local_Circuits_List_Updater_Script_Disabler
                        = new();

                Local_Circuits_List_Updater_Script_Disabler
                        .Try_to_Disable(Circuits_List_Transform);

                return;
            }

            // Reached only when the deletion emptied the container. The holder is created on the
            // container's parent.
            Transform Circuits_Partitioned_List_Transform
                = Circuits_List_Items_Container_Transform.parent;

            Creator Local_No_Items_Text_Holder_Creator
                = new();

            Local_No_Items_Text_Holder_Creator
                .Create(Circuits_Partitioned_List_Transform.gameObject);
        }
    }
}
