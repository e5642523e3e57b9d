/*
 * Deletes the colour row of one wire by name.
 */
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Colors_Record_Deleter
    {
        internal void Delete(string Selected_Wire_Name_Reference, Connection Connection_Reference)
        {
            // Single quotes are doubled for the SQL literal, so a name a'b is matched as 'a''b',
            // and null matches an empty name.
            string
                SQLite_Query
                = ("Delete From Wires_Lines_Images_Colors_Table Where Wire_Name_Column = '" + (Selected_Wire_Name_Reference ?? "").Replace("'", "''") + "';");
            Connection_Reference.Execute_Query(ref SQLite_Query);
        }
    }
}
