// The circuits: New Circuit from the menu, and the circuits list's browse, search, paging, view,
// edit, rename and delete.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each test opens its own Program_Session and disposes of it at the end. When a call to
    /// Execute ends in show, its text is compared with whole screens, so the taps and types before
    /// show add nothing to it. A screen lists one object per line, indented two spaces per level
    /// under Grand Holder, with the text the object shows in quotes.
    /// </summary>
    public class Circuits_Tests
    {
        /// <summary>
        /// Paths name each object from the scene root, joined by '/'. In a type command the text to
        /// enter follows the field's path after a space, and nothing after the path empties the
        /// field.
        /// </summary>
        private const string Name_Form = "Grand Holder/New Circuit Name Form/Body/";

        private const string Rename_Form = "Grand Holder/Rename Circuit Form/Body/";

        /// <summary>
        /// Items are addressed by their place in the list as Item[n], counted from 0.
        /// </summary>
        private const string Items = "Grand Holder/Circuits List/Items Container/";

        private const string Search_Field = "Grand Holder/Circuits List Action Bar/Input Field Holder";

        /// <summary>
        /// Makes a circuit through the New Circuit form and goes back to the menu.
        /// </summary>
        internal static void Create_Circuit(Program_Session Session, string Name)
        {
            // The Back tap leaves the editor, so the caller's next command (a tap on Browse)
            // starts from the main menu.
            Session.Open_New_Circuit(Name);
            Session.Execute("tap Grand Holder/Editable Circuit Bar/Back Button");
        }

        /// <summary>
        /// Opens the menu of the list's item that shows the name, and taps one of its choices.
        /// </summary>
        private static string Choose(Program_Session Session, string Name, string Choice)
        {
            // The screen up to the first quoted occurrence of the name holds one Name Text Holder
            // for each item above it plus the item's own, so the count less one is its index. With
            // Alpha and Sample Circuit listed, the text before "Sample Circuit" holds two, giving
            // Item[1]. A name that is not shown leaves the whole screen, which points at the last
            // item.
            int Item_Index = Regex.Matches(Session.Execute("show").Split("\"" + Name + "\"")[0], "Name Text Holder").Count - 1;
            // The item's Menu Button opens the Circuits List Item Menu, and the button there named
            // by the choice is tapped. The screen after it is returned.
            return Session.Execute("tap " + Items + "Item[" + Item_Index + "]/Menu Button", "tap Grand Holder/Circuits List Item Menu/" + Choice, "show");
        }

        private static string Names(string Screen)
        {
            // Gives the names in screen order, joined by commas without spaces, for example
            // "Alpha,Sample Circuit". A screen without items gives an empty string.
            return string.Join(",", Regex.Matches(Screen, "Name Text Holder \"([^\"]*)\"").Select(Each_Match => Each_Match.Groups[1].Value));
        }

        [Fact]
        public void New_Circuit_Refuses_Bad_Names_And_Opens_The_Editor_On_A_Good_One()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                // The form opens right after a Blocker, and both are direct children of Grand
                // Holder.
                Assert.Contains("  Blocker\n  New Circuit Name Form\n", Session.Execute("tap Grand Holder/Main Menu/New Circuit Button", "show"));
                Assert.Contains("Error Message Holder \"Empty Name Error Message Holder\"", Session.Execute("tap " + Name_Form + "OK Button", "show"));
                Assert.Contains("\"Circuit Proposed Name with Invalid Char Error Message Holder\"", Session.Execute("type " + Name_Form + "Input Field A-1", "tap " + Name_Form + "OK Button", "show"));
                // The duplicate check ignores case: sample CIRCUIT matches the stored Sample
                // Circuit.
                Assert.Contains("\"Duplicate Name Error Message Holder\"", Session.Execute("type " + Name_Form + "Input Field sample CIRCUIT", "tap " + Name_Form + "OK Button", "show"));
                // There is still one row, the Sample Circuit present from the start, so none of
                // the refused names was stored.
                Assert.Equal(1L, Program_Session.Query(Session.System_Database_Path, "Select Count(*) From Circuits_Table"));
                string Editor_Screen = Session.Execute("type " + Name_Form + "Input Field My Adder 2", "tap " + Name_Form + "OK Button", "show");
                // A good name closes the form and opens the editor on the new circuit, whose
                // object takes the circuit's name.
                Assert.StartsWith("Main Camera\nGrand Holder\n  Editor Event Area\n  My Adder 2\n    Components Holder\n    Wires Holder\n  Editable Circuit Bar\n    Back Button\n", Editor_Screen);
                Assert.Contains("  Help Center\n    Introduction\n", Editor_Screen);
                Assert.Equal(1L, Program_Session.Query(Session.System_Database_Path, "Select Count(*) From Circuits_Table Where Name_Column = 'My Adder 2'"));
                // Each circuit has its own database file named "<name> Database.db" in the
                // circuits files folder. A new one starts with 25 rows in Components_Counts_Table.
                Assert.Equal(25L, Program_Session.Query(Path.Combine(Session.Circuits_Files_Folder_Path, "My Adder 2 Database.db"), "Select Count(*) From Components_Counts_Table"));
                // Player_Reference.Exceptions holds the exceptions the player logged, and none may
                // occur in the whole run.
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void New_Circuit_Form_Closes_By_Its_Button_Or_Its_Blocker()
        {
            using (Program_Session Session = new Program_Session())
            {
                string Menu_Screen = Session.Start();
                // Start returned the menu screen, so equality shows that closing removed both the
                // form and its Blocker.
                Assert.Equal(Menu_Screen, Session.Execute("tap Grand Holder/Main Menu/New Circuit Button", "tap Grand Holder/New Circuit Name Form/Internal Bar w Form Destroyer/Close Button", "show"));
                Assert.Equal(Menu_Screen, Session.Execute("tap Grand Holder/Main Menu/New Circuit Button", "tap Grand Holder/Blocker", "show"));
            }
        }

        [Fact]
        public void Browse_Lists_The_Circuits_In_Order_Or_No_Items_And_Back_Returns()
        {
            using (Program_Session Session = new Program_Session())
            {
                string Menu_Screen = Session.Start();
                Create_Circuit(Session, "Alpha");
                string List_Screen = Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button", "show");
                // The list is sorted by name, so Alpha comes before Sample Circuit.
                Assert.Equal("Alpha,Sample Circuit", Names(List_Screen));
                Assert.Contains("  Circuits List Action Bar\n    Back Button\n    Input Field Holder \"\"\n    Magnifying Glass\n", List_Screen);
                Assert.Equal(Menu_Screen, Session.Execute("tap Grand Holder/Circuits List Action Bar/Back Button", "show"));
                // Query runs SQL straight on the database file, so the rows vanish without the
                // program being told. Browsing again shows that the list reads the table afresh.
                Program_Session.Query(Session.System_Database_Path, "Delete From Circuits_Table");
                // With no circuits at all, the action bar holds an Empty List Text Holder where
                // the search field was. This differs from the list emptied by deleting in the
                // delete test.
                Assert.Contains("  Circuits List\n    No Items Text Holder \"\"\n  Circuits List Action Bar\n    Back Button\n    Empty List Text Holder \"\"\n", Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button", "show"));
            }
        }

        [Fact]
        public void Search_Shows_The_Names_That_Contain_The_Text_Ignoring_Case()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                Create_Circuit(Session, "Half Adder");
                Create_Circuit(Session, "Counter");
                Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button");
                // Search matches any part of a name without regard to case: ADD finds Half Adder,
                // not Counter.
                Assert.Equal("Half Adder", Names(Session.Execute("type " + Search_Field + " ADD", "show")));
                Assert.Contains("No Items Text Holder", Session.Execute("type " + Search_Field + " xyz", "show"));
                // Text with umlauts finds nothing and still shows the No Items text.
                Assert.Contains("No Items Text Holder", Session.Execute("type " + Search_Field + " äöü", "show"));
                // Typing nothing clears the search and brings back every name, in name order.
                Assert.Equal("Counter,Half Adder,Sample Circuit", Names(Session.Execute("type " + Search_Field, "show")));
            }
        }

        [Fact]
        public void Dragging_The_List_Pages_Through_Later_And_Earlier_Names_With_And_Without_Search()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                for (int Each_Number = 0; Each_Number < 60; Each_Number++)
                {
                    // $0 is filled with the third argument. Two-digit numbers keep Page 00 to Page
                    // 59 in number order when sorted as names, and all 60 sort before Sample
                    // Circuit, giving 61 names.
                    Program_Session.Query(Session.System_Database_Path, "Insert Into Circuits_Table Values ($0, '')", "Page " + Each_Number.ToString("00"));
                }
                Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button");
                // The list is 1770 high: (1770 / 75 + 1) * 2 = 48 names at once, 24 more at a time.
                Assert.StartsWith("Page 00,", Names(Session.Execute("drag " + Items + "Item[3] 0 1000", "show")));
                // A positive y drag moves toward later names and a negative one toward earlier
                // names. At most 48 names are shown, so at the end of 61 the list starts at index
                // 61 - 48 = 13, Page 13, and ends at Sample Circuit.
                string Later_Names = Names(Session.Execute("drag " + Items + "Item[3] 0 1500", "show"));
                Assert.StartsWith("Page 13,", Later_Names);
                Assert.EndsWith("Page 59,Sample Circuit", Later_Names);
                // Dragging back far enough returns to the first page, starting at Page 00.
                Assert.StartsWith("Page 00,", Names(Session.Execute("drag " + Items + "Item[3] 0 -3000", "show")));
                Session.Execute("type " + Search_Field + " PAGE");
                // With the search, the 60 Page names match but Sample Circuit does not, so the
                // last 48 start at 60 - 48 = 12, Page 12, and end at Page 59.
                string Matching_Names = Names(Session.Execute("drag " + Items + "Item[3] 0 2500", "show"));
                Assert.StartsWith("Page 12,", Matching_Names);
                Assert.EndsWith(",Page 59", Matching_Names);
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void View_Shows_The_Circuit_Read_Only_And_Back_Returns_To_The_Menu()
        {
            using (Program_Session Session = new Program_Session())
            {
                string Menu_Screen = Session.Start();
                Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button");
                // Choose returns the screen after View. Equality shows that the read-only bar
                // stands in place of the editor bar and that nothing else is on screen.
                Assert.Equal("Main Camera\nGrand Holder\n  Viewer Event Area\n  Sample Circuit\n    Components Holder\n    Wires Holder\n  Not Editable Circuit Bar\n    Back Button\n    Text Holder\n    Lessons Center Button\n    Help Center Button\n    Info Button\n",
                    Choose(Session, "Sample Circuit", "View"));
                // Program_Session.Circuit holds the shown circuit, which the viewer places at z
                // 100.
                Assert.Equal(100f, Program_Session.Circuit.position.z);
                Assert.Equal(Menu_Screen, Session.Execute("tap Grand Holder/Not Editable Circuit Bar/Back Button", "show"));
            }
        }

        [Fact]
        public void Edit_Reopens_The_Circuit_In_The_Editor_At_Its_Stored_Position()
        {
            using (Program_Session Session = new Program_Session())
            {
                string Menu_Screen = Session.Start();
                // The stored position lives in the circuit's own database, so it is updated before
                // the list opens the circuit.
                Program_Session.Query(Path.Combine(Session.Circuits_Files_Folder_Path, "Sample Circuit Database.db"), "Update Circuit_Position_Table Set Position_X_Column = 40, Position_Y_Column = -20, Position_Z_Column = 300");
                Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button");
                Assert.StartsWith("Main Camera\nGrand Holder\n  Editor Event Area\n  Sample Circuit\n    Components Holder\n    Wires Holder\n  Editable Circuit Bar\n    Back Button\n", Choose(Session, "Sample Circuit", "Edit"));
                UnityEngine.Vector3 Position = Program_Session.Circuit.position;
                // The tuple compares all three coordinates in one assertion.
                Assert.Equal((40f, -20f, 300f), (Position.x, Position.y, Position.z));
                Assert.Equal(Menu_Screen, Session.Execute("tap Grand Holder/Editable Circuit Bar/Back Button", "show"));
            }
        }

        [Fact]
        public void Rename_Refuses_Bad_Names_Allows_A_Case_Change_And_Renames_Row_File_And_Item()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                Create_Circuit(Session, "Alpha");
                Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button");
                // The rename form opens with the current name in its field.
                Assert.Contains("Input Field \"Alpha\"", Choose(Session, "Alpha", "Rename"));
                Assert.Contains("\"Empty Name Error Message Holder\"", Session.Execute("type " + Rename_Form + "Input Field", "tap " + Rename_Form + "OK Button", "show"));
                Assert.Contains("\"Circuit Proposed Name with Invalid Char Error Message Holder\"", Session.Execute("type " + Rename_Form + "Input Field A.", "tap " + Rename_Form + "OK Button", "show"));
                // Another circuit's name in another case counts as a duplicate.
                Assert.Contains("\"Duplicate Name Error Message Holder\"", Session.Execute("type " + Rename_Form + "Input Field SAMPLE circuit", "tap " + Rename_Form + "OK Button", "show"));
                // Changing only the case of the circuit's own name is not a duplicate: the form
                // and its Blocker close, and the list shows ALPHA.
                string Case_Screen = Session.Execute("type " + Rename_Form + "Input Field ALPHA", "tap " + Rename_Form + "OK Button", "show");
                Assert.DoesNotContain("Rename Circuit Form", Case_Screen);
                Assert.DoesNotContain("Blocker", Case_Screen);
                Assert.Equal("ALPHA,Sample Circuit", Names(Case_Screen));
                Choose(Session, "ALPHA", "Rename");
                // After the rename to Zeta the list is sorted again, so Zeta moves after Sample
                // Circuit.
                Assert.Equal("Sample Circuit,Zeta", Names(Session.Execute("type " + Rename_Form + "Input Field Zeta", "tap " + Rename_Form + "OK Button", "show")));
                Assert.Equal("Zeta", Program_Session.Query(Session.System_Database_Path, "Select Name_Column From Circuits_Table Where Name_Column <> 'Sample Circuit'"));
                // The database file is renamed with the circuit: Zeta Database.db is there, no
                // file with an old name is left, and the template file stays.
                Assert.Equal(new[] { "Sample Circuit Database.db", "Template Database.tmpdb", "Zeta Database.db" }, Directory.GetFiles(Session.Circuits_Files_Folder_Path).Select(Path.GetFileName).OrderBy(Each_Name => Each_Name));
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void Delete_Asks_First_Then_Removes_Row_File_And_Item_Until_No_Items()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button");
                string List_Screen = Session.Execute("show");
                // The doubled backslash makes the expected text hold a backslash followed by n, as
                // the screen writes it, and the name is expected in single quotes.
                Assert.Contains("Message Holder \"   Are you sure you want to delete\\n'Sample Circuit'?\"", Choose(Session, "Sample Circuit", "Delete"));
                // No closes the question and leaves the list as it was.
                Assert.Equal(List_Screen, Session.Execute("tap Grand Holder/Delete Circuit Decision Form/Body/Buttons/No Button", "show"));
                // Tapping the Blocker closes the item menu as well. Item[0] is the only item,
                // Sample Circuit.
                Assert.Equal(List_Screen, Session.Execute("tap " + Items + "Item[0]/Menu Button", "tap Grand Holder/Blocker", "show"));
                Choose(Session, "Sample Circuit", "Delete");
                // After the last circuit is deleted, the list keeps an empty Items Container with
                // its No Items text, and the search field stays. This differs from browsing an
                // empty table in the browse test.
                Assert.Contains("  Circuits List\n    Items Container\n    No Items Text Holder \"\"\n  Circuits List Action Bar\n    Back Button\n    Input Field Holder \"\"\n",
                    Session.Execute("tap Grand Holder/Delete Circuit Decision Form/Body/Buttons/Yes Button", "show"));
                Assert.Equal(0L, Program_Session.Query(Session.System_Database_Path, "Select Count(*) From Circuits_Table"));
                // The circuit's database file is deleted along with its row.
                Assert.False(File.Exists(Path.Combine(Session.Circuits_Files_Folder_Path, "Sample Circuit Database.db")));
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }
    }
}
