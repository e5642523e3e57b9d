/*
 * Updates a circuits list after one item's circuit is renamed. If the new name still matches the
 * search text, the list is rebuilt around the renamed item. Records after that name are placed
 * below it, records before it are placed above, and the container's vertical position is then set
 * to match. If the new name no longer matches, the old item is deleted and a single neighbour
 * record is fetched to fill the gap. This is the same next-then-previous fallback used for a
 * deleted item. The caller's database connection is used throughout and is not closed here.
 */
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items_Container.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.No_Items_Text_Holder.Template;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Template;
using Assets.GameObjects.SQLite.Connection.Templates;

using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Circuits_List_Updaters.Templates
{
    internal class Circuit_New_Name_List_Updater
    {
        public Circuit_New_Name_List_Updater() { }


        /// <summary>
        /// The old item must be a child of the items container. Its parent is the list, and the
        /// list's parent holds the search bar as child 1.
        /// </summary>
        internal void
            Update(
            GameObject Circuit_Old_Name_Item_Ref,
            string Circuit_New_Name_Reference,
            Connection System_Database_Connection_Ref
            )
        {
            // All transforms are resolved before anything is destroyed, because the old item's
            // parent chain is gone once it is removed.
            Transform Circuits_List_Items_Container_Transform = Circuit_Old_Name_Item_Ref.transform.parent;
            Transform Circuits_List_Transform = Circuits_List_Items_Container_Transform.parent;
            Transform Circuits_Partitioned_List_Transform = Circuits_List_Transform.parent;
            Transform Search_Bar_Transform = Circuits_Partitioned_List_Transform.GetChild(1);
            Transform Search_Bar_Text_Field_Transform = Search_Bar_Transform.GetChild(1);
            InputField Search_Bar_Search_Text_Input_Field
                = Search_Bar_Text_Field_Transform.GetComponent<InputField>();

            string Same_Page_Number_Reference
                = Search_Bar_Search_Text_Input_Field.text;

            // Case-insensitive substring test of the search text against the new name. An empty
            // search text is contained in every string, so with no filter the renamed item is
            // always kept.
            if (Circuit_New_Name_Reference.ToLower()
                .Contains(Same_Page_Number_Reference.ToLower()))
            {
                Items_Destroyer Local_Items_Destroyer
                    = new();

                // Every current item is removed, from index 0 for the full childCount. The list is
                // then rebuilt from scratch around the renamed circuit.
                Local_Items_Destroyer.Destroy(Circuits_List_Items_Container_Transform, 0,
                    Circuits_List_Items_Container_Transform.childCount);

                Item_Creator Local_Item_Creator
                    = new();

                // The renamed item becomes the only child, at index 0, and serves as the anchor
                // for the lookups that follow.
                Local_Item_Creator.Create(Circuits_List_Items_Container_Transform, Circuit_New_Name_Reference, 0);

                Visible_Items_Count_Calculator Local_Visible_Items_Count_Calculator
                    = new();

                // Fixed item height used both for the visible-count calculation and for
                // positioning the container.
                float Local_Items_Height
                        = 75f;

                int Requires_Visibility_Items_Count
                        = Local_Visible_Items_Count_Calculator
                        .Calculate(Circuits_List_Transform as RectTransform, Local_Items_Height);

                // Twice the visible count is loaded. For example, with 5 items visible, 10 rows
                // are wanted in total.
                int Local_Rows_Count
                    = Requires_Visibility_Items_Count * 2;

                // One row is already taken by the renamed item, so 9 of those 10 rows are
                // requested from the neighbours.
                int Local_Remaining_Rows_Count
                    = Local_Rows_Count - 1;

                Next_Records_Finder Local_Next_Records_Finder
                    = new();

                // The count is passed by ref, so the finder may change it before it is used below.
                Table Next_Records_Table_Reference
                    = Local_Next_Records_Finder.Find(
                        Circuit_New_Name_Reference, Same_Page_Number_Reference,
                        ref Local_Remaining_Rows_Count, System_Database_Connection_Ref
                        );

                // Nothing follows the renamed item, so every remaining row is requested from the
                // records before it.
                if (Next_Records_Table_Reference == null)
                {
                    Previous_Records_Finder Local_Previous_Records_Finder
                        = new();

                    Table Previous_Records_Table_Reference
                        = Local_Previous_Records_Finder.Find(
                            Circuit_New_Name_Reference, Same_Page_Number_Reference,
                            ref Local_Remaining_Rows_Count, System_Database_Connection_Ref
                            );

                    if (Previous_Records_Table_Reference != null)
                    {
                        Item_w_Required_Visibility_Container_Pos_Y_Initializer Local_Item_Container_Pos_Y_Initializer
                            = new();

                        // In this branch the container position is set before the previous rows
                        // are inserted. It is based on how many rows came back and on the 75 unit
                        // height.
                        Local_Item_Container_Pos_Y_Initializer.Initialize(Circuits_List_Items_Container_Transform,
                            Previous_Records_Table_Reference.Get_Rows_List_Count(), Local_Items_Height);

                        Items_Creator Local_Items_Creator
                                = new();

                        Local_Items_Creator.Create(
                            Circuits_List_Items_Container_Transform,
                            Previous_Records_Table_Reference, 0
                            );
                    }
                }

                else
                {
                    Items_Creator Local_Items_Creator
                            = new();

                    // Next rows are inserted at index 1, directly below the renamed item at index
                    // 0.
                    Local_Items_Creator.Create(
                        Circuits_List_Items_Container_Transform,
                        Next_Records_Table_Reference, 1
                        );

                    // The rows already placed are subtracted from what is left. If 9 were
                    // requested, the count is unchanged by the finder, and 6 came back, then 3
                    // rows remain for records before the renamed item.
                    Local_Remaining_Rows_Count -= Next_Records_Table_Reference.Get_Rows_List_Count();

                    // At zero the list is already full from below, so no previous lookup is made.
                    if (Local_Remaining_Rows_Count != 0)
                    {
                        Previous_Records_Finder Local_Previous_Records_Finder
                            = new();

                        Table Previous_Records_Table_Reference
                            = Local_Previous_Records_Finder.Find(
                                Circuit_New_Name_Reference, Same_Page_Number_Reference,
                                ref Local_Remaining_Rows_Count, System_Database_Connection_Ref
                                );

                        if (Previous_Records_Table_Reference != null)
                        {
                            Items_Creator Local_Previous_Items_Creator
                                = new();

                            // Previous rows go in at index 0, above the renamed item. That item is
                            // pushed down by the number of rows inserted.
                            Local_Previous_Items_Creator.Create(
                                Circuits_List_Items_Container_Transform,
                                Previous_Records_Table_Reference, 0
                                );

                            Item_w_Required_Visibility_Container_Pos_Y_Initializer Local_Item_Container_Pos_Y_Initializer
                                = new();

                            // Here the position is set after the rows exist, so the renamed item
                            // ends up where the initializer places it.
                            Local_Item_Container_Pos_Y_Initializer
                                .Initialize(Circuits_List_Items_Container_Transform,
                                Previous_Records_Table_Reference.Get_Rows_List_Count(), Local_Items_Height);

                            // Returning skips the reset below, which would otherwise undo this
                            // position.
                            return;
                        }
                    }

                    // Reached when no previous rows were added, so the renamed item stays first
                    // and the container returns to its starting position.
                    Items_Container_Local_Position_Y_Resetter
                        Local_Containter_Position_Y_Resetter
                        = new();

                    Local_Containter_Position_Y_Resetter.Reset(Circuits_List_Items_Container_Transform);
                }
            }

            else
            {
                // The renamed item no longer matches the search, so it is removed now. The
                // childCount checks below then already exclude it.
                Object.DestroyImmediate(Circuit_Old_Name_Item_Ref);

                // Only a non-empty container has a first or last item to anchor a replacement on.
                if (Circuits_List_Items_Container_Transform.childCount != 0)
                {
                    Dragged_List_Updater_Caller
                        Local_Circuits_List_Updater_Script
                            = Circuits_List_Transform.GetComponent<Dragged_List_Updater_Caller>();

                    // Without an enabled drag updater on the list, no replacement is fetched.
                    if (Local_Circuits_List_Updater_Script == null
                        || !Local_Circuits_List_Updater_Script.enabled)
                    {
                        return;
                    }

                    Transform Local_Item_Transform
                        = Circuits_List_Items_Container_Transform
                        .GetChild(Circuits_List_Items_Container_Transform.childCount - 1);

                    Transform Local_Page_Number_Text_Holder_Transform
                        = Local_Item_Transform.GetChild(0);

                    Text Page_Number_Text_Holder_Text_Component
                        = Local_Page_Number_Text_Holder_Transform.GetComponent<Text>();

                    string Last_Page_Number = Page_Number_Text_Holder_Text_Component.text;

                    Next_Record_Finder Circuits_Next_Record_Finder
                        = new();

                    // Looks up the record after the last shown item, using the same search filter.
                    object Local_Circuit_New_Name_Reference
                        = Circuits_Next_Record_Finder.Find(
                            Last_Page_Number, Same_Page_Number_Reference,
                            System_Database_Connection_Ref
                            );

                    if (Local_Circuit_New_Name_Reference != null)
                    {
                        Item_Creator Local_Items_Creator
                            = new();

                        // The found record is appended at the end, at index childCount.
                        Local_Items_Creator.Create(Circuits_List_Items_Container_Transform,
                            Local_Circuit_New_Name_Reference.ToString(), Circuits_List_Items_Container_Transform.childCount
                            );
                    }

                    else
                    {
                        // With nothing after the last item, the first item's text becomes the key
                        // for a record above it.
                        Transform Local_Trnsfrm
                            = Circuits_List_Items_Container_Transform.GetChild(0);

                        Transform Local_New_Circuit_Item_Transform_Ref
                            = Local_Trnsfrm.GetChild(0);

                        Text Local_txt
                            = Local_New_Circuit_Item_Transform_Ref
                            .GetComponent<Text>();

                        string Local_Trt
                            = Local_txt.text;

                        Previous_Record_Finder Local_rcrd_fndr
                            = new();

                        object Last_Circuit_New_Name_Reference_Ref
                            = Local_rcrd_fndr.Find(
                                Local_Trt, Same_Page_Number_Reference,
                                System_Database_Connection_Ref
                                );

                        if (Last_Circuit_New_Name_Reference_Ref != null)
                        {
                            Item_Creator Local_Items_Creator
                                = new();

                            Local_Items_Creator.Create(Circuits_List_Items_Container_Transform,
                                Last_Circuit_New_Name_Reference_Ref.ToString(), 0
                               );
                        }

                        else
                        {
                            // No record exists on either side, so drag-driven updating of the list
                            // is turned off.
                            Dragged_List_Updater_Caller_Disabler
                                        Local_Circuits_List_Updater_Scrt_Dsblr = new();

                            Local_Circuits_List_Updater_Scrt_Dsblr
                                    .Try_to_Disable(Circuits_List_Transform);
                        }
                    }
                }

                else
                {
                    // The rename emptied the list. The holder goes on the list object itself, not
                    // on its container.
                    Partitioned_Lists.Properties.No_Items_Text_Holder.Template.Creator Local_No_Items_Text_Holder_Creator
                        = new();

                    Local_No_Items_Text_Holder_Creator.Create(Circuits_List_Transform.gameObject);
                }
            }
        }
    }
}
