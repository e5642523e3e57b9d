// Simulation: circuits written into the Sample Circuit's database, opened by View (or Edit) from
// the circuits list, computing as their components' and wires' main scripts say.
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    public class Simulation_Tests
    {
        private const string Components = "Grand Holder/Sample Circuit/Components Holder/";

        /// <summary>
        /// Writes the rows of the components ("Name:Type") and HVH wires ("Name.Lead Name.Lead", the
        /// lead a child index) into the Sample Circuit's database; returns the database's path.
        /// </summary>
        private static string Write_Circuit(Program_Session Session, string[] Component_Descriptions, params string[] Wire_Descriptions)
        {
            string Database_Path = Path.Combine(Session.Circuits_Files_Folder_Path, "Sample Circuit Database.db");
            for (int Index = 0; Index < Component_Descriptions.Length; Index++)
            {
                string[] Parts = Component_Descriptions[Index].Split(':');
                Program_Session.Query(Database_Path, "Insert into Components_Names_and_Types_Table Values($0, $1)", Parts[0], Parts[1]);
                Program_Session.Query(Database_Path, "Insert into Components_Positions_Table Values($0, $1, $2)", Parts[0], (Index % 8 * 500 - 1800).ToString(), (Index / 8 * -600 + 1200).ToString());
                Program_Session.Query(Database_Path, "Insert into Components_Rotations_Z_Table Values($0, '0')", Parts[0]);
                Program_Session.Query(Database_Path, "Update Components_Counts_Table Set Count_Column = Count_Column + 1 Where Components_Type_Column = $0", Parts[1]);
            }
            for (int Index = 0; Index < Wire_Descriptions.Length; Index++)
            {
                string[] Leads = Wire_Descriptions[Index].Split(' ', '.');
                string Wire_Name = "Wire-" + (Index + 1);
                Program_Session.Query(Database_Path, "Insert into Wires_Names_and_Types_Table Values($0, 'HVH Wire')", Wire_Name);
                Program_Session.Query(Database_Path, "Insert into Wires_Leads_Table Values($0, $1, $2, $3, $4)", Wire_Name, int.Parse(Leads[1]), Leads[0], int.Parse(Leads[3]), Leads[2]);
                Program_Session.Query(Database_Path, "Insert into Wires_Lines_Images_Colors_Table Values($0, '1', '1', '1')", Wire_Name);
                Program_Session.Query(Database_Path, "Insert into Wires_Middle_Lines_Loc_Pos_Coms_Table Values($0, '0')", Wire_Name);
            }
            Program_Session.Query(Database_Path, "Update Wires_Counts_Table Set Count_Column = $0 Where Wires_Type_Column = 'HVH Wire'", Wire_Descriptions.Length);
            Program_Session.Query(Database_Path, "Update Cmpnents_Names_Gnertor_Mtrials_Table Set Number_Column = $0", Component_Descriptions.Length + 1);
            Program_Session.Query(Database_Path, "Update Wires_Names_Gnertor_Mtrials_Table Set Number_Column = $0", Wire_Descriptions.Length + 1);
            Program_Session.Query(Database_Path, "Update Circuit_Position_Table Set Position_Z_Column = '300'");
            return Database_Path;
        }

        /// <summary>
        /// Browse, the Sample Circuit's menu, then View or Edit; returns the screen.
        /// </summary>
        private static string Open(Program_Session Session, string Choice)
        {
            return Session.Execute("tap Grand Holder/Main Menu/Browse Circuit Button", "tap Grand Holder/Circuits List/Items Container/Item/Menu Button",
                "tap Grand Holder/Circuits List Item Menu/" + Choice, "frames 3", "show");
        }

        /// <summary>
        /// The sprite indices that the named components show, joined by ','.
        /// </summary>
        private static string Sprites(string Screen, params string[] Names)
        {
            return string.Join(",", Names.Select(Name => Regex.Match(Screen, "\n *" + Name + " \\[Image File_(\\d+)\\]").Groups[1].Value));
        }

        /// <summary>
        /// Taps the switches in the viewer, lets the values settle and returns the screen.
        /// </summary>
        private static string Tap(Program_Session Session, params string[] Switch_Names)
        {
            return Session.Execute(Switch_Names.Select(Name => "tap " + Components + Name).Concat(new[] { "frames 4", "show" }).ToArray());
        }

        /// <summary>
        /// The names of the wires whose glow shows, joined by ','.
        /// </summary>
        private static string Glowing(string Screen)
        {
            return string.Join(",", Regex.Matches(Screen, "(Wire-\\d+)\n[^\n]*\n *Glow \\[").Select(Each_Match => Each_Match.Groups[1].Value));
        }

        [Fact]
        public void Gates_Drive_Their_Bulbs_To_Their_Truth_Tables()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                string[] Gates = { "And", "Or", "Not", "Nand", "Nor", "Xor", "Xnor", "Buffer" };
                Write_Circuit(Session, new[] { "A:Switch", "B:Switch" }.Concat(Gates.Select(Gate => Gate + ":" + Gate + " Logic Gate")).Concat(Gates.Select(Gate => "L" + Gate + ":Bulb")).ToArray(),
                    Gates.SelectMany(Gate => Gate == "Not" || Gate == "Buffer" ? new[] { "A.1 " + Gate + ".1", Gate + ".2 L" + Gate + ".1" } : new[] { "A.1 " + Gate + ".1", "B.1 " + Gate + ".2", Gate + ".3 L" + Gate + ".1" }).ToArray());
                string[] Bulbs = Gates.Select(Gate => "L" + Gate).ToArray();
                // A, B = 0, 0; then 1, 0; 1, 1; 0, 1 (the Not and the Buffer read A alone).
                Assert.Equal("0,0,1,1,1,0,1,0", Sprites(Open(Session, "View"), Bulbs));
                Assert.Equal("0,1,0,1,0,1,0,1", Sprites(Tap(Session, "A"), Bulbs));
                Assert.Equal("1,1,0,0,0,0,1,1", Sprites(Tap(Session, "B"), Bulbs));
                Assert.Equal("0,1,1,1,0,1,0,0", Sprites(Tap(Session, "A"), Bulbs));
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void Flip_Flops_Keep_And_Change_Their_Outputs_And_Preset_And_Clear_Force_Them()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                // Name, type, the switches on its input leads in lead order; Q and not-Q follow.
                string[][] Flip_Flops = new[] { "SRNand:Basic SR Nand Flip Flop:A,C,B", "SRNor:Basic SR Nor Flip Flop:A,C,B", "D:Basic D Flip Flop:A,C", "JK:Basic JK Flip Flop:A,C,B",
                    "T:Basic T Flip Flop:A,C", "DW:D Flip Flop w PRE and CLR:A,C,P,R", "JKW:JK Flip Flop w PRE and CLR:A,C,B,P,R", "SRNandW:SR Nand Flip Flop w PRE and CLR:A,C,B,P,R",
                    "SRNorW:SR Nor Flip Flop w PRE and CLR:A,C,B,P2,R2", "TW:T Flip Flop w PRE and CLR:A,C,P,R" }.Select(Each => Each.Split(':')).ToArray();
                Write_Circuit(Session, new[] { "A", "B", "C", "P", "R", "P2", "R2" }.Select(Name => Name + ":Switch").Concat(Flip_Flops.Select(Each => Each[0] + ":" + Each[1]))
                    .Concat(Flip_Flops.SelectMany(Each => new[] { "Q" + Each[0] + ":Bulb", "N" + Each[0] + ":Bulb" })).ToArray(),
                    Flip_Flops.SelectMany(Each => Each[2].Split(',').Select((Switch, Lead) => Switch + ".1 " + Each[0] + "." + (Lead + 1))
                        .Concat(new[] { Each[0] + "." + (Each[2].Split(',').Length + 1) + " Q" + Each[0] + ".1", Each[0] + "." + (Each[2].Split(',').Length + 2) + " N" + Each[0] + ".1" })).ToArray());
                string[] Bulbs = Flip_Flops.SelectMany(Each => new[] { "Q" + Each[0], "N" + Each[0] }).ToArray();
                // Inputs undriven: the basic ones hold Q=0, the NAND-model ones with PRE and CLR low give Q = not-Q = 1.
                Assert.Equal("0,1,0,1,0,1,0,1,0,1,1,1,1,1,1,1,0,1,1,1", Sprites(Open(Session, "View"), Bulbs));
                // PRE and CLR (active low) released, the clock high with the data low: all hold Q=0.
                Assert.Equal("0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1,0,1", Sprites(Tap(Session, "P", "R", "C", "C"), Bulbs));
                // A high and one clock frame: set (SR Nor's lead 1 resets), D takes 1, JK sets, T toggles once.
                Assert.Equal("1,0,0,1,1,0,1,0,1,0,1,0,1,0,1,0,0,1,1,0", Sprites(Tap(Session, "A", "C", "C"), Bulbs));
                // A low, B high and one clock frame: reset (SR Nor's lead 3 sets); the T ones keep their state.
                Assert.Equal("0,1,1,0,0,1,0,1,1,0,0,1,0,1,0,1,1,0,1,0", Sprites(Tap(Session, "A", "B", "C", "C"), Bulbs));
                // Preset: PRE low forces Q=1 (the SR Nor one's lead 4 high forces Q=0).
                Assert.Equal("0,1,1,0,0,1,0,1,1,0,1,0,1,0,1,0,0,1,1,0", Sprites(Tap(Session, "P", "P2"), Bulbs));
                // Clear: CLR low forces Q=0 (the SR Nor one's lead 5 high forces Q=1).
                Assert.Equal("0,1,1,0,0,1,0,1,1,0,0,1,0,1,0,1,1,0,0,1", Sprites(Tap(Session, "P", "R", "P2", "R2"), Bulbs));
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void Clocks_Flip_After_Their_Counts_Of_Delays_And_Their_Bulbs_Follow()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                string Database_Path = Write_Circuit(Session, new[] { "K1:Clock", "K3:Clock", "L1:Bulb", "L3:Bulb" }, "K1.1 L1.1", "K3.1 L3.1");
                Program_Session.Query(Database_Path, "Insert into Clocks_Oscillations_Delays_Counts_Table Values('K1', 1), ('K3', 3)");
                Open(Session, "View");
                string[] Samples = Enumerable.Range(0, 24).Select(Frame => Sprites(Session.Execute("frames 1", "show"), "L1", "L3")).ToArray();
                // A clock flips every count + 1 frames: the runs between the first and the last are that long.
                foreach ((int Bulb_Index, int Count) in new[] { (0, 1), (1, 3) })
                {
                    string Lights = string.Concat(Samples.Select(Sample => Sample.Split(',')[Bulb_Index]));
                    string[] Runs = Regex.Matches(Lights, "0+|1+").Select(Run => Run.Value).ToArray();
                    Assert.True(Runs.Length >= 5, Lights);
                    Assert.All(Runs.Skip(1).SkipLast(1), Run => Assert.Equal(Count + 1, Run.Length));
                }
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void Displays_Show_The_Sprite_Of_The_Value_On_Their_Leads()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                string[] Switches = { "S1", "S2", "S3", "S4" };
                Write_Circuit(Session, Switches.Select(Name => Name + ":Switch").Concat(new[] { "H:High Constant Provider", "Lo:Low Constant Provider", "F:Four Lead Display", "G:Seven Segment Display" }).ToArray(),
                    Switches.SelectMany((Name, Index) => new[] { Name + ".1 F." + (Index + 1), Name + ".1 G." + (Index + 1) }).Concat(new[] { "Lo.1 G.5", "H.1 G.6" }).ToArray());
                // The seven-segment display's lead 6 is high (32) and lead 5 low.
                Assert.Equal("0,32", Sprites(Open(Session, "View"), "F", "G"));
                Assert.Equal("5,37", Sprites(Tap(Session, "S1", "S3"), "F", "G"));
                Assert.Equal("12,44", Sprites(Tap(Session, "S1", "S4"), "F", "G"));
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void Viewer_Computes_Read_Only_Pans_And_Pinches_Unsaved_And_Its_Bar_Leads_Out_And_Back()
        {
            using (Program_Session Session = new Program_Session())
            {
                string Menu_Screen = Session.Start();
                string Database_Path = Write_Circuit(Session, new[] { "A:Switch", "B:Switch", "G:And Logic Gate", "L:Bulb" }, "A.1 G.1", "B.1 G.2", "G.3 L.1");
                byte[] Database_Bytes = File.ReadAllBytes(Database_Path);
                string Viewer_Screen = Open(Session, "View");
                UnityEngine.Transform Circuit = Program_Session.Circuit;
                UnityEngine.Vector3 Gate_Position = Circuit.GetChild(0).GetChild(2).localPosition, Circuit_Position = Circuit.position;
                // A drag, a double tap and a lead's tap on the gate move, select and mark nothing.
                Assert.Equal(Viewer_Screen, Session.Execute("drag " + Components + "G 100 50", "double-tap " + Components + "G", "tap " + Components + "G/Lead", "frames 3", "show"));
                Assert.Equal(Gate_Position, Circuit.GetChild(0).GetChild(2).localPosition);
                Assert.Equal("1,1,1", Sprites(Tap(Session, "A", "B"), "A", "B", "L"));
                Session.Execute("drag Grand Holder/Viewer Event Area 100 50");
                Assert.NotEqual((Circuit_Position.x, Circuit_Position.y), (Circuit.position.x, Circuit.position.y));
                Session.Execute("pinch Grand Holder/Viewer Event Area 200");
                Assert.NotEqual(Circuit_Position.z, Circuit.position.z);
                string Lit_Screen = Session.Execute("show");
                Assert.Contains("  Help Center\n    Introduction\n", Session.Execute("tap Grand Holder/Not Editable Circuit Bar/Help Center Button", "show"));
                Assert.Contains("Title Holder \"Circuit Information\"", Session.Execute("tap Grand Holder/Help Center/Introduction/Close Button Holder/Close Button", "tap Grand Holder/Not Editable Circuit Bar/Info Button", "show"));
                string Lessons_Screen = Session.Execute("tap Grand Holder/Message Form/Internal Bar w Form Destroyer/Close Button", "tap Grand Holder/Not Editable Circuit Bar/Lessons Center Button", "show");
                Assert.Contains("  Lessons Center\n", Lessons_Screen);
                Assert.Contains("  Lessons Center with Back Not Editable Circuit Bar\n    Back Button\n", Lessons_Screen);
                Assert.Equal(Lit_Screen, Session.Execute("tap Grand Holder/Lessons Center with Back Not Editable Circuit Bar/Back Button", "show"));
                Assert.Equal(Menu_Screen, Session.Execute("tap Grand Holder/Not Editable Circuit Bar/Back Button", "show"));
                Assert.Equal(Database_Bytes, File.ReadAllBytes(Database_Path));
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void Editor_Switch_Turns_On_A_Single_Tap_After_The_Double_Tap_Window_And_Constants_Drive_High_And_Low()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                Write_Circuit(Session, new[] { "S:Switch", "H:High Constant Provider", "Lo:Low Constant Provider", "L:Bulb", "LH:Bulb", "LL:Bulb" }, "S.1 L.1", "H.1 LH.1", "Lo.1 LL.1");
                string Editor_Screen = Open(Session, "Edit");
                Assert.Equal("0,0,1,0", Sprites(Editor_Screen, "S", "L", "LH", "LL"));
                Assert.Equal("Wire-2", Glowing(Editor_Screen));
                // A single tap waits out the double tap's window (four waits of 0.065 s) before it toggles.
                Assert.Equal("0,0", Sprites(Session.Execute("tap " + Components + "S", "show"), "S", "L"));
                string Switched_Screen = Session.Execute("frames 20", "show");
                Assert.Equal("1,1,1,0", Sprites(Switched_Screen, "S", "L", "LH", "LL"));
                Assert.Equal("Wire-1,Wire-2", Glowing(Switched_Screen));
                string Switched_Off_Screen = Session.Execute("tap " + Components + "S", "frames 20", "show");
                Assert.Equal("0,0", Sprites(Switched_Off_Screen, "S", "L"));
                Assert.Equal("Wire-2", Glowing(Switched_Off_Screen));
                // A double tap selects the switch instead of toggling it.
                string Selected_Screen = Session.Execute("double-tap " + Components + "S", "frames 20", "show");
                Assert.Equal("0,0", Sprites(Selected_Screen, "S", "L"));
                Assert.Contains("  Component wout Unusual Properties Bar\n", Selected_Screen);
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }

        [Fact]
        public void Wires_Carry_And_Glow_Either_Way_And_A_Deleted_Wire_Leaves_Its_Input_Undriven()
        {
            using (Program_Session Session = new Program_Session())
            {
                Session.Start();
                // The Not gate (input undriven) and the D flip-flop's not-Q are high.
                string Database_Path = Write_Circuit(Session, new[] { "S:Switch", "H:High Constant Provider", "N:Not Logic Gate", "D:Basic D Flip Flop", "L:Bulb", "LH:Bulb", "LN:Bulb", "LD:Bulb" },
                    "S.1 L.1", "LH.1 H.1", "N.2 LN.1", "D.4 LD.1");
                Open(Session, "Edit");
                string Switched_Screen = Session.Execute("tap " + Components + "S", "frames 20", "show");
                Assert.Equal("1,1,1,1,1", Sprites(Switched_Screen, "S", "L", "LH", "LN", "LD"));
                Assert.Equal("Wire-1,Wire-2,Wire-3,Wire-4", Glowing(Switched_Screen));
                foreach (string Wire_Name in new[] { "Wire-1", "Wire-2", "Wire-3", "Wire-4" })
                {
                    Session.Execute("tap Grand Holder/Sample Circuit/Wires Holder/" + Wire_Name + "/Middle Line", "tap Grand Holder/Wire Action Bar/Delete Button", "frames 3");
                }
                // The sources keep their values on new inputs; the bulbs' leads hold the old ones, now low.
                string Unwired_Screen = Session.Execute("show");
                Assert.Equal("1,0,0,0,0", Sprites(Unwired_Screen, "S", "L", "LH", "LN", "LD"));
                Assert.DoesNotContain("Wire-", Unwired_Screen);
                Assert.Equal(0L, Program_Session.Query(Database_Path, "Select Count(*) From Wires_Leads_Table"));
                Assert.Empty(Session.Player_Reference.Exceptions);
            }
        }
    }
}
