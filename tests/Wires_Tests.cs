// Wires in the circuit editor: creating one between two leads, selecting, recolouring, changing the
// type, deleting, dragging the middle line, following moved components, saving and reopening.
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the circuit editor through a Program_Session's commands to make, select, recolour,
    /// retype, delete, drag and save wires between an And gate and a Not gate. Each test checks up
    /// to three views of the result: the printed screen, the circuit's wire tables read in one
    /// query by Rows, and each line's geometry and colours read from the scene by Lines. Each test
    /// gets a fresh session from Open_Editor and disposes it. Some edits show in the scene at once
    /// but reach the database only after the bar's Update Record Button, so several tests compare
    /// rows before and after it.
    /// </summary>
    public class Wires_Tests
    {
        private const string Bar = "Grand Holder/Editable Circuit Bar/";

        private const string Wire_Bar = "Grand Holder/Wire Action Bar/";

        private const string Components = "Grand Holder/A/Components Holder/";

        private const string Wires = "Grand Holder/A/Wires Holder/";

        private const string Color_Form = "Grand Holder/Wire New Color Form/";

        /// <summary>
        /// Three line blocks with a plain Glow and no marker: what show prints for a wire that is
        /// neither selected nor driven.
        /// </summary>
        private static readonly string Unselected_Wire = Wire_Lines_Screen("");

        /// <summary>
        /// The same blocks with the glow's sprite shown, as for a wire on the Not gate's output,
        /// which is high while that gate's input is unwired.
        /// </summary>
        private static readonly string Glowing_Wire = Wire_Lines_Screen("", " [Image File]");

        /// <summary>
        /// Makes the new circuit "A" with an And gate (Component-1) and a Not gate (Component-2)
        /// and, unless told not to, the wire Wire-1 from the And gate's last lead to the Not gate's
        /// first; in the given culture, if any, from the start on.
        /// </summary>
        private static Program_Session Open_Editor(bool With_Wire = true, string Culture_Name = null)
        {
            // The session is returned undisposed; each caller's using block owns it and disposes
            // it at the end.
            Program_Session Session = new Program_Session();
            Session.Start();
            if (Culture_Name != null)
            {
                // Set after Start but before circuit "A" is made, so the editor's writing and
                // reading of that circuit, and the string.Format calls in Lines, run under this
                // culture.
                CultureInfo.CurrentCulture = new CultureInfo(Culture_Name);
            }
            Session.Open_New_Circuit("A");
            // The Plus Button is tapped before and after each drag from the components list; the
            // And gate is dropped first, so it becomes Component-1, and the Not gate second, as
            // Component-2.
            Session.Execute("tap " + Bar + "Plus Button", "drag Grand Holder/Components List/List/Displayer/Logic Gates Item/And Gate Button 0 -900", "tap " + Bar + "Plus Button",
                "tap " + Bar + "Plus Button", "drag Grand Holder/Components List/List/Displayer/Logic Gates Item/Not Gate Button 300 -600", "tap " + Bar + "Plus Button");
            if (With_Wire)
            {
                // The first tap marks the And gate's third lead; the second tap, on the Not gate's
                // first lead, draws the wire.
                Session.Execute("tap " + Components + "Component-1/Lead[2]", "tap " + Components + "Component-2/Lead[0]");
            }
            return Session;
        }

        /// <summary>
        /// A wire's lines as show prints them; a glow's sprite is seen while a lead drives the wire.
        /// </summary>
        private static string Wire_Lines_Screen(string Marker, string Glow_Sprite = "")
        {
            // For each of First, Middle and Last the block is the line's name, its Glow child with
            // the optional sprite, then Marker; with an empty Marker, each block ends in "Glow\n".
            return string.Concat(new[] { "First", "Middle", "Last" }.Select(Line => "        " + Line + " Line [Image File]\n          Glow" + Glow_Sprite + "\n" + Marker));
        }

        /// <summary>
        /// The rows of the five wire tables, a table's rows joined by spaces, the tables by " ; ".
        /// </summary>
        private static string Rows(Program_Session Session)
        {
            // One scalar query joins six subqueries with ' ; ': names and types, leads, counts per
            // type, colours, middle-line offsets and the name generator's number. Group_Concat
            // gives NULL on an empty table, and NULL would null the whole concatenation, so the
            // per-wire sections are wrapped in Ifnull to print as empty text.
            return (string)Program_Session.Query(Path.Combine(Session.Circuits_Files_Folder_Path, "A Database.db"),
                "Select (Select Ifnull(Group_Concat(Name_Column || '|' || Type_Column, ' '), '') From Wires_Names_and_Types_Table)"
                + " || ' ; ' || (Select Ifnull(Group_Concat(Wire_Name_Column || '|' || Lead_1_Index_Column || '|' || Lead_1_Parent_Name_Col || '|' || Lead_2_Index_Column || '|' || Lead_2_Parent_Name_Col, ' '), '') From Wires_Leads_Table)"
                + " || ' ; ' || (Select Group_Concat(Wires_Type_Column || '|' || Count_Column, ' ') From Wires_Counts_Table)"
                + " || ' ; ' || (Select Ifnull(Group_Concat(Wire_Name_Column || '|' || Color_R_Column || '|' || Color_G_Column || '|' || Color_B_Column, ' '), '') From Wires_Lines_Images_Colors_Table)"
                + " || ' ; ' || (Select Ifnull(Group_Concat(Wire_Name_Column || '|' || Component_Column, ' '), '') From Wires_Middle_Lines_Loc_Pos_Coms_Table)"
                + " || ' ; ' || (Select Number_Column From Wires_Names_Gnertor_Mtrials_Table)");
        }

        /// <summary>
        /// Each line of the wire: world position, size, colour of the line and of its glow, glow
        /// scale.
        /// </summary>
        private static string Lines(string Wire)
        {
            // Child 1 of the open circuit is taken as the holder of the wires; a wire's children
            // 0, 1 and 2 are its First, Middle and Last lines, each with its glow as child 0.
            Transform Wire_Transform = Program_Session.Circuit.GetChild(1).FindChild(Wire);
            // Positions are world coordinates and sizes the sizeDelta, one decimal each; the last
            // field, the glow's x scale, is read by tests with EndsWith to tell a selected wire.
            return string.Join(" ", Enumerable.Range(0, 3).Select(Index => (RectTransform)Wire_Transform.GetChild(Index)).Select(Line =>
                string.Format("{0:F1},{1:F1} {2:F1}x{3:F1} {4} {5} {6}", Line.position.x, Line.position.y, Line.sizeDelta.x, Line.sizeDelta.y,
                Color_Text(Line), Color_Text(Line.GetChild(0)), Line.GetChild(0).localScale.x)));
        }

        private static string Color_Text(Transform Holder)
        {
            Color Image_Color = Holder.GetComponent<Image>().color;
            // Two decimals, so 0.8392157 in the database prints as 0.84; string.Format uses the
            // current culture, so under de-DE the decimals come with commas.
            return string.Format("{0:F2},{1:F2},{2:F2}", Image_Color.r, Image_Color.g, Image_Color.b);
        }

        [Fact]
        public void Tapping_Two_Leads_Draws_A_Wire_Once_And_Writes_Its_Rows()
        {
            using (Program_Session Session = Open_Editor(false))
            {
                // The first tap only marks the lead: its Marker shows before any wire exists.
                Assert.Contains("        Lead [Images File]\n          Marker\n      Component-2", Session.Execute("tap " + Components + "Component-1/Lead[2]", "show"));
                string Screen = Session.Execute("tap " + Components + "Component-2/Lead[0]", "frames 1", "show");
                Assert.Contains("    Wires Holder\n      Wire-1\n" + Unselected_Wire, Screen);
                Assert.DoesNotContain("Marker", Screen);
                // The second-tapped lead is stored as lead 1, and each index is one above the
                // path's: Component-2's Lead[0] becomes 1, Component-1's Lead[2] becomes 3. The
                // offset 137.5 is the middle line's x in Lines; the generator holds 2, the next
                // wire's number.
                string Wire_Rows = "Wire-1|HVH Wire ; Wire-1|1|Component-2|3|Component-1 ; HVH Wire|1 VHV Wire|0 ; Wire-1|0.8392157|0.007843138|0.007843138 ; Wire-1|137.5 ; 2";
                Assert.Equal(Wire_Rows, Rows(Session));
                Assert.Equal("181.2,100.0 105.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1 137.5,-12.5 18.0x243.0 0.84,0.01,0.01 0.84,0.01,0.01 1 93.8,-125.0 105.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1", Lines("Wire-1"));
                // The same pair tapped in the other order is refused with a message and writes
                // nothing.
                Screen = Session.Execute("tap " + Components + "Component-2/Lead[0]", "tap " + Components + "Component-1/Lead[2]", "show");
                Assert.Contains("Message Holder \"\tCannot connect the two pins, they already have a wire.\"", Screen);
                Assert.Equal(Wire_Rows, Rows(Session));
                // After the message closes, tapping Component-2's lead again leaves no lead
                // marked.
                Session.Execute("tap Grand Holder/Message Form/Internal Bar w Form Destroyer/Close Button", "tap " + Components + "Component-2/Lead[0]", "frames 1");
                Assert.DoesNotContain("Marker", Session.Execute("show"));
                // Both leads may be on one component; Wire-2 raises the HVH count to 2.
                Assert.Contains("      Wire-2\n", Session.Execute("tap " + Components + "Component-1/Lead[0]", "tap " + Components + "Component-1/Lead[1]", "show"));
                Assert.Contains("Wire-2|2|Component-1|1|Component-1 ; HVH Wire|2 VHV Wire|0 ;", Rows(Session));
                // The limit is written straight into the file while the editor is open, and the
                // next lead tap is refused, so the limit is read when a wire is made; nothing
                // stays marked.
                Program_Session.Query(Path.Combine(Session.Circuits_Files_Folder_Path, "A Database.db"), "Update Wires_Names_Gnertor_Mtrials_Table Set Number_Max_Column = 2");
                Assert.Contains("\tCannot create a new wire anymore, maximum count is reached.", Session.Execute("tap " + Components + "Component-2/Lead[1]", "show"));
                Assert.DoesNotContain("Marker", Session.Execute("show"));
            }
        }

        [Fact]
        public void Tapping_A_Line_Selects_The_Wire_And_The_Bar_Going_Deselects_It()
        {
            using (Program_Session Session = Open_Editor())
            {
                // Tapping any one of the lines selects the whole wire; a tap on another of its
                // lines keeps it selected.
                string Screen = Session.Execute("tap " + Wires + "Wire-1/Last Line", "frames 1", "tap " + Wires + "Wire-1/First Line", "frames 1", "show");
                Assert.Contains("  Wire Action Bar\n    Back Button\n    Wire Text Holder\n    Change Color Button\n    Change Type Button\n    Delete Button\n", Screen);
                // Selection puts a Marker image under each of the three glows and swaps the
                // Editable Circuit Bar for the Wire Action Bar.
                Assert.Contains("      Wire-1\n" + Wire_Lines_Screen("          Marker [Image File]\n"), Screen);
                Assert.DoesNotContain("Editable Circuit Bar", Screen);
                // The last line's glow scale drops from 1 to 0 while the wire is selected.
                Assert.EndsWith(" 0", Lines("Wire-1"));
                // Back deselects: the markers go, the editable bar returns and the glow scale is 1
                // again.
                Screen = Session.Execute("tap " + Wire_Bar + "Back Button", "frames 1", "show");
                Assert.Contains("      Wire-1\n" + Unselected_Wire + "  Editable Circuit Bar\n", Screen);
                Assert.EndsWith(" 1", Lines("Wire-1"));
            }
        }

        [Fact]
        public void Change_Color_Marks_The_Current_Swatch_And_Another_Recolours_The_Wire_Written_By_Save()
        {
            using (Program_Session Session = Open_Editor())
            {
                Session.Execute("tap " + Wires + "Wire-1/Middle Line");
                string Red_Lines = Lines("Wire-1");
                // The form marks the swatch of the wire's current colour, red.
                Assert.Contains("      Red Color Button\n        Marker\n      Green Color Button\n", Session.Execute("tap " + Wire_Bar + "Change Color Button", "show"));
                // Tapping the current swatch closes the form, so no Blocker remains.
                Assert.DoesNotContain("Blocker", Session.Execute("tap " + Color_Form + "Body/Red Color Button", "frames 1", "show"));
                // Closing the form by its close button also leaves the colour as it was.
                Session.Execute("tap " + Wire_Bar + "Change Color Button", "tap " + Color_Form + "Internal Bar w Form Destroyer/Close Button", "frames 1");
                Assert.Equal(Red_Lines, Lines("Wire-1"));
                string Screen = Session.Execute("tap " + Wire_Bar + "Change Color Button", "tap " + Color_Form + "Body/Green Color Button", "frames 1", "show");
                Assert.DoesNotContain("Color Form", Screen);
                Assert.Contains("  Wire Action Bar\n", Screen);
                // Replace swaps the line and the glow colours of all three lines, so the glow
                // takes the new colour too.
                Assert.Equal(Red_Lines.Replace("0.84,0.01,0.01", "0.00,0.60,0.00"), Lines("Wire-1"));
                // The new colour is only in the scene; the row stays red until the save writes
                // 0|0.6|0.
                Assert.Contains("Wire-1|0.8392157|", Rows(Session));
                Session.Execute("tap " + Wire_Bar + "Back Button", "tap " + Bar + "Update Record Button");
                Assert.Contains(" ; Wire-1|0|0.6|0 ; ", Rows(Session));
            }
        }

        [Fact]
        public void Change_Type_Replaces_The_Wire_With_One_Of_The_Other_Shape_Between_The_Same_Leads()
        {
            using (Program_Session Session = Open_Editor())
            {
                // Change type deletes Wire-1 and makes a VHV wire named Wire-2 between the same
                // leads with the same colour, unselected.
                string Screen = Session.Execute("tap " + Wires + "Wire-1/Middle Line", "tap " + Wire_Bar + "Change Type Button", "frames 1", "show");
                Assert.Contains("    Wires Holder\n      Wire-2\n" + Unselected_Wire + "  Editable Circuit Bar\n", Screen);
                // The VHV offset -12.5 is the middle line's y. The generator falls from 2 to 1,
                // the lowest free number once Wire-1 is gone.
                Assert.Equal("Wire-2|VHV Wire ; Wire-2|1|Component-2|3|Component-1 ; HVH Wire|0 VHV Wire|1 ; Wire-2|0.8392157|0.007843138|0.007843138 ; Wire-2|-12.5 ; 1", Rows(Session));
                Assert.Equal("225.0,43.8 18.0x130.5 0.84,0.01,0.01 0.84,0.01,0.01 1 137.5,-12.5 193.0x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1 50.0,-68.8 18.0x130.5 0.84,0.01,0.01 0.84,0.01,0.01 1", Lines("Wire-2"));
                // Changing back takes number 1 again, and every row matches a freshly drawn
                // Wire-1.
                Session.Execute("tap " + Wires + "Wire-2/Middle Line", "tap " + Wire_Bar + "Change Type Button", "frames 1");
                Assert.Equal("Wire-1|HVH Wire ; Wire-1|1|Component-2|3|Component-1 ; HVH Wire|1 VHV Wire|0 ; Wire-1|0.8392157|0.007843138|0.007843138 ; Wire-1|137.5 ; 2", Rows(Session));
            }
        }

        [Fact]
        public void Delete_Removes_The_Wire_And_Deleting_A_Component_Removes_Its_Wires()
        {
            using (Program_Session Session = Open_Editor())
            {
                // Wire-2 joins the And gate's first two leads; Wire-3 joins the Not gate's output
                // to the And gate's first lead.
                Session.Execute("tap " + Components + "Component-1/Lead[0]", "tap " + Components + "Component-1/Lead[1]", "tap " + Components + "Component-2/Lead[1]", "tap " + Components + "Component-1/Lead[0]");
                string Screen = Session.Execute("tap " + Wires + "Wire-1/Middle Line", "tap " + Wire_Bar + "Delete Button", "frames 1", "show");
                // Both remaining wires glow: the Not gate's output is high while its input is
                // unwired, and Wire-2 shares the lead Wire-3 drives. Deleting Wire-1 frees number
                // 1, and the generator returns to it.
                Assert.Contains("    Wires Holder\n      Wire-2\n" + Glowing_Wire + "      Wire-3\n" + Glowing_Wire + "  Editable Circuit Bar\n", Screen);
                Assert.Equal("Wire-2|HVH Wire Wire-3|HVH Wire ; Wire-2|2|Component-1|1|Component-1 Wire-3|1|Component-1|2|Component-2 ; HVH Wire|2 VHV Wire|0 ; Wire-2|0.8392157|0.007843138|0.007843138 Wire-3|0.8392157|0.007843138|0.007843138 ; Wire-2|-50 Wire-3|87.5 ; 1", Rows(Session));
                // The frames let the double tap bring up the component bar before its Delete
                // Button is tapped; deleting Component-2 removes Wire-3 with it.
                Session.Execute("double-tap " + Components + "Component-2", "frames 5", "tap Grand Holder/Component wout Unusual Properties Bar/Delete Button", "frames 1");
                // With the Not gate gone nothing drives Wire-2, so its glow sprite goes; the
                // generator stays at 1.
                Assert.Contains("    Wires Holder\n      Wire-2\n" + Unselected_Wire + "  Editable Circuit Bar\n", Session.Execute("show"));
                Assert.Equal("Wire-2|HVH Wire ; Wire-2|2|Component-1|1|Component-1 ; HVH Wire|1 VHV Wire|0 ; Wire-2|0.8392157|0.007843138|0.007843138 ; Wire-2|-50 ; 1", Rows(Session));
            }
        }

        [Fact]
        public void Dragging_The_Middle_Line_And_Moving_Or_Rotating_A_Component_Reshape_The_Wire()
        {
            using (Program_Session Session = Open_Editor())
            {
                // An HVH middle line moves only sideways: the drag's 50 moves it from x 137.5 to
                // 187.5, so the first line shortens from 105.5 to 55.5 and the last lengthens to
                // 155.5, while the 30 upward changes no y.
                Session.Execute("drag " + Wires + "Wire-1/Middle Line 50 30");
                Assert.Equal("206.2,100.0 55.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1 187.5,-12.5 18.0x243.0 0.84,0.01,0.01 0.84,0.01,0.01 1 118.8,-125.0 155.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1", Lines("Wire-1"));
                // The dragged offset reaches the row only on save.
                Assert.Contains("Wire-1|137.5 ;", Rows(Session));
                Session.Execute("tap " + Bar + "Update Record Button");
                Assert.Contains("Wire-1|187.5 ;", Rows(Session));
                // Moving Component-2 by 100,40 moves the first line's far end: that line grows
                // from 55.5 to 155.5 and rises from y 100 to 140, the middle grows 40 taller, and
                // the middle's x keeps 187.5.
                Session.Execute("drag " + Components + "Component-2 100 40");
                Assert.Equal("256.2,140.0 155.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1 187.5,7.5 18.0x283.0 0.84,0.01,0.01 0.84,0.01,0.01 1 118.8,-125.0 155.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1", Lines("Wire-1"));
                // Rotating the And gate moves its output lead: the last line drops from y -125 to
                // -175 and widens to 205.5.
                Session.Execute("double-tap " + Components + "Component-1", "frames 5", "tap Grand Holder/Component wout Unusual Properties Bar/Rotate Button");
                Assert.Equal("256.2,140.0 155.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1 187.5,-17.5 18.0x333.0 0.84,0.01,0.01 0.84,0.01,0.01 1 93.8,-175.0 205.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1", Lines("Wire-1"));
                // Moves and rotations leave the saved offset at 187.5.
                Session.Execute("tap Grand Holder/Component wout Unusual Properties Bar/Back Button", "tap " + Bar + "Update Record Button");
                Assert.Contains("Wire-1|187.5 ;", Rows(Session));
            }
        }

        [Fact]
        public void A_Middle_Line_Offset_Is_Saved_And_Reopened_Where_The_Decimal_Separator_Is_A_Comma()
        {
            using (Program_Session Session = Open_Editor(true, "de-DE"))
            {
                // Under de-DE the saved offset text has a comma, 187,5.
                Session.Execute("drag " + Wires + "Wire-1/Middle Line 50 30", "tap " + Bar + "Update Record Button");
                Assert.Contains("Wire-1|187,5 ;", Rows(Session));
                string Saved_Lines = Lines("Wire-1");
                // Edit on the first list item reopens the circuit, reading the comma text back, so
                // the lines come out as saved.
                Session.Execute("tap " + Bar + "Back Button", "tap Grand Holder/Main Menu/Browse Circuit Button",
                    "tap Grand Holder/Circuits List/Items Container/Item[0]/Menu Button", "tap Grand Holder/Circuits List Item Menu/Edit", "frames 1");
                Assert.Equal(Saved_Lines, Lines("Wire-1"));
            }
        }

        [Fact]
        public void Saved_Wires_Reopen_With_The_Same_Leads_Shapes_Colours_And_Offsets()
        {
            using (Program_Session Session = Open_Editor())
            {
                // Wire-2, from the And gate's first lead to the Not gate's output, is made blue
                // and then retyped, which replaces it with the VHV Wire-3 in the default red.
                // Wire-1's middle is dragged 40 left, from 137.5 to 97.5; Wire-1 turns yellow
                // before the save.
                Session.Execute("tap " + Components + "Component-1/Lead[0]", "tap " + Components + "Component-2/Lead[1]",
                    "tap " + Wires + "Wire-2/Middle Line", "tap " + Wire_Bar + "Change Color Button", "tap " + Color_Form + "Body/Blue Color Button",
                    "tap " + Wire_Bar + "Change Type Button", "drag " + Wires + "Wire-1/Middle Line -40 0", "drag " + Wires + "Wire-3/Middle Line 0 60",
                    "tap " + Wires + "Wire-1/Middle Line", "tap " + Wire_Bar + "Change Color Button", "tap " + Color_Form + "Body/Yellow Color Button",
                    "tap " + Wire_Bar + "Back Button", "tap " + Bar + "Update Record Button");
                string Saved_Lines = Lines("Wire-1") + "\n" + Lines("Wire-3");
                string Saved_Rows = Rows(Session);
                Assert.Equal("Wire-1|HVH Wire Wire-3|VHV Wire ; Wire-1|1|Component-2|3|Component-1 Wire-3|2|Component-2|1|Component-1 ; HVH Wire|1 VHV Wire|1 ; Wire-1|1|0.8|0 Wire-3|0.8392157|0.007843138|0.007843138 ; Wire-1|97.5 Wire-3|60 ; 2", Saved_Rows);
                // Back to the menu, then Edit on the first list item reopens circuit A from its
                // database.
                string Screen = Session.Execute("tap " + Bar + "Back Button", "tap Grand Holder/Main Menu/Browse Circuit Button",
                    "tap Grand Holder/Circuits List/Items Container/Item[0]/Menu Button", "tap Grand Holder/Circuits List Item Menu/Edit", "frames 1", "show");
                // After reopening, Wire-3 glows again because the Not gate's output drives it;
                // Wire-1 does not.
                Assert.Contains("    Wires Holder\n      Wire-1\n" + Unselected_Wire + "      Wire-3\n" + Glowing_Wire + "  Editable Circuit Bar\n", Screen);
                Assert.Equal(Saved_Lines, Lines("Wire-1") + "\n" + Lines("Wire-3"));
                // Reopening leaves every row as saved.
                Assert.Equal(Saved_Rows, Rows(Session));
            }
        }
    }
}
