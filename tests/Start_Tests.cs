// The start-up jobs: the host's scene on the Android path and on the editor path.
using System.IO;
using Assets.GameObjects.SQLite.Connection.Templates;
using Xunit;

namespace Tests
{
    public class Start_Tests
    {
        /// <summary>
        /// The exact text that "show" prints for the main menu. Each object sits on its own line,
        /// indented two spaces per level, so Main Camera and Grand Holder are roots and the six
        /// buttons are Main Menu's children. Tests compare whole screens against it, so any extra
        /// object on screen fails the comparison.
        /// </summary>
        private const string Main_Menu =
            "Main Camera\nGrand Holder\n  Main Menu\n    New Circuit Button\n    Browse Circuit Button\n" +
            "    Lessons Center Button\n    Help Center Button\n    About Button\n    Exit Button\n";

        [Fact]
        public void First_Start_Makes_The_User_Files_Folder_And_Shows_The_Main_Menu()
        {
            using (Program_Session Session = new Program_Session())
            {
                // Start returns what "show" prints right after the Starter is made, so on the
                // default Android path the menu must already be up. The queries then read what the
                // first start wrote: the compatible version, the 25 rows of the sample circuit's
                // component counts and the template file.
                Assert.Equal(Main_Menu, Session.Start());
                Assert.Equal("2018.08.01", Program_Session.Query(Session.System_Database_Path, "Select Version_String_Number_Column From Databases_Compatible_App_Table"));
                Assert.Equal(25L, Program_Session.Query(Path.Combine(Session.Circuits_Files_Folder_Path, "Sample Circuit Database.db"), "Select Count(*) From Components_Counts_Table"));
                Assert.True(File.Exists(Path.Combine(Session.Circuits_Files_Folder_Path, "Template Database.tmpdb")));
                Assert.True(Program_Session.Banner_Is_Shown());
            }
        }

        [Fact]
        public void The_Databases_Connection_Reads_A_Null_Value_As_Null_And_Each_Row_By_Its_Own_Type()
        {
            using (Program_Session Session = new Program_Session())
            {
                // The file sits in the session's temporary folder, so Dispose removes it. Query
                // opens it with Microsoft.Data.Sqlite, whose default mode creates a missing file.
                string Database_Path = Path.Combine(Session.External_Storage_Path, "Nulls.db");
                // One row has a null name and the other a null count, so each column is read once
                // with a value and once without.
                Program_Session.Query(Database_Path, "Create Table Nulls_Table (Name_Column TEXT, Count_Column INTEGER); Insert Into Nulls_Table Values (Null, 3), ('Clock', Null)");
                Connection Connection_Reference = new Connection();
                Connection_Reference.Open_Database(ref Database_Path);
                string Table_Query = "Select * From Nulls_Table";
                // The connection takes its path and queries by ref, so each must be held in a
                // local variable first.
                Table Table_Reference = Connection_Reference.Execute_Query_with_Return_Table_Ref(ref Table_Query);
                string Column_Query = "Select Name_Column From Nulls_Table";
                object Column_Reference = Connection_Reference.Execute_Query_with_Return_Column_Ref(ref Column_Query);
                Connection_Reference.Close_Database();
                // The expected count is a boxed int 3, so the test passes only if the table hands
                // back INTEGER values as int; a long would not be equal.
                Assert.Equal(new object[] { null, 3, "Clock", null }, new object[] { Table_Reference[0]["Name_Column"], Table_Reference[0]["Count_Column"], Table_Reference[1]["Name_Column"], Table_Reference[1]["Count_Column"] });
                // The single-value query yields the first row's Name_Column, which is the null
                // one.
                Assert.Null(Column_Reference);
            }
        }

        [Fact]
        public void Later_Start_With_The_Same_Version_Copies_Nothing_Again()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                // The flag is changed after the first start. If the second start copied the files
                // again, it would come back with another value instead of 1.
                Program_Session.Query(Session.System_Database_Path, "Update Help_Center_Flag_Table Set Flag = $0", 1);
                Assert.Equal(Main_Menu, Session.Start());
                Assert.Equal(1L, Program_Session.Query(Session.System_Database_Path, "Select Flag From Help_Center_Flag_Table"));
            }
        }

        [Fact]
        public void Stored_Data_Of_A_Newer_Version_Fails_The_Start_And_X_Ends_The_Program()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                // A stored version later than the program's makes the next start show the Blocker
                // and a Start-up Failed form instead of the menu.
                Program_Session.Query(Session.System_Database_Path, "Update Databases_Compatible_App_Table Set Version_String_Number_Column = $0", "2019.01.01");
                string Screen = Session.Start();
                Assert.Contains("  Blocker\n  Message Form\n    Internal Bar w App Destroyer\n      Title Holder \"Start-up Failed\"", Screen);
                Assert.DoesNotContain("Main Menu", Screen);
                // The close button on the App Destroyer bar ends the program, which the player
                // records in Has_Quit.
                Session.Execute("tap Grand Holder/Message Form/Internal Bar w App Destroyer/Close Button");
                Assert.True(Session.Player_Reference.Has_Quit);
            }
        }

        [Fact]
        public void Stored_Data_Of_An_Older_Version_Is_Updated_After_Proceed_And_The_Program_Starts_Again()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                string Circuit_Database_Path = Path.Combine(Session.Circuits_Files_Folder_Path, "Sample Circuit Database.db");
                // Three steps make the data look older: an earlier version string, the count rows
                // of flip-flops, clocks and seven-segment displays deleted, and the clocks' delays
                // table dropped. This leaves the updater something to restore.
                Program_Session.Query(Session.System_Database_Path, "Update Databases_Compatible_App_Table Set Version_String_Number_Column = $0", "2018.05.23");
                Program_Session.Query(Circuit_Database_Path, "Delete From Components_Counts_Table Where Components_Type_Column Like $0 Or Components_Type_Column In ($1, $2)", "%Flip Flop%", "Clock", "Seven Segment Display");
                Program_Session.Query(Circuit_Database_Path, "Drop Table Clocks_Oscillations_Delays_Counts_Table");
                Assert.Contains("  UFF Databases Updater Notification Form\n", Session.Start());
                string Details_Screen = Session.Execute("tap Grand Holder/UFF Databases Updater Notification Form/Body/Buttons/View Details Button", "show");
                Assert.Contains("Title Holder \"Updates Details Form\"", Details_Screen);
                Assert.Contains("* Databases will be prepared for Clock.", Details_Screen);
                // Closing the details form leads back to the notification form, with the Blocker
                // still in place.
                string Closed_Screen = Session.Execute("tap Grand Holder/Message Form/Internal Bar w Form Destroyer/Close Button", "show");
                Assert.DoesNotContain("Updates Details Form", Closed_Screen);
                Assert.Contains("  Blocker\n  UFF Databases Updater Notification Form\n", Closed_Screen);
                Assert.Contains("Message Holder \"Updating...\"", Session.Execute("tap Grand Holder/UFF Databases Updater Notification Form/Body/Buttons/Proceed Button", "show"));
                // At 1/60 s a frame, 270 frames are 4.5 s on the player's clock, enough for the
                // countdown to reach "Restart in 3...". The next 300 frames (5 s) bring the main
                // menu back.
                Assert.Contains("Message Holder \"Restart in 3...\"", Session.Execute("frames 270", "show"));
                Assert.Equal(Main_Menu, Session.Execute("frames 300", "show"));
                // After the update the version matches the program's again, all 25 count rows are
                // back, and the clocks' table exists again but is empty.
                Assert.Equal("2018.08.01", Program_Session.Query(Session.System_Database_Path, "Select Version_String_Number_Column From Databases_Compatible_App_Table"));
                Assert.Equal(25L, Program_Session.Query(Circuit_Database_Path, "Select Count(*) From Components_Counts_Table"));
                Assert.Equal(0L, Program_Session.Query(Circuit_Database_Path, "Select Count(*) From Clocks_Oscillations_Delays_Counts_Table"));
                // Only the handler of the restarted scene takes the next exception.
                File.Delete(Session.System_Database_Path);
                Assert.Contains("Title Holder \"Action Blocked\"", Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button", "show"));
            }
        }

        [Theory]
        [InlineData("denied", false)]
        [InlineData("granted", true)]
        public void Above_API_Level_22_The_Storage_Permission_Decides_The_Start(string Permission, bool Starts)
        {
            // With API level 23, the permission value alone decides the start: "denied" must give
            // Start-up Failed and "granted" the main menu. Each outcome is checked both ways.
            using (Program_Session Session = new Program_Session(Api_Level: "23", Permission: Permission))
            {
                Session.Start();
                // The screen is read two frames after Start rather than from Start's own output.
                string Screen = Session.Execute("frames 2", "show");
                Assert.Equal(Starts, Screen == Main_Menu);
                Assert.Equal(!Starts, Screen.Contains("Title Holder \"Start-up Failed\""));
            }
        }

        [Fact]
        public void An_Exception_After_The_Start_Blocks_The_Program_And_Is_Written_Down()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                // Deleting the system database makes the Browse tap's work throw once it reads
                // that database.
                File.Delete(Session.System_Database_Path);
                string Screen = Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button", "show");
                // The screen is cut from "Grand Holder" up to the Close Button line. Substring
                // takes the close button's index minus the start as the length, so only the
                // Blocker and the Action Blocked title are compared.
                Assert.Equal("Grand Holder\n  Blocker\n  Message Form\n    Internal Bar w App Destroyer\n      Title Holder \"Action Blocked\"\n", Screen.Substring(Screen.IndexOf("Grand Holder"), Screen.IndexOf("      Close Button") - Screen.IndexOf("Grand Holder")));
                // The written-down exception goes to a text file in the user files folder and must
                // begin with a dashed line and its header.
                Assert.StartsWith("---------------------------\nEXCEPTION STATEMENT", File.ReadAllText(Path.Combine(Session.User_Files_Folder_Path, "Exception Statements File.txt")));
            }
        }

        [Fact]
        public void Start_On_The_Editor_Path_Shows_The_Main_Menu_At_Once()
        {
            using (Program_Session Session = new Program_Session(Platform: "WindowsEditor"))
            {
                Assert.Equal(Main_Menu, Session.Start());
                // No folder is made in the external storage on the editor path.
                // User_Files_Folder_Path would throw here, since Single finds no directory.
                Assert.Empty(Directory.GetDirectories(Session.External_Storage_Path));
            }
        }
    }
}
