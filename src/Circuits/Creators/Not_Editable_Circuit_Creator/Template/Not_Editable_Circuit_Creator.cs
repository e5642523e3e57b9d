/*
 * Builds a read-only copy of a saved circuit from its own SQLite database under a given parent
 * transform. Create instantiates the prefab at the Creators_Base path, names it after the circuit
 * and derives the database path from that name. It opens one connection that the position
 * reinitializer and then twenty-seven creators share, one per component or wire type. Component
 * types are created first, in the same order the editable recreator uses, and the HVH and VHV
 * wires last. Unlike the editable path, no editor holders are set up, no database information is
 * stored on the object and no position marker modifiers are added.
 */
using Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_D_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_JK_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_SR_Nand_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_SR_Nor_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Basic_Flip_Flop_Components.Basic_T_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.D_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.JK_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.SR_Nand_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.SR_Nor_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.T_Flip_Flops.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Input_Components.Low_Constant_Providers.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Input_Components.High_Constant_Providers.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Input_Components.Clocks.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Input_Components.Switches.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.And_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Buffer_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Nand_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Nor_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Not_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Or_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xnor_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xor_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Output_Components.Bulbs.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Output_Components.Four_Lead_Displays.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Output_Components.Seven_Segment_Displays.Creators.Templates;
using Assets.GameObjects.Circuits.Creators.Template;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Positions.Templates;
using Assets.GameObjects.Circuits.Wires.HVH_Wires.Creators.Templates;
using Assets.GameObjects.Circuits.Wires.VHV_Wires.Creators.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Creators.Not_Editable_Circuit_Creator.Template
{
    /// <summary>
    /// Derives from Creators_Base, which derives from UnityEngine.Object and supplies the
    /// Circuits/Prefab resource path used below.
    /// </summary>
    class Not_Editable_Circuit_Creator:Creators_Base
    {
        public Not_Editable_Circuit_Creator() { }

        /// <summary>
        /// The circuit's database file must exist at the path derived from Name_Reference. The new
        /// object is parented to Grand_Holder_Transform_Reference and left there, as nothing is
        /// returned.
        /// </summary>
        internal void Create(string Name_Reference, Transform Grand_Holder_Transform_Reference)
        {
            // The explicit UnityEngine.Object qualifier names the same static Instantiate the base
            // type inherits. The as cast gives null when the loaded asset is not a GameObject, and
            // the next line would then throw on the null reference.
            GameObject New_Circuit_Game_Object = UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Grand_Holder_Transform_Reference) as GameObject;

            // Using the circuit name as the object name keeps the scene object and its database
            // file matched by one string, such as Adder and Adder Database.db.
            New_Circuit_Game_Object.name = Name_Reference;

            // Same path rule as the editable recreator: for the name Adder the result ends in
            // /Circuits Files Folder/Adder Database.db.
            Creator Database_Information_Creator = new Creator();
            Database_Information Circuit_Database_Information = Database_Information_Creator.Create(Name_Reference);

            // A single connection serves every creator below and is closed only by the last
            // statement.
            Connection_Creator Circuit_Database_Connection_Creator = new Connection_Creator();
            Connection Circuit_Database_Connection = Circuit_Database_Connection_Creator.Create(Circuit_Database_Information);

            // Positions are reinitialized on the object itself before any component is created,
            // the same order the editable recreator uses.
            Reinitializer Positions_Reinitializer = new Reinitializer();
            Positions_Reinitializer.Reinitialize(New_Circuit_Game_Object, Circuit_Database_Connection);

            // Each creator is constructed, called once with the circuit's transform and the shared
            // connection, then dropped. The local names end in Recreator although the types end in
            // Creator.
            Not_Editable_Switches_Creator Not_Editable_Switches_Recreator = new Not_Editable_Switches_Creator();
            Not_Editable_Switches_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // Input components come first: switches, then low and high constant providers, then
            // clocks.
            Not_Editable_Low_Constant_Providers_Creator Not_Editable_Low_Constant_Providers_Recreator = new Not_Editable_Low_Constant_Providers_Creator();
            Not_Editable_Low_Constant_Providers_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_High_Constant_Providers_Creator Not_Editable_High_Constant_Providers_Recreator = new Not_Editable_High_Constant_Providers_Creator();
            Not_Editable_High_Constant_Providers_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Clocks_Creator Not_Editable_Clocks_Recreator = new Not_Editable_Clocks_Creator();
            Not_Editable_Clocks_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // The eight logic gate creators run in the order And, Or, Nand, Nor, Xnor, Xor, Not,
            // Buffer. A type left out of this list is not created for a read-only circuit.
            Not_Editable_And_Gates_Creator Not_Editable_And_Gates_Recreator = new Not_Editable_And_Gates_Creator();
            Not_Editable_And_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Or_Gates_Creator Not_Editable_Or_Gates_Recreator = new Not_Editable_Or_Gates_Creator();
            Not_Editable_Or_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Nand_Gates_Creator Not_Editable_Nand_Gates_Recreator = new Not_Editable_Nand_Gates_Creator();
            Not_Editable_Nand_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Nor_Gates_Creator Not_Editable_Nor_Gates_Recreator = new Not_Editable_Nor_Gates_Creator();
            Not_Editable_Nor_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Xnor_Gates_Creator Not_Editable_Xnor_Gates_Recreator = new Not_Editable_Xnor_Gates_Creator();
            Not_Editable_Xnor_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Xor_Gates_Creator Not_Editable_Xor_Gates_Recreator = new Not_Editable_Xor_Gates_Creator();
            Not_Editable_Xor_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Not_Gates_Creator Not_Editable_Not_Gates_Recreator = new Not_Editable_Not_Gates_Creator();
            Not_Editable_Not_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Buffer_Gates_Creator Not_Editable_Buffer_Gates_Recreator = new Not_Editable_Buffer_Gates_Creator();
            Not_Editable_Buffer_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // Output creators follow: bulbs and the two display types, whose type names are
            // singular, unlike the others.
            Not_Editable_Bulbs_Creator Not_Editable_Bulbs_Recreator = new Not_Editable_Bulbs_Creator();
            Not_Editable_Bulbs_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Four_Lead_Display_Creator Not_Editable_Four_Lead_Displays_Recreator = new Not_Editable_Four_Lead_Display_Creator();
            Not_Editable_Four_Lead_Displays_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Seven_Segment_Display_Creator Not_Editable_Seven_Segment_Displays_Recreator = new Not_Editable_Seven_Segment_Display_Creator();
            Not_Editable_Seven_Segment_Displays_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // Five basic flip-flop creators precede the five creators for flip-flops with PRE and
            // CLR inputs.
            Not_Editable_Basic_SR_Nand_Flip_Flops_Creator Not_Editable_Basic_SR_Nand_Flip_Flops_Recreator = new Not_Editable_Basic_SR_Nand_Flip_Flops_Creator();
            Not_Editable_Basic_SR_Nand_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Basic_SR_Nor_Flip_Flops_Creator Not_Editable_Basic_SR_Nor_Flip_Flops_Recreator = new Not_Editable_Basic_SR_Nor_Flip_Flops_Creator();
            Not_Editable_Basic_SR_Nor_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Basic_D_Flip_Flops_Creator Not_Editable_Basic_D_Flip_Flops_Recreator = new Not_Editable_Basic_D_Flip_Flops_Creator();
            Not_Editable_Basic_D_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Basic_T_Flip_Flops_Creator Not_Editable_Basic_T_Flip_Flops_Recreator = new Not_Editable_Basic_T_Flip_Flops_Creator();
            Not_Editable_Basic_T_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_Basic_JK_Flip_Flops_Creator Not_Editable_Basic_JK_Flip_Flops_Recreator = new Not_Editable_Basic_JK_Flip_Flops_Creator();
            Not_Editable_Basic_JK_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Creator Not_Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Recreator = new Not_Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Creator();
            Not_Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Creator Not_Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Recreator = new Not_Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Creator();
            Not_Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // These three types carry the N_Editable prefix while their neighbours use
            // Not_Editable; they are used here by that name.
            N_Editable_D_Flip_Flops_w_PRE_and_CLR_Creator N_Editable_D_Flip_Flops_w_PRE_and_CLR_Recreator = new N_Editable_D_Flip_Flops_w_PRE_and_CLR_Creator();
            N_Editable_D_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            N_Editable_JK_Flip_Flops_w_PRE_and_CLR_Creator N_Editable_JK_Flip_Flops_w_PRE_and_CLR_Recreator = new N_Editable_JK_Flip_Flops_w_PRE_and_CLR_Creator();
            N_Editable_JK_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            N_Editable_T_Flip_Flops_w_PRE_and_CLR_Creator N_Editable_T_Flip_Flops_w_PRE_and_CLR_Recreator = new N_Editable_T_Flip_Flops_w_PRE_and_CLR_Creator();
            N_Editable_T_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // Wires come after all twenty-five component creators, so both wire creators run only
            // once every component creator has finished.
            Not_Editable_HVH_Wires_Creator Not_Editable_HVH_Wires_Recreator = new Not_Editable_HVH_Wires_Creator();
            Not_Editable_HVH_Wires_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Not_Editable_VHV_Wires_Creator Not_Editable_VHV_Wires_Recreator = new Not_Editable_VHV_Wires_Creator();
            Not_Editable_VHV_Wires_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // Last step, after every creator has used the connection; if an earlier call throws,
            // this line is not reached.
            Circuit_Database_Connection.Close_Database();
        }
    }
}
