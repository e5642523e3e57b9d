/*
 * Inserts one colour row for a wire, using its name and the red, green and blue of the Image on
 * its first child as the colour for the whole wire.
 */
using UnityEngine;
using UnityEngine.UI;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates
{
    internal class Colors_Record_Creator
    {
        internal void Create(GameObject Editable_Wire_Reference, Connection Connection_Reference)
        {
            Transform
                Editable_Wire_Child_Transform
                = Editable_Wire_Reference.transform.GetChild(0);
            Image
                Editable_Wire_Child_Image_Component
                = Editable_Wire_Child_Transform.GetComponent<Image>();
            Color
                Editable_Wire_Color
                = Editable_Wire_Child_Image_Component.color;
            // Values are positional, so the table's columns must run name, red, green, blue;
            // quotes in the name are doubled and a null name becomes empty text.
            string
                SQLite_Query
                = ("Insert into Wires_Lines_Images_Colors_Table Values('" + (Editable_Wire_Reference.name ?? "").Replace("'", "''") + "', '" + Editable_Wire_Color.r + "' , '" + Editable_Wire_Color.g + "', '" + Editable_Wire_Color.b + "');");
            Connection_Reference.Execute_Query(ref SQLite_Query);
        }
    }
}
