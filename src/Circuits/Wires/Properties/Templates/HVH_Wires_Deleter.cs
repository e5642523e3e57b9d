/*
 * Deletes every HVH wire linked to a selected component. It gets a table of wire names from the
 * wires-leads table using the component's name and "HVH Wire", then finds each wire by name under
 * the editable circuit. The wires are then torn down in order: line records, outdated-record
 * subscriptions, lead records, and name and tag records. After that the stored count is lowered by
 * the number of wires, and the objects are destroyed. A null table means nothing is deleted.
 */
using UnityEngine;
using System;
using Assets.GameObjects.Circuits.Wires.Leads.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Names.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Names_and_Tags.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Counts.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts.Outdated_Wire_Record_Modifier_Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Templates
{
    class HVH_Wires_Deleter
    {
        internal void Delete(GameObject Selected_Component_Reference, Assets.GameObjects.SQLite.Connection.Templates.Connection Connection_Reference)
        {
            Deleting_Names_Records_Getter Deleting_Names_Records_Getter_Ref = new Deleting_Names_Records_Getter();
            Assets.GameObjects.SQLite.Connection.Templates.Table Deleting_Records_Table_Ref = Deleting_Names_Records_Getter_Ref.Get_from_Wires_Leads_Table
                (Selected_Component_Reference.name, "HVH Wire", Connection_Reference);
            // A null table leaves the scene and the database unchanged.
            if(Deleting_Records_Table_Ref != null)
            {
                int Deleting_Records_Count = Deleting_Records_Table_Ref.Get_Rows_List_Count();
                GameObject[] Wires_Array_Ref = new GameObject[Deleting_Records_Count];
                // The hierarchy here is component, then production layer, then circuit. The
                // editable circuit is expected at child index 1 of the circuit.
                Transform Production_Layer = Selected_Component_Reference.transform.parent;
                Transform   Circuit = Production_Layer.parent;
                Transform Editable_Circuit_Transform_Ref = Circuit.GetChild(1);
                Assets.GameObjects.SQLite.Connection.Templates.Row Current_Record_Reference;
                for (int Record_Number = 0; Record_Number < Wires_Array_Ref.Length; Record_Number++)
                {
                    Current_Record_Reference = Deleting_Records_Table_Ref[Record_Number];
                    // FindChild searches by name for a child of the editable circuit. Each
                    // Name_Column value must match one, because a null result fails on
                    // .gameObject.
                    Wires_Array_Ref[Record_Number] = Editable_Circuit_Transform_Ref.FindChild
                        (Current_Record_Reference["Name_Column"].ToString()).gameObject;
                }
                Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Templates.Wires_Lines_Finalizer Wires_Lines_Finalizer_Ref
                    = new Wires_Lines_Finalizer();
                // The finalizers run before Destroy, while each wire's components and lead
                // references still exist.
                Wires_Lines_Finalizer_Ref.Finalize(Wires_Array_Ref, Connection_Reference);

                Outdated_Wires_Record_Modifiers_Finalizer Outdated_Wire_Record_Modifiers_Finalizer_Ref = new Outdated_Wires_Record_Modifiers_Finalizer();
                Outdated_Wire_Record_Modifiers_Finalizer_Ref.Finalize(Wires_Array_Ref);

                Wires_Leads_Records_Deleter Wires_Leads_Records_Deleter_Ref = new Wires_Leads_Records_Deleter();
                // Lead records are deleted after the subscriptions are removed and before the name
                // and tag records, keeping the order used by Selected_Wire_Deleter.
                Wires_Leads_Records_Deleter_Ref.Delete(Wires_Array_Ref, Connection_Reference);

                Names_and_Tags_Finalizer Names_and_Tags_Finalizer_Ref = new Names_and_Tags_Finalizer();
                Names_and_Tags_Finalizer_Ref.Finalize(Wires_Array_Ref, Connection_Reference);

                Record_Value_Decrementor Names_and_Tags_Names_Value_Decrementor_Ref = new Record_Value_Decrementor();
                // The count drops by the number of wires found. For example, 3 rows lower the "HVH
                // Wire" value by 3.
                Names_and_Tags_Names_Value_Decrementor_Ref.Decrement("HVH Wire", Wires_Array_Ref.Length, Connection_Reference);
                foreach(GameObject Instance in Wires_Array_Ref)
                {
                   // Destroy takes effect at the end of the frame. Each modifier's OnDestroy then
                   // removes its wire from the outdated set if it was queued.
                   UnityEngine.Object.Destroy(Instance);
                }
            }
        }
    }
}
