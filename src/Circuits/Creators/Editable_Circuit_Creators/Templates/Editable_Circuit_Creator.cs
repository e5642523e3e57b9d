/*
 * Builds a new editable circuit from end to end. It instantiates the circuit prefab from the
 * inherited resource path under the given holder and names it. Next it creates the circuit's own
 * database from that name and the user files folder, and records the circuit in the system
 * database. It then initializes the editor components holder and the editor wires holder. Last it
 * attaches the database information and two marker-modifier scripts. The name must be set before
 * the database step, because that step receives Circuit_Reference.name.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Databases.Creators.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Editor_Components_Holder.Template;
using Assets.GameObjects.Circuits.Holders.Wires_Holders.Editor_Wires_Holder.Template;
using Assets.GameObjects.Circuits.Templates;
using Assets.GameObjects.Circuits.Scripts;

namespace Assets.GameObjects.Circuits.Creators.Editable_Circuit_Creators.Templates
{
    internal class Editable_Circuit_Creator : Creators_Second_Base
    {
        internal void Create(string Name_Reference, string User_Files_Folder_Path_Ref,
            Transform Grand_Holder_Transform_Reference, Connection System_Database_Connection_Ref)
        {
            // Resource_Path_Reference comes from Creators_Base; the circuit becomes a child of the
            // grand holder transform.
            GameObject Circuit_Reference = Object.Instantiate(Resources.Load(Resource_Path_Reference),
                Grand_Holder_Transform_Reference) as GameObject;
            Circuit_Reference.name = Name_Reference;

            // Create own Database, passing reference to its Path and Name:
            New_Circuit_Database_Creator New_Circuit_Database_Creator_Reference = new New_Circuit_Database_Creator();
            // The returned Database_Information is reused twice below: once for the
            // system-database record and once for the holder attached to the circuit.
            Database_Information Database_Information = New_Circuit_Database_Creator_Reference.Create
                (Circuit_Reference.name, User_Files_Folder_Path_Ref);

            // Send Circuit Record to System Database:
            Record_Creator Record_Creator_Reference = new Record_Creator();
            // The system database connection is supplied by the caller; this method only passes it
            // through to Record_Creator.
            Record_Creator_Reference.Create(Circuit_Reference, Database_Information, System_Database_Connection_Ref);

            // Initialize each Holder game object:
            Assets.GameObjects.Circuits.Holders.Components_Holders.Editor_Components_Holder.Template.Initializer Editor_Components_Holder_Initializer_Reference
                = new Assets.GameObjects.Circuits.Holders.Components_Holders.Editor_Components_Holder.Template.Initializer();
            // Both holder initializers take the circuit's transform, so they work on that
            // circuit's children.
            Editor_Components_Holder_Initializer_Reference.Initialize(Circuit_Reference.transform);

            Assets.GameObjects.Circuits.Holders.Wires_Holders.Editor_Wires_Holder.Template.Initializer Editor_Wires_Holder_Initializer_Reference
                = new Assets.GameObjects.Circuits.Holders.Wires_Holders.Editor_Wires_Holder.Template.Initializer();
            Editor_Wires_Holder_Initializer_Reference.Initialize(Circuit_Reference.transform);

            // Set Own Database Connection Reference:
            Set_Database_Information_Holder(Circuit_Reference, Database_Information);

            // Set Own Scripts:
            Circuit_Reference.AddComponent<Position_X_and_Y_Markers_Modifier>();
            // Both marker modifiers are added last, after the holders and the database information
            // already exist on the circuit.
            Circuit_Reference.AddComponent<Position_Z_Marker_Modifier>();
        }
    }
}
