/*
 * Moves existing components of one type back to their stored positions. Rows are fetched using the
 * first element's tag and the array length, then row i sets the position of element i.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Positions.Templates
{
    class Reinitializer
    {
        internal void Reinitialize
            (GameObject[] Common_Components_Array_Reference,
             Transform Components_Holder_Transform_Ref,
             Connection Connection_Reference)
        {
            Records_Getter Records_Getter = new Records_Getter();
            // The array must be non-empty, all elements must share element 0's tag, and they must
            // be sorted by name ascending, because rows come back in that order and are matched by
            // index.
            var Table_Reference = Records_Getter.Get
                (Common_Components_Array_Reference[0].tag,
                 Common_Components_Array_Reference.Length,
                 Connection_Reference);
            for (int i = 0; i < Common_Components_Array_Reference.Length; i++)
            {
                GameObject Component_Reference =
                    Common_Components_Array_Reference[i];
                var Row_Reference = Table_Reference[i];
                Vector3 New_Position_Value;
                // x and y are parsed back from the stored text, for example "1.5" becomes 1.5f.
                New_Position_Value.x = float.Parse
                    (Row_Reference["Local_Position_X_Column"].ToString());
                New_Position_Value.y = float.Parse
                    (Row_Reference["Local_Position_Y_Column"].ToString());
                // z is not stored, so each component takes the holder's local z.
                New_Position_Value.z = Components_Holder_Transform_Ref.localPosition.z;
                Component_Reference.transform.localPosition = New_Position_Value;
            }
        }
    }
}
