/*
 * Array counterpart of the single-wire modifiers finalizer. It runs the M lines finalizer over all
 * deleting wires, then the S lines finalizer once for child index 0 and once for child index 2,
 * matching the children the plural editable creators fill.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Scripts.Transform_Modifiers.Templates {
    internal class Editable_Wires_Lines_Modifiers_Finalizer {
        internal void Finalize(GameObject[] Deleting_Wires_Array_Ref) {
            Editable_M_Lines_Modifiers_Finalizer Editable_M_Lines_Modifiers_Finalizer_Inst = new Editable_M_Lines_Modifiers_Finalizer();
            Editable_M_Lines_Modifiers_Finalizer_Inst.Finalize(Deleting_Wires_Array_Ref);

            Editable_S_Lines_Modifiers_Finalizer Editable_S_Lines_Modifiers_Finalizer_Inst = new Editable_S_Lines_Modifiers_Finalizer();
            Editable_S_Lines_Modifiers_Finalizer_Inst.Finalize(Deleting_Wires_Array_Ref, 0);
            Editable_S_Lines_Modifiers_Finalizer_Inst.Finalize(Deleting_Wires_Array_Ref, 2);
        }
    }
}
