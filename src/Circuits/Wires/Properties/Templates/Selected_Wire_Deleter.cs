/*
 * Deletes one selected wire. In order, it finalizes its lines, unsubscribes its outdated-record
 * handlers, deletes its lead records, and finalizes its name and tag records. It then lowers the
 * stored count for the wire's tag by 1 and destroys the object. This follows the same order as the
 * HVH and VHV batch deleters.
 */
using UnityEngine;
using System;
using Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates;
using Assets.GameObjects.Circuits.Wires.Leads.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Templates
{
    class Selected_Wire_Deleter
    {
        internal void Delete(GameObject Selected_Wire_Reference, Assets.GameObjects.SQLite.Connection.Templates.Connection Connection_Reference)
        {
            Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates.Wire_Lines_Finalizer Wire_Lines_Finalizer_Ref = 
                new Wire_Lines_Finalizer();
            Wire_Lines_Finalizer_Ref.Finalize(Selected_Wire_Reference, Connection_Reference);
            Outdated_Wire_Record_Modifier_Finalizer Outdated_Wire_Record_Modifier_Finalizer_Ref = new Outdated_Wire_Record_Modifier_Finalizer();
            // This must come before Destroy, because the finalizer reads the wire's
            // Outdated_Wire_Record_Modifier and Leads_Transforms_Holder.
            Outdated_Wire_Record_Modifier_Finalizer_Ref.Finalize(Selected_Wire_Reference);
            Wire_Leads_Records_Deleter Wire_Leads_Records_Deleter_Ref = new Wire_Leads_Records_Deleter();
            Wire_Leads_Records_Deleter_Ref.Delete(Selected_Wire_Reference, Connection_Reference);
            Name_and_Tag_Finalizer Name_and_Tag_Finalizer_Ref = new Name_and_Tag_Finalizer();
            Name_and_Tag_Finalizer_Ref.Finalize(Selected_Wire_Reference, Connection_Reference);
            Record_Value_Decrementor Name_and_Tag_Names_Value_Decrementor_Ref = new Record_Value_Decrementor();
            // The wire's own tag is used as the record key, with a count of 1. The batch deleters
            // pass a fixed wire-type string instead.
            Name_and_Tag_Names_Value_Decrementor_Ref.Decrement(Selected_Wire_Reference.tag, 1, Connection_Reference);
            // Destroy is deferred to the end of the frame. The modifier's OnDestroy then takes the
            // wire out of the outdated set if it is queued.
            UnityEngine.Object.Destroy(Selected_Wire_Reference);
        }
    }
}
