/*
 * Loads earlier records into a circuits list that has been dragged downward far enough to expose
 * its top. Once the first item's top edge is no longer above the list's y, it fetches up to a
 * visible-count of records preceding that item from the user files database. It then shifts the
 * container and removes the same number of items from the bottom. Finally it inserts the fetched
 * rows at the top, so the item count does not change. A false result means nothing was changed.
 * The method opens and closes its own database connection.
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
    internal class Dragged_Down_Circuits_List_Updater
        : Dragged_List_Updater_Interface
    {

        public Dragged_Down_Circuits_List_Updater() { }


        /// <summary>
        /// Returns true only after rows were swapped in. It returns false when the first item is
        /// still above the list's y or when no earlier record exists.
        /// </summary>
        public bool
            Try_to_Update(RectTransform Circuits_List_Transform_Ref)
        {
            Transform Circuits_List_Items_Container_Transform
                = Circuits_List_Transform_Ref.GetChild(0);

            RectTransform Circuits_First_Item_Rect_Transform
                = Circuits_List_Items_Container_Transform
                .GetChild(0) as RectTransform;

            // World y of the first item's top edge. This is its position plus half its height
            // scaled by lossyScale, which is the top edge when the item's pivot is vertically
            // centred.
            float Local_Browse_Items_Container_Transform_Position_Y
                = Circuits_First_Item_Rect_Transform.position.y
                + Circuits_First_Item_Rect_Transform.rect.height / 2
                * Circuits_First_Item_Rect_Transform.lossyScale.y;

            float Local_Browse_List_Transform_Position_Y
                = Circuits_List_Transform_Ref.position.y;

            // While that edge is still higher than the list's own world y, nothing is loaded.
            if (Local_Browse_Items_Container_Transform_Position_Y
                > Local_Browse_List_Transform_Position_Y)
            {
                return false;
            }

            else
            {
                Transform Circuits_First_Item_Page_Number_Text_Holder_Transform
                    = Circuits_First_Item_Rect_Transform.GetChild(0);

                Text
                    Local_Circuits_First_Item_Page_Number_Text_Holder_Text_Component
                        = Circuits_First_Item_Page_Number_Text_Holder_Transform
                        .GetComponent<Text>();

                // The text of the first item's first child is the key that earlier records are
                // searched from.
                string Local_Local_Circuits_First_Item_Page_Number_Reference
                    = Local_Circuits_First_Item_Page_Number_Text_Holder_Text_Component.text;

                Transform Local_Circuits_Vertical_Partitioned_List_Transform
                    = Circuits_List_Transform_Ref.parent;

                Transform Local_Search_Bar_Transform
                    = Local_Circuits_Vertical_Partitioned_List_Transform.GetChild(1);

                Transform Local_Search_Bar_Text_Field_Transform
                    = Local_Search_Bar_Transform.GetChild(1);

                InputField
                    Local_Search_Bar_Input_Field_Search_Text_Component
                        = Local_Search_Bar_Text_Field_Transform.GetComponent<InputField>();

                // The search bar is found at the list's parent, child 1, and its text field at
                // child 1 below that. The field's text filters the lookup.
                string Same_Page_Number_Reference
                    = Local_Search_Bar_Input_Field_Search_Text_Component.text;

                Visible_Items_Count_Calculator
                                Local_Visible_Items_Count_Calculator
                                    = new();

                // The number of items that fit in the list at the first item's height limits how
                // many earlier records are requested. It is passed to the finder by ref.
                int Previous_Visible_Items_Count
                            = Local_Visible_Items_Count_Calculator.Calculate(
                                Circuits_List_Transform_Ref,
                                Circuits_First_Item_Rect_Transform.rect.height
                                );

                User_Files_Folder_w_Unknown_Platform_Path_Creator
                            Local_User_Files_Folder_w_Unknown_Platform_Path_Creator
                                = new();

                string Local_User_Files_Folder_w_Unknown_Platform_Path_Reference
                    = Local_User_Files_Folder_w_Unknown_Platform_Path_Creator
                .Create_Path();

                Connection_Creator
                    Local_User_Files_DB_Connection_Creator
                        = new();

                // A new connection is opened to the database in the user files folder path,
                // separate from any connection held elsewhere.
                Connection Local_User_Files_DB_Connection_Reference
                    = Local_User_Files_DB_Connection_Creator.Create(
                        Local_User_Files_Folder_w_Unknown_Platform_Path_Reference
                        );

                Previous_Records_Finder Circuits_Previous_Records_Finder
                            = new();

                Table Circuits_Previous_Records_Table_Reference
                    = Circuits_Previous_Records_Finder.Find(
                        Local_Local_Circuits_First_Item_Page_Number_Reference,
                        Same_Page_Number_Reference, ref Previous_Visible_Items_Count,
                        Local_User_Files_DB_Connection_Reference
                        );

                // The connection is closed before the result is checked, so it is released whether
                // or not rows were found.
                Local_User_Files_DB_Connection_Reference.Close_Database();

                if (Circuits_Previous_Records_Table_Reference == null)
                {
                    return false;
                }

                Updating_D_Down_List_Container_Pos_Y_Initializer
                    Local_Container_Pos_Y_Initializer = new();

                // The container is moved before items are destroyed or created. The pre-change
                // top-edge y is passed by ref, together with the row count and item height.
                Local_Container_Pos_Y_Initializer.Initialize(
                    Circuits_List_Items_Container_Transform,
                    ref Local_Browse_Items_Container_Transform_Position_Y,
                    Circuits_Previous_Records_Table_Reference
                    .Get_Rows_List_Count(),
                    Circuits_First_Item_Rect_Transform.rect.height
                    );

                // Index of the first item to drop from the bottom. With 20 items and 5 earlier
                // rows found, items 15 to 19 are destroyed.
                int First_Item_Delete_Reference
                    = Circuits_List_Items_Container_Transform.childCount
                    - Circuits_Previous_Records_Table_Reference
                    .Get_Rows_List_Count();

                Items_Destroyer Local_Items_Destroyer
                    = new();

                Local_Items_Destroyer.Destroy(
                    Circuits_List_Items_Container_Transform,
                    First_Item_Delete_Reference,
                    Circuits_Previous_Records_Table_Reference
                    .Get_Rows_List_Count()
                    );

                Items_Creator Local_Items_Creator
                                = new();

                // The earlier rows are inserted at index 0. The list keeps the same number of
                // items while its window moves one batch up.
                Local_Items_Creator.Create(
                    Circuits_List_Items_Container_Transform,
                    Circuits_Previous_Records_Table_Reference, 0
                    );

                return true;
            }
        }
    }
}
