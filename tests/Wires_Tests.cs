// Wires in the circuit editor: creating one between two leads, selecting, recolouring, changing the
// type, deleting, dragging the middle line, following moved components, saving and reopening.
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Stand_In;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    public class Wires_Tests
    {
        private const string Bar = "Grand Holder/Editable Circuit Bar/";

        private const string Wire_Bar = "Grand Holder/Wire Action Bar/";

        private const string Components = "Grand Holder/A/Components Holder/";

        private const string Wires = "Grand Holder/A/Wires Holder/";

        private const string Color_Form = "Grand Holder/Wire New Color Form/";

        private const string Unselected_Wire = "        First Line [Image File]\n          Glow [Image File]\n        Middle Line [Image File]\n          Glow [Image File]\n        Last Line [Image File]\n          Glow [Image File]\n";

        /// <summary>
        /// Makes the new circuit "A" with an And gate (Component-1) and a Not gate (Component-2)
        /// and, unless told not to, the wire Wire-1 from the And gate's last lead to the Not gate's
        /// first.
        /// </summary>
        private static Program_Session Open_Editor(bool With_Wire = true)
        {
            Program_Session Session = new Program_Session();
            Session.Start();
            Session.Execute("tap Grand Holder/Main Menu/New Circuit Button", "type Grand Holder/New Circuit Name Form/Body/Input Field A",
                "tap Grand Holder/New Circuit Name Form/Body/OK Button", "tap Grand Holder/Help Center/Introduction/Close Button Holder/Close Button",
                "tap " + Bar + "Plus Button", "drag Grand Holder/Components List/List/Displayer/Logic Gates Item/And Gate Button 0 -900", "tap " + Bar + "Plus Button",
                "tap " + Bar + "Plus Button", "drag Grand Holder/Components List/List/Displayer/Logic Gates Item/Not Gate Button 300 -600", "tap " + Bar + "Plus Button");
            if (With_Wire)
            {
                Session.Execute("tap " + Components + "Component-1/Lead[2]", "tap " + Components + "Component-2/Lead[0]");
            }
            return Session;
        }

        /// <summary>
        /// The rows of the five wire tables, a table's rows joined by spaces, the tables by " ; ".
        /// </summary>
        private static string Rows(Program_Session Session)
        {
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
            Transform Wire_Transform = Runtime.Root_Objects_List.Find(Root => Root.name == "Grand Holder").transform.GetChild(1).GetChild(1).FindChild(Wire);
            return string.Join(" ", Enumerable.Range(0, 3).Select(Index => (RectTransform)Wire_Transform.GetChild(Index)).Select(Line =>
                string.Format("{0:F1},{1:F1} {2:F1}x{3:F1} {4} {5} {6}", Line.position.x, Line.position.y, Line.sizeDelta.x, Line.sizeDelta.y,
                Color_Text(Line), Color_Text(Line.GetChild(0)), Line.GetChild(0).localScale.x)));
        }

        private static string Color_Text(Transform Holder)
        {
            Color Image_Color = Holder.GetComponent<Image>().color;
            return string.Format("{0:F2},{1:F2},{2:F2}", Image_Color.r, Image_Color.g, Image_Color.b);
        }

        [Fact]
        public void Tapping_Two_Leads_Draws_A_Wire_Once_And_Writes_Its_Rows()
        {
            using (Program_Session Session = Open_Editor(false))
            {
                Assert.Contains("        Lead [Images File]\n          Marker\n      Component-2", Session.Execute("tap " + Components + "Component-1/Lead[2]", "show"));
                string Screen = Session.Execute("tap " + Components + "Component-2/Lead[0]", "frames 1", "show");
                Assert.Contains("    Wires Holder\n      Wire-1\n" + Unselected_Wire, Screen);
                Assert.DoesNotContain("Marker", Screen);
                string Wire_Rows = "Wire-1|HVH Wire ; Wire-1|1|Component-2|3|Component-1 ; HVH Wire|1 VHV Wire|0 ; Wire-1|0.8392157|0.007843138|0.007843138 ; Wire-1|112.5 ; 2";
                Assert.Equal(Wire_Rows, Rows(Session));
                Assert.Equal("168.8,100.0 130.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1 112.5,-12.5 18.0x243.0 0.84,0.01,0.01 0.84,0.01,0.01 1 56.2,-125.0 130.5x18.0 0.84,0.01,0.01 0.84,0.01,0.01 1", Lines("Wire-1"));
                Screen = Session.Execute("tap " + Components + "Component-2/Lead[0]", "tap " + Components + "Component-1/Lead[2]", "show");
                Assert.Contains("Message Holder \"\tCannot connect the two pins, they already have a wire.\"", Screen);
                Assert.Equal(Wire_Rows, Rows(Session));
                Session.Execute("tap Grand Holder/Message Form/Internal Bar w Form Destroyer/Close Button", "tap " + Components + "Component-2/Lead[0]", "frames 1");
                Assert.DoesNotContain("Marker", Session.Execute("show"));
                Assert.Contains("      Wire-2\n", Session.Execute("tap " + Components + "Component-1/Lead[0]", "tap " + Components + "Component-1/Lead[1]", "show"));
                Assert.Contains("Wire-2|2|Component-1|1|Component-1 ; HVH Wire|2 VHV Wire|0 ;", Rows(Session));
            }
        }
    }
}
