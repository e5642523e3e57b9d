/*
 * Loads later records into a circuits list that has been dragged upward far enough to expose its
 * bottom. Once the last item's bottom edge is no longer below the list's lower edge, it fetches up
 * to a visible-count of records following that item from the user files database. It then shifts
 * the container and removes the same number of items from the top. Finally it appends the fetched
 * rows after the last item. A false result means nothing was changed. The method opens and closes
 * its own connection.
 */
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items_Container.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Template;
using Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.User_Files_Folders.Templates;

using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Updaters.Circuits_List_Updaters.Templates
{
    internal class Dragged_Up_Circuits_List_Updater
        : Dragged_List_Updater_Interface
    {

        public Dragged_Up_Circuits_List_Updater() { }

        /// <summary>
        /// Returns true only when rows were swapped in. It returns false when the last item still
        /// reaches below the list or when no later record exists.
        /// </summary>
        public bool
            Try_to_Update(RectTransform Circuits_List_Transform_Ref)
        {
            Transform Circuits_List_Items_Container_Transform
                = Circuits_List_Transform_Ref.GetChild(0);

            RectTransform Circuits_Last_Item_Rect_Transform
                = Circuits_List_Items_Container_Transform.GetChild(
                Circuits_List_Items_Container_Transform.childCount - 1
                ) as RectTransform;

            // World y of the last item's bottom edge. This is its position minus half its height
            // scaled by lossyScale, the bottom edge for a vertically centred pivot.
            float Local_Browse_Items_Container_Transform_Position_Y
                = Circuits_Last_Item_Rect_Transform.position.y
                - Circuits_Last_Item_Rect_Transform.rect.height / 2
                * Circuits_Last_Item_Rect_Transform.lossyScale.y;

            // World y of the list's lower edge. This is its y minus its full scaled height, the
            // lower edge when the list's pivot is at its top.
            float Local_Browse_List_Transform_Position_Y
                = Circuits_List_Transform_Ref.position.y
                - Circuits_List_Transform_Ref.rect.height
                * Circuits_List_Transform_Ref.lossyScale.y;

            // While the last item still extends below that edge, there is nothing to load yet.
            if (Local_Browse_Items_Container_Transform_Position_Y
                < Local_Browse_List_Transform_Position_Y)
            {
                return false;
            }

            else
            {
                Transform Circuits_Last_Item_Page_Number_Text_Holder_Transform
                    = Circuits_Last_Item_Rect_Transform.GetChild(0);

                Text Circuit_Page_Number_Text_Component
                    = Circuits_Last_Item_Page_Number_Text_Holder_Transform
                    .GetComponent<Text>();

                // The text of the last item's first child is the key that later records are
                // searched from.
                string Circuits_Last_Item_Page_Number_Reference
                    = Circuit_Page_Number_Text_Component.text;

                Transform Circuits_Partitioned_List_Transform
                    = Circuits_List_Transform_Ref.parent;

                Transform Search_Bar_Transform
                    = Circuits_Partitioned_List_Transform.GetChild(1);

                Transform Search_Bar_Text_Field_Transform
                    = Search_Bar_Transform.GetChild(1);

                InputField Search_Bar_Search_Text_Search_Input_Field
                    = Search_Bar_Text_Field_Transform.GetComponent<InputField>();

                // The search field is found at the list's parent, child 1, then child 1. Its text
                // filters the lookup.
                string Same_Page_Number_Reference
                    = Search_Bar_Search_Text_Search_Input_Field.text;

                Visible_Items_Count_Calculator
                            Local_Visible_Items_Count_Calculator
                                = new();

                // How many items fit in the list at the last item's height caps the request. It is
                // passed by ref to the finder.
                int Next_Visible_Items_Count
                            = Local_Visible_Items_Count_Calculator.Calculate(
                                Circuits_List_Transform_Ref,
                                Circuits_Last_Item_Rect_Transform.rect.height
                                );

                User_Files_Folder_w_Unknown_Platform_Path_Creator
                            User_Files_Folder_w_Unknown_Platform_Path_Creator
                                = new();

                string User_Files_Folder_w_Unknown_Platform_Path_Reference
                    = User_Files_Folder_w_Unknown_Platform_Path_Creator
                    .Create_Path();

                Connection_Creator
                    System_Database_Connection_Creator = new();

                Connection
                    Circuits_Database_Connection
                        = System_Database_Connection_Creator.Create(
                        User_Files_Folder_w_Unknown_Platform_Path_Reference
                        );

                Next_Records_Finder Circuits_Next_Records_Finder
                            = new();

                Table Circuits_Next_Records_Table_Reference
                    = Circuits_Next_Records_Finder.Find(
                        Circuits_Last_Item_Page_Number_Reference,
                        Same_Page_Number_Reference, ref Next_Visible_Items_Count,
                        Circuits_Database_Connection
                        );

                // The connection is closed before the null check, so it is released on both
                // outcomes.
                Circuits_Database_Connection.Close_Database();

                if (Circuits_Next_Records_Table_Reference == null)
                {
                    return false;
                }

                Updating_D_Up_List_Container_Pos_Y_Initializer
                    Local_Updating_D_Up_List_Container_Pos_Y_Initializer
                        = new();

                // The container is repositioned first, using only the number of rows found.
                Local_Updating_D_Up_List_Container_Pos_Y_Initializer.Initialize(
                    Circuits_List_Items_Container_Transform,
                    Circuits_Next_Records_Table_Reference.Get_Rows_List_Count()
                    );

                Items_Destroyer Local_Items_Destroyer
                    = new();

                // The same number of items is removed from the top, starting at index 0.
                Local_Items_Destroyer.Destroy(
                    Circuits_List_Items_Container_Transform, 0,
                    Circuits_Next_Records_Table_Reference.Get_Rows_List_Count()
                    );

                // The insertion point is read after the destroy step, so it follows the last
                // item's position at that moment. For example, with 20 items and 5 rows found, if
                // the removal is immediate the last item moves from index 19 to 14, and the new
                // rows start at 15.
                int
                    Local_Last_Item_Sibling_Component_Number
                        = Circuits_Last_Item_Rect_Transform.GetSiblingIndex() + 1;

                Items_Creator Local_Items_Creator
                    = new();

                // The later rows are placed directly after the old last item, keeping the list's
                // item count unchanged.
                Local_Items_Creator.Create(
                    Circuits_List_Items_Container_Transform,
                    Circuits_Next_Records_Table_Reference,
                    Local_Last_Item_Sibling_Component_Number
                    );

                return true;
            }
        }
    }
}
