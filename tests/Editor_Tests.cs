// The circuit editor: the components palette, moving, selecting, rotating, renaming and deleting
// components, clocks' counts, panning and pinching, saving and reopening, the bar's Back, Info,
// Help Center and Lessons Center.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class Editor_Tests
    {
        /// <summary>
        /// Every path prefix ends in a slash, so a child's name can be added straight after it to
        /// form the full object path that the tap, drag and type commands take.
        /// </summary>
        private const string Bar = "Grand Holder/Editable Circuit Bar/";

        private const string Palette = "Grand Holder/Components List/List/Displayer/";

        private const string Components = "Grand Holder/A/Components Holder/";

        private const string Component_Bar = "Grand Holder/Component wout Unusual Properties Bar/";

        private const string Clock_Bar = "Grand Holder/Clock Action Bar/";

        private const string Rename_Form = "Grand Holder/Rename Component wout Unusual Properties Form/Body/";

        private const string Count_Form = "Grand Holder/Clock Oscillations Delays New Count Form/Body/";

        /// <summary>
        /// Each row starts with a palette item's name, and the buttons under that item follow it: 4
        /// + 8 + 3 + 5 + 5 makes the 25 components. The order also fixes the generated names when
        /// the rows are placed in turn: Clock becomes Component-1, And Gate becomes Component-5 and
        /// Seven Segment Display becomes Component-15.
        /// </summary>
        private static readonly string[][] Palette_Buttons =
        {
            new[] { "Inputs Item", "Clock", "High Constant Provider", "Low Constant Provider", "Switch" },
            new[] { "Logic Gates Item", "And Gate", "Buffer Gate", "Nand Gate", "Nor Gate", "Not Gate", "Or Gate", "Xnor Gate", "Xor Gate" },
            new[] { "Outputs Item", "Bulb", "Four Lead Display", "Seven Segment Display" },
            new[] { "Basic Flip Flops Item", "Basic D Flip Flop", "Basic JK Flip Flop", "Basic SR Nand Flip Flop", "Basic SR Nor Flip Flop", "Basic T Flip Flop" },
            new[] { "Flip Flops w PRE and CLR Item", "D Flip Flop w PRE and CLR", "JK Flip Flop w PRE and CLR", "SR Nand Flip Flop w PRE and CLR", "SR Nor Flip Flop w PRE and CLR", "T Flip Flop w PRE and CLR" }
        };

        /// <summary>
        /// Starts the program and makes the new circuit "A" in the editor, the help centre closed.
        /// </summary>
        private static Program_Session Open_Editor()
        {
            // The caller owns the returned session and must dispose it, as each test does with a
            // using block.
            Program_Session Session = new Program_Session();
            Session.Start();
            Session.Open_New_Circuit("A");
            return Session;
        }

        /// <summary>
        /// Opens the palette, drags a button down by Distance pixels and lets go, closes the palette.
        /// </summary>
        private static string Place(Program_Session Session, string Item, string Button, int Distance = -900)
        {
            // The first Plus tap opens the palette and the second closes it again. The drag moves
            // the button 0 pixels across and Distance pixels vertically. The default of -900 drops
            // it clear of the palette, while -100 still lands on the palette and places nothing.
            return Session.Execute("tap " + Bar + "Plus Button", "drag " + Palette + Item + "/" + Button + " Button 0 " + Distance, "tap " + Bar + "Plus Button", "show");
        }

        private static string Select(Program_Session Session, string Name)
        {
            // Five frames run between the double-tap and the show, and the returned text is that
            // dump.
            return Session.Execute("double-tap " + Components + Name, "frames 5", "show");
        }

        private static object Query(Program_Session Session, string Statement)
        {
            // The file is named after the circuit "A" that Open_Editor creates. The result's type
            // follows the column that is read: counts compare equal to long values, while the Y
            // position comes back as a string that has to be parsed.
            return Program_Session.Query(Path.Combine(Session.Circuits_Files_Folder_Path, "A Database.db"), Statement);
        }

        private static Transform Find(string Name)
        {
            // A null name returns the circuit's own transform. Otherwise only the direct children
            // of the circuit's first child are searched, and First throws
            // InvalidOperationException when no child has that name.
            Transform Circuit = Program_Session.Circuit;
            return Name == null ? Circuit : Enumerable.Range(0, Circuit.GetChild(0).childCount).Select(Circuit.GetChild(0).GetChild).First(Each_Child => Each_Child.name == Name);
        }

        private static string Reopen(Program_Session Session)
        {
            // Back leads straight to the main menu only when nothing is left unsaved, so callers
            // save or discard their changes first. Otherwise the confirmation form appears and the
            // later taps miss. The first entry in the circuits list is the one that gets opened.
            return Session.Execute("tap " + Bar + "Back Button", "tap Grand Holder/Main Menu/Browse Circuit Button",
                "tap Grand Holder/Circuits List/Items Container/Item[0]/Menu Button", "tap Grand Holder/Circuits List Item Menu/Edit", "show");
        }

        [Fact]
        public void Palette_Places_Each_Of_The_25_Components_Discards_A_Drop_On_Itself_And_Blocks_At_The_Maximum()
        {
            using (Program_Session Session = Open_Editor())
            {
                // The first tap opens the palette. Its first item lists the Clock Button first.
                Assert.Contains("  Components List\n    List\n      Displayer\n        Inputs Item\n          Clock Button\n", Session.Execute("tap " + Bar + "Plus Button", "show"));
                // A second tap closes the palette again.
                Assert.DoesNotContain("Components List", Session.Execute("tap " + Bar + "Plus Button", "show"));
                // A drag of only 100 pixels ends on the palette itself, so no component appears
                // and no row is written.
                Assert.DoesNotContain("Component-1", Place(Session, "Logic Gates Item", "And Gate", -100));
                Assert.Equal(0L, Query(Session, "Select Count(*) From Components_Names_and_Types_Table"));
                // Screen keeps only the last placement's dump, which by then holds all 25
                // components.
                string Screen = "";
                foreach (string[] Each_Item in Palette_Buttons)
                {
                    // Skip(1) passes over the item name at the head of each row.
                    foreach (string Each_Button in Each_Item.Skip(1))
                    {
                        Screen = Place(Session, Each_Item[0], Each_Button);
                    }
                }
                // Component-1 is the Clock, with one lead and an oscillations delays count of 1.
                Assert.Contains("      Component-1 [Image File]\n        Text Holder \"Component-1\"\n        Lead [Images File]\n        Oscillations Delays Count Text Holder \"1\"\n", Screen);
                // Component-5 is the And Gate and has exactly three leads. Requiring Component-6
                // to follow directly rules out a fourth lead.
                Assert.Contains("      Component-5 [Image File]\n        Text Holder \"Component-5\"\n" + string.Concat(Enumerable.Repeat("        Lead [Images File]\n", 3)) + "      Component-6", Screen);
                // Component-15 is the Seven Segment Display (4 inputs + 8 gates + 3 outputs). It
                // shows image File_0 and has eight leads.
                Assert.Contains("      Component-15 [Image File_0]\n        Text Holder \"Component-15\"\n" + string.Concat(Enumerable.Repeat("        Lead [Images File]\n", 8)) + "      Component-16", Screen);
                // There is one counts row per type, and each holds a count of 1.
                Assert.Equal(25L, Query(Session, "Select Count(*) From Components_Counts_Table Where Count_Column = 1"));
                // The joins require every named component to have both a position row and a
                // rotation row, and every rotation must be 0.
                Assert.Equal(25L, Query(Session, "Select Count(*) From Components_Names_and_Types_Table Join Components_Positions_Table On Name_Column = Component_Name_Column Join Components_Rotations_Z_Table Using (Component_Name_Column) Where Z_Column = 0"));
                // Only the Clock has a row here, and it starts at a count of 1.
                Assert.Equal("Component-1", Query(Session, "Select Clock_Name_Column From Clocks_Oscillations_Delays_Counts_Table Where Simulated_Time_Units_Count_Column = 1"));
                // Lowering Number_Max_Column to the 25 names already used makes the next placement
                // go over it.
                Query(Session, "Update Cmpnents_Names_Gnertor_Mtrials_Table Set Number_Max_Column = 25");
                // The drop is refused with an Action Blocked form.
                Assert.Contains("Title Holder \"Action Blocked!\"", Place(Session, "Logic Gates Item", "Or Gate"));
                // No 26th component was written.
                Assert.Equal(25L, Query(Session, "Select Count(*) From Components_Names_and_Types_Table"));
            }
        }

        [Fact]
        public void Moving_A_Component_Is_Written_By_Save()
        {
            using (Program_Session Session = Open_Editor())
            {
                Place(Session, "Logic Gates Item", "And Gate");
                // Drags Component-1 by (100, 40) from its drop point at (0, -125).
                Session.Execute("drag " + Components + "Component-1 100 40");
                // The move is not written yet, so Y still holds the drop point's -125.
                Assert.Equal(-125.0, double.Parse((string)Query(Session, "Select Local_Position_Y_Column From Components_Positions_Table")));
                Session.Execute("tap " + Bar + "Update Record Button");
                // After the save the row holds 0 + 100 = 100 and -125 + 40 = -85.
                Assert.Equal("100,-85", Query(Session, "Select Local_Position_X_Column || ',' || Local_Position_Y_Column From Components_Positions_Table"));
            }
        }

        [Fact]
        public void Selection_Shows_The_Bar_And_Marker_Rotates_Renames_Deletes_And_Back_Deselects()
        {
            using (Program_Session Session = Open_Editor())
            {
                Place(Session, "Logic Gates Item", "And Gate");
                Place(Session, "Logic Gates Item", "Not Gate");
                // Selecting Component-2 first lets the later checks show that a new selection
                // moves the marker rather than adding a second one.
                Select(Session, "Component-2");
                string Screen = Select(Session, "Component-1");
                // The component bar takes the place of the editable circuit bar, and its text
                // holder is empty.
                Assert.Contains("  Component wout Unusual Properties Bar\n    Back Button\n    Component Text Holder \"\"\n    Rename Button\n    Rotate Button\n    Delete Button\n", Screen);
                // The marker is added as the last child of the selected component, after the And
                // gate's three leads.
                Assert.Contains("Text Holder \"Component-1\"\n" + string.Concat(Enumerable.Repeat("        Lead [Images File]\n", 3)) + "        Marker\n", Screen);
                // Splitting on "Marker" and dropping the first piece leaves one piece per
                // occurrence, so exactly one marker exists.
                Assert.Single(Screen.Split("Marker").Skip(1));
                Assert.DoesNotContain("Editable Circuit Bar", Screen);
                // This single Rotate tap is what the save later records as 270.
                Session.Execute("tap " + Component_Bar + "Rotate Button", "tap " + Component_Bar + "Rename Button");
                // Nothing follows the path in the type command, so an empty name is entered.
                Assert.Contains("Error Message Holder \"Empty Name Error Message Holder\"", Session.Execute("type " + Rename_Form + "Input Field ", "tap " + Rename_Form + "OK Button", "show"));
                // An underscore counts as an invalid character.
                Assert.Contains("Error Message Holder \"Component Proposed Name with Invalid Char Error Message Holder\"", Session.Execute("type " + Rename_Form + "Input Field a_b", "tap " + Rename_Form + "OK Button", "show"));
                // The duplicate check ignores case, so component-2 clashes with Component-2.
                Assert.Contains("Error Message Holder \"Duplicate Name Error Message Holder\"", Session.Execute("type " + Rename_Form + "Input Field component-2", "tap " + Rename_Form + "OK Button", "show"));
                // Entering the component's own current name closes the form with no error.
                Assert.DoesNotContain("Rename Component", Session.Execute("type " + Rename_Form + "Input Field Component-1", "tap " + Rename_Form + "OK Button", "show"));
                // Names may contain spaces.
                Session.Execute("tap " + Component_Bar + "Rename Button", "type " + Rename_Form + "Input Field Gate A", "tap " + Rename_Form + "OK Button");
                // The rename is already in the database before any save, and the row keeps the
                // type And Logic Gate.
                Assert.Equal("And Logic Gate", Query(Session, "Select Type_Column From Components_Names_and_Types_Table Where Name_Column = 'Gate A'"));
                // Back deselects the component. Its new name shows, the circuit bar returns and
                // the marker is gone.
                Screen = Session.Execute("tap " + Component_Bar + "Back Button", "show");
                Assert.Contains("      Gate A [Image File]\n        Text Holder \"Gate A\"\n", Screen);
                Assert.Contains("  Editable Circuit Bar\n", Screen);
                Assert.DoesNotContain("Marker", Screen);
                // Only after Update Record is the rotation read back.
                Session.Execute("tap " + Bar + "Update Record Button");
                // One rotation from 0 reads back as 270.
                Assert.Equal("270", "" + Query(Session, "Select Z_Column From Components_Rotations_Z_Table Where Component_Name_Column = 'Gate A'"));
                Select(Session, "Gate A");
                // Delete removes the component from the dump at once.
                Assert.DoesNotContain("Gate A", Session.Execute("tap " + Component_Bar + "Delete Button", "show"));
                // The sum of three subqueries is 0 only if the name row, the position row and the
                // rotation row are all gone.
                Assert.Equal(0L, Query(Session, "Select (Select Count(*) From Components_Names_and_Types_Table Where Name_Column = 'Gate A') + (Select Count(*) From Components_Positions_Table Where Component_Name_Column = 'Gate A') + (Select Count(*) From Components_Rotations_Z_Table Where Component_Name_Column = 'Gate A')"));
                // The type's count drops from 1 back to 0.
                Assert.Equal(0L, Query(Session, "Select Count_Column From Components_Counts_Table Where Components_Type_Column = 'And Logic Gate'"));
            }
        }

        [Fact]
        public void Clock_Bar_Changes_The_Count_Renames_And_Deletes_The_Clock()
        {
            using (Program_Session Session = Open_Editor())
            {
                Place(Session, "Inputs Item", "Clock");
                // A clock's bar adds Change Oscillations Delays Count Button to the buttons that
                // ordinary components have.
                Assert.Contains("  Clock Action Bar\n    Back Button\n    Clock Text Holder \"\"\n    Change Oscillations Delays Count Button\n    Rename Button\n    Rotate Button\n    Delete Button\n", Select(Session, "Component-1"));
                // The count form opens already filled with the clock's current count, 1.
                Assert.Contains("Input Field \"1\"", Session.Execute("tap " + Clock_Bar + "Change Oscillations Delays Count Button", "show"));
                Assert.Contains("Error Message Holder \"Empty Count Error Message Holder\"", Session.Execute("type " + Count_Form + "Input Field ", "tap " + Count_Form + "OK Button", "show"));
                // OK puts 7 on the clock's count text.
                Assert.Contains("Oscillations Delays Count Text Holder \"7\"", Session.Execute("type " + Count_Form + "Input Field 7", "tap " + Count_Form + "OK Button", "show"));
                // Clocks are renamed through their own Rename Clock Form, not through the
                // component form.
                Session.Execute("tap " + Clock_Bar + "Rename Button", "type Grand Holder/Rename Clock Form/Body/Input Field Clk", "tap Grand Holder/Rename Clock Form/Body/OK Button");
                Assert.Contains("      Clk [Image File]\n        Text Holder \"Clk\"\n", Session.Execute("tap " + Clock_Bar + "Back Button", "tap " + Bar + "Update Record Button", "show"));
                // The count row follows the rename to Clk and holds 7.
                Assert.Equal(7L, Query(Session, "Select Simulated_Time_Units_Count_Column From Clocks_Oscillations_Delays_Counts_Table Where Clock_Name_Column = 'Clk'"));
                Select(Session, "Clk");
                Assert.DoesNotContain("Clk", Session.Execute("tap " + Clock_Bar + "Delete Button", "show"));
                // Deleting the clock clears its count row, its name row and the Clock type count.
                Assert.Equal(0L, Query(Session, "Select Count(*) From Clocks_Oscillations_Delays_Counts_Table"));
                Assert.Equal(0L, Query(Session, "Select Count(*) From Components_Names_and_Types_Table"));
                Assert.Equal(0L, Query(Session, "Select Count_Column From Components_Counts_Table Where Components_Type_Column = 'Clock'"));
            }
        }

        [Fact]
        public void Pan_And_Pinch_Move_The_Circuit_Within_The_Depth_Bounds_And_Edit_Reopens_It_There()
        {
            using (Program_Session Session = Open_Editor())
            {
                // A new circuit starts at z 100.
                Assert.Equal(100f, Find(null).position.z);
                // The drag pans x and y by (200, 100).
                Session.Execute("drag Grand Holder/Editor Event Area 200 100", "pinch Grand Holder/Editor Event Area 3000");
                // The 3000 pinch leaves z at 100. Since a pinch of -300 raises z by 300 below,
                // this opposite-signed pinch is held at the 100 bound.
                Assert.Equal((200f, 100f, 100f), (Find(null).position.x, Find(null).position.y, Find(null).position.z));
                // The -300 pinch moves z from 100 to 400, and Update Record saves the result.
                Session.Execute("pinch Grand Holder/Editor Event Area -300", "tap " + Bar + "Update Record Button");
                Assert.Equal("200,100,400", Query(Session, "Select Position_X_Column || ',' || Position_Y_Column || ',' || Position_Z_Column From Circuit_Position_Table"));
                // Reopening shows the editor event area and circuit A first.
                Assert.StartsWith("Main Camera\nGrand Holder\n  Editor Event Area\n  A\n", Reopen(Session));
                // The reopened circuit sits at the saved position rather than at its starting z of
                // 100.
                Assert.Equal((200f, 100f, 400f), (Find(null).position.x, Find(null).position.y, Find(null).position.z));
            }
        }

        [Fact]
        public void Save_And_Reopen_Shows_The_Same_Components_Names_Positions_Rotations_And_Counts()
        {
            using (Program_Session Session = Open_Editor())
            {
                // The Xor Gate becomes Component-1 and the Clock becomes Component-2.
                Place(Session, "Logic Gates Item", "Xor Gate");
                Place(Session, "Inputs Item", "Clock");
                Session.Execute("drag " + Components + "Component-1 100 40");
                Select(Session, "Component-1");
                // A single rotation, saved below as 270.
                Session.Execute("tap " + Component_Bar + "Rotate Button", "tap " + Component_Bar + "Back Button");
                Select(Session, "Component-2");
                // All the changes are saved by one Update Record before reopening.
                Session.Execute("tap " + Clock_Bar + "Change Oscillations Delays Count Button", "type " + Count_Form + "Input Field 7", "tap " + Count_Form + "OK Button",
                    "tap " + Clock_Bar + "Rename Button", "type Grand Holder/Rename Clock Form/Body/Input Field Clk", "tap Grand Holder/Rename Clock Form/Body/OK Button",
                    "tap " + Clock_Bar + "Back Button", "tap " + Bar + "Update Record Button");
                string Screen = Reopen(Session);
                // After reopening, Clk keeps its count of 7.
                Assert.Contains("    Components Holder\n      Clk [Image File]\n        Text Holder \"Clk\"\n        Lead [Images File]\n        Oscillations Delays Count Text Holder \"7\"\n", Screen);
                Assert.Contains("      Component-1 [Image File]\n        Text Holder \"Component-1\"\n", Screen);
                // Traced: (0 + 100, -125 + 40) for position and 270 for the single rotation.
                Assert.Equal((100f, -85f, 270f), (Find("Component-1").localPosition.x, Find("Component-1").localPosition.y, Find("Component-1").eulerAngles.z));
                // The clock was never moved or rotated, so it stays at the drop point (0, -125)
                // with rotation 0.
                Assert.Equal((0f, -125f, 0f), (Find("Clk").localPosition.x, Find("Clk").localPosition.y, Find("Clk").eulerAngles.z));
            }
        }

        [Fact]
        public void Back_Asks_Only_With_Unsaved_Changes_And_Yes_Discards_Them()
        {
            using (Program_Session Session = Open_Editor())
            {
                // A main menu dump begins with these lines.
                string Menu_Screen = "Main Camera\nGrand Holder\n  Main Menu\n";
                Place(Session, "Logic Gates Item", "And Gate");
                // This unsaved move is what makes Back ask first.
                Session.Execute("drag " + Components + "Component-1 100 40");
                string Form_Screen = Session.Execute("tap " + Bar + "Back Button", "show");
                Assert.Contains("  Closing Circuit Decision Form\n    Internal Bar w Form Destroyer\n      Title Holder \"Confirm Action\"\n", Form_Screen);
                // No closes the form and keeps the editor.
                string Editor_Screen = Session.Execute("tap Grand Holder/Closing Circuit Decision Form/Body/Buttons/No Button", "show");
                Assert.Contains("  Editable Circuit Bar\n", Editor_Screen);
                Assert.DoesNotContain("Decision Form", Editor_Screen);
                // Yes leaves for the menu without saving.
                Assert.StartsWith(Menu_Screen, Session.Execute("tap " + Bar + "Back Button", "tap Grand Holder/Closing Circuit Decision Form/Body/Buttons/Yes Button", "show"));
                // The placement was written when it was made, but the move was discarded, so the
                // row still holds the drop point.
                Assert.Equal("0,-125", Query(Session, "Select Local_Position_X_Column || ',' || Local_Position_Y_Column From Components_Positions_Table"));
                // Reopening leaves nothing unsaved, so Back goes straight to the menu with no
                // form.
                Reopen(Session);
                Assert.StartsWith(Menu_Screen, Session.Execute("tap " + Bar + "Back Button", "show"));
            }
        }

        [Fact]
        public void Info_Help_Center_And_Lessons_Center_Open_Over_The_Editor_And_Lessons_Back_Returns_To_It()
        {
            using (Program_Session Session = Open_Editor())
            {
                Place(Session, "Logic Gates Item", "And Gate");
                // Line breaks inside a text show in the dump as backslash-n, so each object stays
                // on one line. The message counts the one And gate and no wires.
                Assert.Contains("Title Holder \"Circuit Information\"\n      Close Button\n    Body\n      Message Holder \"Name :\\nA\\n\\n *Components Count\t: 1\\n *Wires Count\t\t\t\t: 0\"\n",
                    Session.Execute("tap " + Bar + "Info Button", "show"));
                string Help_Screen = Session.Execute("tap Grand Holder/Message Form/Internal Bar w Form Destroyer/Close Button", "tap " + Bar + "Help Center Button", "show");
                Assert.Contains("  Editable Circuit Bar\n", Help_Screen);
                // The Help Center opens on its Introduction while the circuit bar stays shown.
                Assert.Contains("  Help Center\n    Introduction\n", Help_Screen);
                Assert.True(Program_Session.Banner_Is_Shown());
                Session.Execute("tap Grand Holder/Help Center/Introduction/Close Button Holder/Close Button", "tap " + Bar + "Lessons Center Button",
                    "tap Grand Holder/Lessons Center/Lessons List/Main Container/Category Item 1");
                // The banner is hidden once the Lessons Center is in use.
                Assert.False(Program_Session.Banner_Is_Shown());
                // When opened from the editor, the Lessons Center uses a bar whose Back leads to
                // the editor.
                Assert.Contains("  Lessons Center with Back Editable Circuit Bar\n    Back Button\n", Session.Execute("show"));
                Assert.Contains("      Lesson 1 Content\n  Lesson with Back Editable Circuit Bar\n", Session.Execute("tap Grand Holder/Lessons Center/Lessons List/Main Container/Subitems Container 1/Lesson Item 1", "show"));
                // Next steps from lesson 1 to lesson 2.
                Assert.Contains("Lesson 2 Content", Session.Execute("tap Grand Holder/Lesson with Back Editable Circuit Bar/Next Button", "show"));
                // The first Back closes the lesson and the second closes the Lessons Center,
                // returning to the editor.
                string Editor_Screen = Session.Execute("tap Grand Holder/Lesson with Back Editable Circuit Bar/Back Button", "tap Grand Holder/Lessons Center with Back Editable Circuit Bar/Back Button", "show");
                Assert.Contains("  A\n    Components Holder\n      Component-1 [Image File]\n", Editor_Screen);
                Assert.Contains("  Editable Circuit Bar\n    Back Button\n", Editor_Screen);
                Assert.DoesNotContain("  Lessons Center\n", Editor_Screen);
                // Back in the editor, the banner is shown again.
                Assert.True(Program_Session.Banner_Is_Shown());
            }
        }
    }
}
