/*
 * Restores the layout of all HVH wires at once. Lead differences are computed for every wire, and
 * the middle lines are moved to their stored local x and resized. Only then are the side-line
 * distances calculated and applied, first for child 0 against lead column 0, then for child 2
 * against lead column 1. The wire array and the lead array's first dimension must list the same
 * wires in the name order the stored coordinate rows use.
 */
using Assets.GameObjects.Circuits.Wires.Leads.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Side_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Middle_Lines_Sizes.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Side_Lines_Sizes.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates
{
    internal class HVH_Lines_Transforms_Reinitializer
    {
        public HVH_Lines_Transforms_Reinitializer() { }
        internal void Reinitialize(GameObject[] HVH_Wires_Array_Reference, GameObject[,] Leads_Array_Reference, Connection Connection_Reference)
        {
            Leads_Positions_Differences_Calculator Leads_Positions_Differences_Calculator_Instance = new Leads_Positions_Differences_Calculator();
            // One difference per wire, shared by the middle-line position and size steps.
            Vector2[] Leads_Positions_Difference_Array = Leads_Positions_Differences_Calculator_Instance.Calculate(Leads_Array_Reference);
            VM_Lines_Positions_Reinitializer VM_Lines_Positions_Reinitializer_Instance = new VM_Lines_Positions_Reinitializer();
            VM_Lines_Positions_Reinitializer_Instance.Reinitialize(HVH_Wires_Array_Reference, Leads_Array_Reference, Leads_Positions_Difference_Array, Connection_Reference);
            VM_Lines_Sizes_Reinitializer VM_Lines_Sizes_Reinitializer_Instance = new VM_Lines_Sizes_Reinitializer();
            VM_Lines_Sizes_Reinitializer_Instance.Reinitialize(HVH_Wires_Array_Reference, Leads_Positions_Difference_Array);
            Leads_and_VM_Lines_Pos_X_Diff_Calculator Leads_and_VM_Lines_Pos_X_Diff_Calculator_Instance = new Leads_and_VM_Lines_Pos_X_Diff_Calculator();
            // Calculate is handed the wires only after their middle lines have been moved and
            // resized; the same calculator instance is reused for the second side.
            float[] Leads_and_HS_1_Lines_Pos_X_Differences_Array = Leads_and_VM_Lines_Pos_X_Diff_Calculator_Instance.Calculate(HVH_Wires_Array_Reference, Leads_Array_Reference, 0);
            HS_Lines_Positions_Reinitializer HS_Lines_Positions_Reinitializer_Instance = new HS_Lines_Positions_Reinitializer();
            HS_Lines_Positions_Reinitializer_Instance.Reinitialize(HVH_Wires_Array_Reference, 0, Leads_Array_Reference, 0, Leads_and_HS_1_Lines_Pos_X_Differences_Array);
            HS_Lines_Sizes_Reinitializer HS_Lines_Sizes_Reinitializer_Instance = new HS_Lines_Sizes_Reinitializer();
            HS_Lines_Sizes_Reinitializer_Instance.Reinitialize(HVH_Wires_Array_Reference, 0, Leads_and_HS_1_Lines_Pos_X_Differences_Array);
            float[] Leads_and_HS_2_Lines_Pos_X_Differences_Array = Leads_and_VM_Lines_Pos_X_Diff_Calculator_Instance.Calculate(HVH_Wires_Array_Reference, Leads_Array_Reference, 1);
            // Child 2 is paired with lead column 1, matching the new-wire layout where child 2
            // hangs from lead 2.
            HS_Lines_Positions_Reinitializer_Instance.Reinitialize(HVH_Wires_Array_Reference, 2, Leads_Array_Reference, 1, Leads_and_HS_2_Lines_Pos_X_Differences_Array);
            HS_Lines_Sizes_Reinitializer_Instance.Reinitialize(HVH_Wires_Array_Reference, 2, Leads_and_HS_2_Lines_Pos_X_Differences_Array);
        }
    }
}
