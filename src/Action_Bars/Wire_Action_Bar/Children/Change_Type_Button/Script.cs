/*
 * Switches the selected wire between its two shapes when the button is clicked. It reads database
 * information from the circuit's parent, opens a connection, and creates a wire of the other type
 * between the same two leads. It then deletes the old wire through Selected_Wire_Deleter and
 * closes the connection. Finally it swaps the wire action bar for an editable circuit bar.
 */
using Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Scripts;
using Assets.GameObjects.Circuits.Wires.Properties.Templates;
using Assets.GameObjects.Circuits.Wires.HVH_Wires.Creators.Templates;
using Assets.GameObjects.Circuits.Wires.VHV_Wires.Creators.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using UnityEngine.EventSystems;
using used_editable_HVH_wire = Assets.GameObjects.Circuits.Wires.HVH_Wires.Creators.Templates;
using used_editable_VHV_wire = Assets.GameObjects.Circuits.Wires.VHV_Wires.Creators.Templates;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Children.Change_Type_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        /* Attributes */
        private GameObject Selected_Wire_Reference;



        /* Constructor */
        public Script() { }



        /* Set Methods */
        internal void Set_Selected_Wire_Reference (GameObject Selected_Wire_Reference)
        {
            this.Selected_Wire_Reference = Selected_Wire_Reference;
        }



        /* Core Methods */
        public void OnPointerClick (PointerEventData eventData)
        {
            /* Extracting Database Information */
            Transform Selected_Wire_Transform = Selected_Wire_Reference.transform;
            // The wire is expected to sit under the circuit, whose parent is the object Extractor
            // reads database information from.
            Transform Circuit_Ref_Transform = Selected_Wire_Transform.parent;
            Transform HUD_Transform = Circuit_Ref_Transform.parent;

            Extractor Database_Information_Extractor_Ref = new Extractor();
            Database_Information Database_Information_Objects = Database_Information_Extractor_Ref.Extract(HUD_Transform);



            /* Creating Database */
            Connection_Creator Database_Connection_Creator = new Connection_Creator();
            Connection Database_Connection = Database_Connection_Creator.Create(Database_Information_Objects);



            /* Getting Wire Lead Transforms */
            Leads_Transforms_Holder Transfrom_Holder_Script = Selected_Wire_Reference.GetComponent<Leads_Transforms_Holder>();

            // The leads are read before the old wire is deleted, because the new wire is attached
            // to these same transforms.
            Transform Lead_1_Transform = Transfrom_Holder_Script.Lead_1_Transform_Ref;
            Transform Lead_2_Transform = Transfrom_Holder_Script.Lead_2_Transform_Ref;



            /* Instantiating Editable Wire Type */
            if (Selected_Wire_Reference.tag == "HVH Wire")
            {
                used_editable_VHV_wire.Editable_VHV_Wire_Creator Editable_VHV_Wire_Creator_Ref = new used_editable_VHV_wire.Editable_VHV_Wire_Creator();
                Editable_VHV_Wire_Creator_Ref.Create(Circuit_Ref_Transform, Database_Connection, Lead_1_Transform, Lead_2_Transform);
            }
            else
            {
                used_editable_HVH_wire.Editable_HVH_Wire_Creator Editable_HVH_Wire_Creator_Ref = new used_editable_HVH_wire.Editable_HVH_Wire_Creator();
                Editable_HVH_Wire_Creator_Ref.Create(Circuit_Ref_Transform, Database_Connection, Lead_1_Transform, Lead_2_Transform);
            }



            /* Deleting Non-editable Wire */
            Selected_Wire_Deleter Selected_Wire_Deleter_Ref = new Selected_Wire_Deleter();
            // Deletion uses the open connection, so it must come before Close_Database.
            Selected_Wire_Deleter_Ref.Delete(Selected_Wire_Reference, Database_Connection);

            Database_Connection.Close_Database();



            /* Instantiating Editable Wire Action Bar */
            Transform Action_Bar_Transform = this.transform.parent;
            // Destroying the bar is deferred to the end of the frame, so its parent is still
            // readable. If the bar carries a Selected_Wire_Finalizer_Caller, that component's
            // OnDestroy runs at that point.
            Object.Destroy(Action_Bar_Transform.gameObject);

            Transform HUD_Wire_Action_Bar = Action_Bar_Transform.parent;

            // The new bar is created under the destroyed bar's parent and is appended as its last
            // child.
            Editable_Circuit_Bar.Template.Creator HUD_Editable_Circuit_Bar_Creator = new Editable_Circuit_Bar.Template.Creator();
            HUD_Editable_Circuit_Bar_Creator.Create(HUD_Wire_Action_Bar);
        }
    }
}
