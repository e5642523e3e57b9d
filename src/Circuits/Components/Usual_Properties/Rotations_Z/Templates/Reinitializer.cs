/*
 * Restores the z rotations of existing components of one type. Rows are fetched using element 0's
 * tag and the array length, and row i is applied to element i.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates
{
    class Reinitializer
    {
        internal void Reinitialize
            (GameObject[] Common_Components_Array_Ref,
             Connection Connection_Reference)
        {
            Records_Getter Records_Getter = new Records_Getter();
            // The array must be non-empty, share one tag and be sorted by name ascending so that
            // it lines up with the query's row order.
            var Table_Reference = Records_Getter.Get
                (Common_Components_Array_Ref[0].tag,
                 Common_Components_Array_Ref.Length,
                 Connection_Reference);
            for (int i = 0; i < Common_Components_Array_Ref.Length; i++)
            {
                Row Row_Reference = Table_Reference[i];
                var Z_Column_Value = Row_Reference["Z_Column"];
                // Only z rotation needs to be reset with database values,
                // other ones stay 0.
                var Component_Transform = Common_Components_Array_Ref[i].transform;
                Vector3 Z_Rotation = Component_Transform.eulerAngles;
                // x and y are kept from the current eulerAngles. The stored text is parsed back,
                // for example "270" becomes 270f, and a freshly inserted 0 becomes 0f.
                Z_Rotation.z = float.Parse(Z_Column_Value.ToString());
                Component_Transform.eulerAngles = Z_Rotation;
            }
        }
    }
}
