/*
 * Rebuilds a saved circuit as an editable scene object from its own SQLite database. Create
 * instantiates the prefab under the given holder and derives the database path from the circuit
 * name. It opens one connection and passes that connection and the new object's transform to a
 * position reinitializer, then to twenty-seven recreators, one per component or wire type.
 * Components are rebuilt before the two wire types. The database information and the two position
 * marker modifiers are attached only after everything has been recreated, and closing the shared
 * connection is the last action.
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
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Positions.Templates;
using Assets.GameObjects.Circuits.Scripts;
using Assets.GameObjects.Circuits.Wires.HVH_Wires.Creators.Templates;
using Assets.GameObjects.Circuits.Wires.VHV_Wires.Creators.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using Editor_Components_Holder_Initializer = Assets.GameObjects.Circuits.Holders.Components_Holders.Editor_Components_Holder.Template.Initializer;
using Editor_Wires_Holder_Initializer = Assets.GameObjects.Circuits.Holders.Wires_Holders.Editor_Wires_Holder.Template.Initializer;

namespace Assets.GameObjects.Circuits.Creators.Editable_Circuit_Creators.Templates
{
    /// <summary>
    /// Differs from Not_Editable_Circuit_Creator in four ways: its base type, setting up the editor
    /// holders, storing the database information on the circuit, and adding the position marker
    /// modifiers. The component and wire recreation order is the same in both.
    /// </summary>
    class Editable_Circuit_Recreator:Creators_Second_Base
    {
        public Editable_Circuit_Recreator() { }

        /// <summary>
        /// Name_Reference does double duty: it becomes the scene object's name and is the key the
        /// database path is built from, so the circuit's database file must already exist under
        /// that name. Grand_Holder_Transform_Reference becomes the parent of the new object.
        /// Nothing is returned; the result is the object left in the hierarchy.
        /// </summary>
        internal void Create(string Name_Reference, Transform Grand_Holder_Transform_Reference)
        {
            // Resource_Path_Reference comes from the base class. Resources.Load returns a
            // UnityEngine.Object, so the as cast yields null when that asset is not a GameObject,
            // and the name assignment below would then throw.
            GameObject New_Circuit_Game_Object = Instantiate(Resources.Load(Resource_Path_Reference), Grand_Holder_Transform_Reference) as GameObject;

            // Uses the same string the database path is built from, so the object's name matches
            // the stem of its database file name.
            New_Circuit_Game_Object.name = Name_Reference;

            // Creator resolves the user files folder and returns the database information for this
            // name. For the name Adder the path ends in /Circuits Files Folder/Adder Database.db.
            Creator Database_Information_Creator = new Creator();
            Database_Information Circuit_Database_Information = Database_Information_Creator.Create(Name_Reference);

            // This one connection is passed to the position reinitializer and to every recreator,
            // and is closed only at the end of Create.
            Connection_Creator Circuit_Database_Connection_Creator = new Connection_Creator();
            Connection Circuit_Database_Connection = Circuit_Database_Connection_Creator.Create(Circuit_Database_Information);

            // The position reinitializer gets the object itself rather than its transform, and
            // runs before any component is recreated.
            Reinitializer Positions_Reinitializer = new Reinitializer();
            Positions_Reinitializer.Reinitialize(New_Circuit_Game_Object, Circuit_Database_Connection);

            // The editor components holder and the editor wires holder are both initialized on the
            // circuit's transform before any recreator receives that same transform. The
            // not-editable creator skips this pair.
            Editor_Components_Holder_Initializer Editor_Components_Holder_Initializer = new Editor_Components_Holder_Initializer();
            Editor_Components_Holder_Initializer.Initialize(New_Circuit_Game_Object.transform);

            Editor_Wires_Holder_Initializer Editor_Wires_Holder_Initializer = new Editor_Wires_Holder_Initializer();
            Editor_Wires_Holder_Initializer.Initialize(New_Circuit_Game_Object.transform);

            // From here each recreator is constructed, called once with the same transform and
            // connection, then dropped. Input components come first, then logic gates, outputs,
            // basic flip-flops and flip-flops with PRE and CLR.
            Editable_Switches_Recreator Editable_Switches_Recreator = new Editable_Switches_Recreator();
            Editable_Switches_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Low_Constant_Providers_Recreator Editable_Low_Constant_Providers_Recreator = new Editable_Low_Constant_Providers_Recreator();
            Editable_Low_Constant_Providers_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_High_Constant_Providers_Recreator Editable_High_Constant_Providers_Recreator = new Editable_High_Constant_Providers_Recreator();
            Editable_High_Constant_Providers_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Clocks_Recreator Editable_Clocks_Recreator = new Editable_Clocks_Recreator();
            Editable_Clocks_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // The eight logic gate types are recreated in a fixed sequence. A type is rebuilt only
            // if its recreator appears in this list, and the not-editable creator keeps its own
            // separate list.
            Editable_And_Gates_Recreator Editable_And_Gates_Recreator = new Editable_And_Gates_Recreator();
            Editable_And_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Or_Gates_Recreator Editable_Or_Gates_Recreator = new Editable_Or_Gates_Recreator();
            Editable_Or_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Nand_Gates_Recreator Editable_Nand_Gates_Recreator = new Editable_Nand_Gates_Recreator();
            Editable_Nand_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Nor_Gates_Recreator Editable_Nor_Gates_Recreator = new Editable_Nor_Gates_Recreator();
            Editable_Nor_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Xnor_Gates_Recreator Editable_Xnor_Gates_Recreator = new Editable_Xnor_Gates_Recreator();
            Editable_Xnor_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Xor_Gates_Recreator Editable_Xor_Gates_Recreator = new Editable_Xor_Gates_Recreator();
            Editable_Xor_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Not_Gates_Recreator Editable_Not_Gates_Recreator = new Editable_Not_Gates_Recreator();
            Editable_Not_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Buffer_Gates_Recreator Editable_Buffer_Gates_Recreator = new Editable_Buffer_Gates_Recreator();
            Editable_Buffer_Gates_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Bulbs_Recreator Editable_Bulbs_Recreator = new Editable_Bulbs_Recreator();
            Editable_Bulbs_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Four_Lead_Displays_Recreator Editable_Four_Lead_Displays_Recreator = new Editable_Four_Lead_Displays_Recreator();
            Editable_Four_Lead_Displays_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Seven_Segment_Displays_Recreator Editable_Seven_Segment_Displays_Recreator = new Editable_Seven_Segment_Displays_Recreator();
            Editable_Seven_Segment_Displays_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // The five basic flip-flop types come before the five types with PRE and CLR inputs.
            Editable_Basic_SR_Nand_Flip_Flops_Recreator Editable_Basic_SR_Nand_Flip_Flops_Recreator = new Editable_Basic_SR_Nand_Flip_Flops_Recreator();
            Editable_Basic_SR_Nand_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Basic_SR_Nor_Flip_Flops_Recreator Editable_Basic_SR_Nor_Flip_Flops_Recreator = new Editable_Basic_SR_Nor_Flip_Flops_Recreator();
            Editable_Basic_SR_Nor_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Basic_D_Flip_Flops_Recreator Editable_Basic_D_Flip_Flops_Recreator = new Editable_Basic_D_Flip_Flops_Recreator();
            Editable_Basic_D_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Basic_T_Flip_Flops_Recreator Editable_Basic_T_Flip_Flops_Recreator = new Editable_Basic_T_Flip_Flops_Recreator();
            Editable_Basic_T_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_Basic_JK_Flip_Flops_Recreator Editable_Basic_JK_Flip_Flops_Recreator = new Editable_Basic_JK_Flip_Flops_Recreator();
            Editable_Basic_JK_Flip_Flops_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Recreator Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Recreator = new Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Recreator();
            Editable_SR_Nand_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Recreator Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Recreator = new Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Recreator();
            Editable_SR_Nor_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_D_Flip_Flops_w_PRE_and_CLR_Recreator Editable_D_Flip_Flops_w_PRE_and_CLR_Recreator = new Editable_D_Flip_Flops_w_PRE_and_CLR_Recreator();
            Editable_D_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_JK_Flip_Flops_w_PRE_and_CLR_Recreator Editable_JK_Flip_Flops_w_PRE_and_CLR_Recreator = new Editable_JK_Flip_Flops_w_PRE_and_CLR_Recreator();
            Editable_JK_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_T_Flip_Flops_w_PRE_and_CLR_Recreator Editable_T_Flip_Flops_w_PRE_and_CLR_Recreator = new Editable_T_Flip_Flops_w_PRE_and_CLR_Recreator();
            Editable_T_Flip_Flops_w_PRE_and_CLR_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // Wires are recreated only after all twenty-five component recreators have run, so the
            // HVH and VHV wire recreators read the database last.
            Editable_HVH_Wires_Recreator Editable_HVH_Wires_Recreator = new Editable_HVH_Wires_Recreator();
            Editable_HVH_Wires_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            Editable_VHV_Wires_Recreator Editable_VHV_Wires_Recreator = new Editable_VHV_Wires_Recreator();
            Editable_VHV_Wires_Recreator.Create(New_Circuit_Game_Object.transform, Circuit_Database_Connection);

            // Inherited helper that receives the new object together with its database
            // information. Extractor reads such information back from a
            // Database_Information_Holder component on a circuit transform.
            Set_Database_Information_Holder(New_Circuit_Game_Object,Circuit_Database_Information);

            // The two position marker modifiers are added only once the circuit is fully
            // populated; the not-editable creator adds neither.
            New_Circuit_Game_Object.AddComponent<Position_X_and_Y_Markers_Modifier>();
            New_Circuit_Game_Object.AddComponent<Position_Z_Marker_Modifier>();

            // Closing is the final statement, so the connection stays open for the whole rebuild;
            // it is not reached if any earlier step throws.
            Circuit_Database_Connection.Close_Database();
        }
    }
}
