/*
 * Resets a circuits list to show the top records for a new search text. It clears the list's
 * second child and every item, opens the user files database, and asks for twice the number of
 * items that fit. If nothing matches, drag updating is turned off and a no-items text holder is
 * shown. Otherwise the container returns to its start, the rows are created from index 0, and the
 * drag updater's enabled state is set from the row count.
 */
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items_Container.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.No_Items_Text_Holder.Template;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.User_Files_Folders.Templates;

using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Circuits_List_Updaters.Templates
{
    internal class New_Match_Circuits_List_Updater
    {
        public New_Match_Circuits_List_Updater() { }

        /// <summary>
        /// The list's child 0 must be the items container. Any other child is expected only at
        /// index 1.
        /// </summary>
        internal void Update(Transform Circuits_List_Transform_Ref, string New_Match_Reference)
        {
            // A second child is removed with Destroy, which takes effect at the end of the frame,
            // so it still exists during the rest of this call.
            if (Circuits_List_Transform_Ref.childCount == 2)
            {
                Transform Circuits_List_Card_Transform
                    = Circuits_List_Transform_Ref.GetChild(1);

                Object.Destroy(Circuits_List_Card_Transform.gameObject);
            }

            Transform Circuits_List_Items_Container = Circuits_List_Transform_Ref.GetChild(0);

            Items_Destroyer Local_Items_Destroyer = new();
            // All existing items are cleared before any lookup, so the list is empty even if the
            // query finds nothing.
            Local_Items_Destroyer.Destroy(Circuits_List_Items_Container, 0, Circuits_List_Items_Container.childCount);

            Visible_Items_Count_Calculator Local_Visible_Items_Count_Calculator = new();

            float Items_Height_Reference = 75f;

            int Visible_Items_Count_Reference
                = Local_Visible_Items_Count_Calculator.Calculate(
                Circuits_List_Transform_Ref as RectTransform,
                Items_Height_Reference
                );

            // Twice the visible count is requested. If 6 items fit at 75 units each, up to 12 top
            // records are asked for, and the finder may change the count by ref.
            int Rows_Count_Reference = Visible_Items_Count_Reference * 2;

            User_Files_Folder_w_Unknown_Platform_Path_Creator Path_Creator = new();

            string User_Files_Folder_w_Unknown_Platform_Path_Reference = Path_Creator.Create_Path();

            Connection_Creator System_Database_Connection_Creator = new();

            Connection Circuits_Database_Connection
                = System_Database_Connection_Creator.Create(
                User_Files_Folder_w_Unknown_Platform_Path_Reference
                );

            Top_Records_Finder Circuits_Top_Records_Finder = new();

            Table Circuits_Next_Records_Table_Reference = Circuits_Top_Records_Finder
                .Find(New_Match_Reference, ref Rows_Count_Reference, Circuits_Database_Connection);

            // The connection is closed before the result is checked, so it is released on either
            // path.
            Circuits_Database_Connection.Close_Database();

            // No record matches the new search, so the list stops updating on drag and shows the
            // no-items holder.
            if (Circuits_Next_Records_Table_Reference == null)
            {
                Dragged_List_Updater_Caller_Disabler Local_Dragged_List_Updater_Caller_Disabler = new();

                Local_Dragged_List_Updater_Caller_Disabler.Try_to_Disable(Circuits_List_Transform_Ref);

                Partitioned_Lists.Properties.No_Items_Text_Holder.Template.Creator Local_No_Items_Text_Holder_Creator = new();

                Local_No_Items_Text_Holder_Creator.Create(Circuits_List_Transform_Ref.gameObject);
            }

            else
            {
                // The container goes back to its starting position before the new rows are created
                // at index 0.
                Items_Container_Local_Position_Y_Resetter Local_Container_Pos_Y_Resetter = new();

                Local_Container_Pos_Y_Resetter.Reset(Circuits_List_Items_Container);

                Items_Creator Local_Items_Creator = new();

                Local_Items_Creator.Create(Circuits_List_Items_Container, Circuits_Next_Records_Table_Reference, 0);

                Dragged_List_Updater_Caller_Flag_Setter Local_Dragged_List_Updater_Caller_Flag_Setter = new();

                // The row count, as the finder may have changed it, decides through the flag
                // setter whether the drag updater is turned on.
                Local_Dragged_List_Updater_Caller_Flag_Setter
                    .Try_Set_Enabled_Flag(Circuits_List_Transform_Ref, ref Rows_Count_Reference);
            }
        }
    }
}
