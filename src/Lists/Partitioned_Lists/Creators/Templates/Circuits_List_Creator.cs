/*
 * Builds the circuits list. It instantiates the shared partitioned list prefab, works out how many
 * name rows fit and fetches twice that many circuit names from the system database. It then either
 * shows a no-items text or fills an items container, adds the scroll rect parts and tries to
 * attach a drag-driven updater. The connection is closed right after the fetch, before either
 * branch, so neither path leaves it open.
 */
using UnityEngine;

using Assets.GameObjects.User_Files_Folders.Templates;
using Assets.GameObjects.User_Files_Folders.System_Databases.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Names.Templates;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Scrollrect.Template;
using Assets.GameObjects.Lists.Partitioned_Lists.Properties.Script.Templates;


namespace Assets.GameObjects.Lists.Partitioned_Lists.Creators.Templates
{
    internal class Circuits_List_Creator : Creators_Base
    {
        public Circuits_List_Creator()
        {

        }


        internal void Create(Transform Grand_Holder_Transform_Ref)
        {
            GameObject Partitioned_List_Grand_Holder_Reference = base.Create(Grand_Holder_Transform_Ref);

                // The base method leaves Unity's default clone name, so the name is set here.
                Partitioned_List_Grand_Holder_Reference.name = "Circuits List";
            
            
            
            //Calculate Visible Items Count
            Assets.GameObjects.Lists.Partitioned_Lists.Properties.Template.Visible_Items_Count_Calculator Visible_Items_Count_Calculator_Reference = new Assets.GameObjects.Lists.Partitioned_Lists.Properties.Template.Visible_Items_Count_Calculator();

            // Height of one circuit name row, handed to the calculator together with the holder's
            // RectTransform.
            int Circuits_Name_Item_Height = 75;

            // If 8 rows of height 75 fit, Items_to_Display_Count becomes 16, so one extra
            // screenful is loaded beyond what is visible.
            int Visible_Items_Count_Reference = Visible_Items_Count_Calculator_Reference.Calculate(Partitioned_List_Grand_Holder_Reference.transform as RectTransform, Circuits_Name_Item_Height);


            //Get No of Items to Display
            int Items_to_Display_Count = (Visible_Items_Count_Reference * 2);



            //Create User Files Folder w Unknown Platform Path
            User_Files_Folder_w_Unknown_Platform_Path_Creator User_Files_Folder_w_Unknown_Platform_Path_Creator_Reference = new User_Files_Folder_w_Unknown_Platform_Path_Creator();

            string System_Database_Path = User_Files_Folder_w_Unknown_Platform_Path_Creator_Reference.Create_Path();


            //Create Connection
            Connection_Creator Connection_Creator_Reference = new Connection_Creator();

            Connection System_Database_Connection_Reference = Connection_Creator_Reference.Create(System_Database_Path);

                    
            //Get System Database Circuits Name Top Records
            Top_Records_Finder Top_Records_Finder_Reference = new Top_Records_Finder();

            // Items_to_Display_Count is passed by reference, so whatever value Find leaves in it
            // is what Try_to_Create receives later.
            Table Grand_Holder_System_Database_Table_Reference = Top_Records_Finder_Reference.Find(string.Empty, ref Items_to_Display_Count, System_Database_Connection_Reference);


            System_Database_Connection_Reference.Close_Database();



            //Empty Check
            if (Grand_Holder_System_Database_Table_Reference == null)
            {
                // A null table is the empty case. Only the no-items text is added, and the return
                // below skips the container, items, scroll rect and updater.
                Partitioned_Lists.Properties.No_Items_Text_Holder.Template.Creator Creator_Reference = new Partitioned_Lists.Properties.No_Items_Text_Holder.Template.Creator();

                Creator_Reference.Create(Partitioned_List_Grand_Holder_Reference);



                return;
            }



            
            //Create Items Container
            Partitioned_Lists.Properties.Items_Container.Templates.Creator Items_Container_Creator_Reference = new Partitioned_Lists.Properties.Items_Container.Templates.Creator();

            // The container is created under the list holder and returned so the item rows can be
            // parented to it.
            GameObject Items_Container_Reference = Items_Container_Creator_Reference.Create(Partitioned_List_Grand_Holder_Reference.transform);



            //Create Items
            Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates.Items_Creator Items_Creator_Reference = new Partitioned_Lists.Properties.Items.Circuits_Lists_Items.Templates.Items_Creator();

            Items_Creator_Reference.Create(Items_Container_Reference.transform, Grand_Holder_System_Database_Table_Reference, 0);



            //Create Scrollrect Struct
            Partitioned_Lists.Properties.Scrollrect.Template.Creator Scrollrect_Creator_Reference = new Partitioned_Lists.Properties.Scrollrect.Template.Creator();

            // The scroll rect setup runs after the items exist, and the updater is attempted last,
            // once the rest of the list is built.
            Scrollrect_Creator_Reference.Create(Partitioned_List_Grand_Holder_Reference);
            
            

            //Create Dragged Circuits List Updater Caller Struct
            Partitioned_Lists.Properties.Script.Templates.Dragged_Circuits_List_Updater_Caller_Creator Dragged_Circuits_List_Updater_Caller_Creator_Reference = new Partitioned_Lists.Properties.Script.Templates.Dragged_Circuits_List_Updater_Caller_Creator();

            Dragged_Circuits_List_Updater_Caller_Creator_Reference.Try_to_Create(Partitioned_List_Grand_Holder_Reference, ref Items_to_Display_Count);
        }
    }
}
