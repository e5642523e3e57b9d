/*
 * Recomputes the line transforms of a batch of VHV wires from the current positions of their
 * leads. One array of Vector2 differences is computed from the leads and drives the HM lines'
 * positions and sizes. Then, for each lead column in turn, a Y difference between the leads and
 * the HM lines drives the position and size of a VS line. The steps run strictly one after
 * another, all on the same wires and leads arrays.
 */
using Assets.GameObjects.Circuits.Wires.Leads.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Middle_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Middle_Lines_Sizes.Templates;
using UnityEngine;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Positions.Side_Lines_Positions.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Sizes.Side_Lines_Sizes.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates {

  class VHV_Lines_Transforms_Reinitializer {
    
    public VHV_Lines_Transforms_Reinitializer() {}

    internal void Reinitialize(GameObject[] VHV_Wires_Array_Reference, GameObject[,] Leads_Array_Reference, Connection Connection_Reference) {

      // The differences are computed once and shared by both HM steps, so the HM positions and
      // sizes come from the same numbers.
      Leads_Positions_Differences_Calculator Leads_Positions_Differences_Calculator1 = new Leads_Positions_Differences_Calculator();
      Vector2[] Leads_Positions_Differences_Array = Leads_Positions_Differences_Calculator1.Calculate(Leads_Array_Reference);

      HM_Lines_Positions_Reinitializer HM_Lines_Positions_Reinitializer1 = new HM_Lines_Positions_Reinitializer();
      // Only the position step receives the database connection; the size step works from the
      // differences alone.
      HM_Lines_Positions_Reinitializer1.Reinitialize(VHV_Wires_Array_Reference, Leads_Array_Reference, Leads_Positions_Differences_Array, Connection_Reference);

      HM_Lines_Sizes_Reinitializer HM_Lines_Sizes_Reinitializer1 = new HM_Lines_Sizes_Reinitializer();
      HM_Lines_Sizes_Reinitializer1.Reinitialize(VHV_Wires_Array_Reference, Leads_Positions_Differences_Array);

      Leads_and_HM_Lines_Pos_Y_Diff_Calculator Leads_and_HM_Lines_Pos_Y_Diff_Calculator1 = new Leads_and_HM_Lines_Pos_Y_Diff_Calculator();
      // This runs only after the HM lines have been repositioned and resized, because the
      // calculator receives the same wires those steps just changed. The last argument 0 selects
      // lead column 0, the first lead of each wire in the [wire, lead] layout used by the array
      // creators.
      float[] Leads_1_and_1_Pos_Y_Diff_Array = Leads_and_HM_Lines_Pos_Y_Diff_Calculator1.Calculate(VHV_Wires_Array_Reference, Leads_Array_Reference, 0);
      VS_Lines_Positions_Reinitializer VS_Lines_Positions_Reinitializer1 = new VS_Lines_Positions_Reinitializer();
      // The wire-side index is 0 here and 2 in the second pass, while the lead column is 0 and
      // then 1. The two numberings differ, so keep each pair together when editing.
      VS_Lines_Positions_Reinitializer1.Reinitialize(VHV_Wires_Array_Reference, 0, Leads_Array_Reference, 0, Leads_1_and_1_Pos_Y_Diff_Array);
      VS_Lines_Sizes_Reinitializer VS_Lines_Sizes_Reinitializer1 = new VS_Lines_Sizes_Reinitializer();
      VS_Lines_Sizes_Reinitializer1.Reinitialize(VHV_Wires_Array_Reference, 0, Leads_1_and_1_Pos_Y_Diff_Array);

      // The second pass repeats the calculate, position and size sequence for lead column 1,
      // reusing the same calculator and reinitializer instances.
      float[] Leads_2_and_2_Pos_Y_Diff_Array = Leads_and_HM_Lines_Pos_Y_Diff_Calculator1.Calculate(VHV_Wires_Array_Reference, Leads_Array_Reference, 1);
      VS_Lines_Positions_Reinitializer1.Reinitialize(VHV_Wires_Array_Reference, 2, Leads_Array_Reference, 1, Leads_2_and_2_Pos_Y_Diff_Array);
      VS_Lines_Sizes_Reinitializer1.Reinitialize(VHV_Wires_Array_Reference, 2, Leads_2_and_2_Pos_Y_Diff_Array);
     
      

    }//End of internal void Reinitialize(GameObject[] VHV_Wires_Array_Reference, GameObject[,] Leads_Array_Reference, Connection Connection_Reference).

  }//End of class VHV_Lines_Transforms_Reinitializer.

}//End of namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.Transforms.Templates.
