/*
 * Removes the stored middle-line coordinate for one wire by name; every row with that name goes,
 * and an unknown name deletes nothing.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates
{
    internal class Loc_Pos_Com_Record_Deleter
    {
        public Loc_Pos_Com_Record_Deleter() { }
        internal void Delete(string Selected_Wire_Name_Reference, Connection Connection_Reference)
        {
            // Quotes in the name are doubled and null becomes empty before it is placed in the
            // literal.
            string Query = "Delete From Wires_Middle_Lines_Loc_Pos_Coms_Table Where Wire_Name_Column = '" + (Selected_Wire_Name_Reference ?? "").Replace("'", "''") + "';";
            Connection_Reference.Execute_Query(ref Query);
        }
    }
}
