/*
 * A shared base step for editable-circuit creators: it attaches a new Database_Information_Holder
 * to the circuit and stores the given database information in it. AddComponent runs on every call,
 * so calling it twice leaves two holders on the same circuit.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Creators.Template;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using Assets.GameObjects.Circuits.Databases.Creators.Templates;
using Assets.GameObjects.Circuits.Templates;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Editor_Components_Holder.Template;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Editor_Wires_Holder.Template;
using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Creators.Editable_Circuit_Creators.Templates
{
    internal class Creators_Second_Base : Creators_Base
    {
        protected void Set_Database_Information_Holder(GameObject Circuit_Reference, Database_Information Database_Information_Ref)
        {
            Database_Information_Holder Database_Information_Holder_Reference = Circuit_Reference.AddComponent<Database_Information_Holder>();
            Database_Information_Holder_Reference.Database_Information_Reference = Database_Information_Ref;
        }
    }
}
