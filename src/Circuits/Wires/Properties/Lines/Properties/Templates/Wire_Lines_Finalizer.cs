/*
 * Tears down the line-related state of one wire in five steps. It deletes its Loc_Pos_Com record
 * by the wire's name, finalizes its line images using the database connection, finalizes its glow
 * images, runs the editable modifiers finalizer on its child lines, and ends with the M line
 * Pos_Coms modifier finalizer. Only the first two steps use the connection.
 */
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Positions_Components_Modifiers.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates {
    internal class Wire_Lines_Finalizer {
        internal void Finalize(GameObject Selected_Wire_Reference, Connection Connection_Reference) {
            Loc_Pos_Com_Record_Deleter Loc_Pos_Com_Record_Deleter_Inst = new Loc_Pos_Com_Record_Deleter();
            // The record is addressed by Selected_Wire_Reference.name alone, so the name must
            // still match the stored record when this runs.
            Loc_Pos_Com_Record_Deleter_Inst.Delete(Selected_Wire_Reference.name, Connection_Reference);

            Wire_Lines_Images_Finalizer Wire_Lines_Images_Finalizer_Inst = new Wire_Lines_Images_Finalizer();
            Wire_Lines_Images_Finalizer_Inst.Finalize(Selected_Wire_Reference, Connection_Reference);

            Wire_Glow_Images_Finalizer Wire_Glow_Images_Finalizer_Inst = new Wire_Glow_Images_Finalizer();
            Wire_Glow_Images_Finalizer_Inst.Finalize(Selected_Wire_Reference);

            Editable_Wire_Lines_Modifiers_Finalizer Editable_Wire_Lines_Modifiers_Finalizer_Inst = new Editable_Wire_Lines_Modifiers_Finalizer();
            // This reaches the M line and the S lines at child indices 0 and 2, the same layout
            // that the editable creators fill.
            Editable_Wire_Lines_Modifiers_Finalizer_Inst.Finalize(Selected_Wire_Reference);

            M_Line_Pos_Coms_Modifier_Finalizer M_Line_Pos_Coms_Modifier_Finalizer_Inst = new M_Line_Pos_Coms_Modifier_Finalizer();
            M_Line_Pos_Coms_Modifier_Finalizer_Inst.Finalize(Selected_Wire_Reference);
        }
    }
}
