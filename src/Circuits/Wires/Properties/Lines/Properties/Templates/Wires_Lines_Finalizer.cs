/*
 * Array form of the single-wire lines finalizer, with the same five steps in the same order, each
 * applied to the whole Deleting_Wires_Array_Ref. Loc_Pos_Coms records deletion and line images
 * finalization take the connection. The glow images, editable line modifiers and M lines Pos_Coms
 * modifiers steps run without it.
 */
using UnityEngine;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Glow.Images.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Positions_Components_Modifiers.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates {
    internal class Wires_Lines_Finalizer {
        internal void Finalize(GameObject[] Deleting_Wires_Array_Ref, Connection Connection_Reference) {
            Loc_Pos_Coms_Records_Deleter Loc_Pos_Coms_Records_Deleter_Inst = new Loc_Pos_Coms_Records_Deleter();
            // Records for the whole array are deleted in one call before any per-object cleanup,
            // which is the same order the single-wire finalizer uses.
            Loc_Pos_Coms_Records_Deleter_Inst.Delete(Deleting_Wires_Array_Ref, Connection_Reference);

            Wires_Lines_Images_Finalizer Wires_Lines_Images_Finalizer_Inst = new Wires_Lines_Images_Finalizer();
            Wires_Lines_Images_Finalizer_Inst.Finalize(Deleting_Wires_Array_Ref, Connection_Reference);

            Wires_Glow_Images_Finalizer Wires_Glow_Images_Finalizer_Inst = new Wires_Glow_Images_Finalizer();
            Wires_Glow_Images_Finalizer_Inst.Finalize(Deleting_Wires_Array_Ref);

            Editable_Wires_Lines_Modifiers_Finalizer Editable_Wires_Lines_Modifiers_Finalizer_Inst = new Editable_Wires_Lines_Modifiers_Finalizer();
            // Finalizes the M lines and the S lines at child indices 0 and 2 for every wire in the
            // array.
            Editable_Wires_Lines_Modifiers_Finalizer_Inst.Finalize(Deleting_Wires_Array_Ref);

            M_Lines_Pos_Coms_Modifiers_Finalizer M_Lines_Pos_Coms_Modifiers_Finalizer_Inst = new M_Lines_Pos_Coms_Modifiers_Finalizer();
            M_Lines_Pos_Coms_Modifiers_Finalizer_Inst.Finalize(Deleting_Wires_Array_Ref);
        }
    }
}
