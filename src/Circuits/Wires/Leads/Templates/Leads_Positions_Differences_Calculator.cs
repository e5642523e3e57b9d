/*
 * Gives, for each wire, the planar offset from its first lead to its second, read in world space
 * from a wires-by-two leads array.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Wires.Leads.Templates
{
    internal class Leads_Positions_Differences_Calculator
    {
        public Leads_Positions_Differences_Calculator()
        {

        }

        internal Vector2[] Calculate(GameObject[,] Leads_Array_Reference)
        {
            Vector2[] Positions_Differences = new Vector2[Leads_Array_Reference.GetLength(0)];
            for (int Wire_Index = 0; Wire_Index < Leads_Array_Reference.GetLength(0); Wire_Index++)
            {
                Transform Lead_1 = Leads_Array_Reference[Wire_Index, 0].transform;
                Transform Lead_2 = Leads_Array_Reference[Wire_Index, 1].transform;
                // The subtraction happens in 3D and the cast to Vector2 then drops z; for example,
                // leads at (1, 2, 0) and (4, 0, 5) give (3, -2).
                Vector2 Positions_Difference = (Vector2)(Lead_2.position - Lead_1.position);
                Positions_Differences[Wire_Index] = Positions_Difference;
            }
            return Positions_Differences;
        }
    }
}
