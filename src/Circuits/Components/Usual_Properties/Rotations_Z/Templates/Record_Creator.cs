/*
 * Inserts a rotation row for a new component with z stored as 0. Per the existing note this
 * matches a fresh transform, so it belongs before any rotation is applied.
 */
using UnityEngine;

using Assets.GameObjects.SQLite.Connection.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Rotations_Z.Templates
{
    class Record_Creator
    {
        internal void Create
            (GameObject Editable_Component_Reference,
             Connection Connection_Reference)
        {
            var Insert_Query =
                $"Insert into Components_Rotations_Z_Table " +
                $"Values " +
                $"('{Editable_Component_Reference.name.Replace("'", "''")}', 0);";
                //Actual value of Z_Column is initially 0 => new component's transform
            Connection_Reference.Execute_Query(ref Insert_Query);
        }
    }
}
