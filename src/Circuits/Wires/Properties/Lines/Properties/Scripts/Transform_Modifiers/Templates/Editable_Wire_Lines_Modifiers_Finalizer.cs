/*
 * Undoes the editable line modifiers on one wire. It runs the M line finalizer, then the S line
 * finalizer for child indices 0 and 2, which are the indices where the editable creators put their
 * VS modifiers.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates {
    internal class Editable_Wire_Lines_Modifiers_Finalizer {
        internal void Finalize(GameObject Selected_Wire_Reference) {
            Editable_M_Line_Modifier_Finalizer Editable_M_Line_Modifier_Finalizer_Inst = new Editable_M_Line_Modifier_Finalizer();
            Editable_M_Line_Modifier_Finalizer_Inst.Finalize(Selected_Wire_Reference);

            Editable_S_Line_Modifier_Finalizer Editable_S_Line_Modifier_Finalizer_Inst = new Editable_S_Line_Modifier_Finalizer();
            Editable_S_Line_Modifier_Finalizer_Inst.Finalize(Selected_Wire_Reference, 0);
            Editable_S_Line_Modifier_Finalizer_Inst.Finalize(Selected_Wire_Reference, 2);
        }
    }
}
