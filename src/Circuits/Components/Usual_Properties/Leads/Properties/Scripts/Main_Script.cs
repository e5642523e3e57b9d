/*
 * Handles a click on a lead so that two clicks join two leads with a wire. Each click opens a
 * connection to the circuit's database and checks that the wire name generator still has capacity.
 * It then does one of four things: marks the first lead, cancels when the same lead is clicked
 * again, refuses a pair already joined, or creates the wire and removes the marker. The pending
 * lead is remembered only through the Marker_Reference in the Lead_Marker_Holder, and each return
 * path closes the connection first.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Marker.Template;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Names_and_Tags.Names.Generator.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using Assets.GameObjects.Circuits.Wires.HVH_Wires.Creators.Templates;
using Assets.GameObjects.Circuits.Wires.Leads.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Scripts
{
    class Main_Script : MonoBehaviour, IPointerClickHandler
    {
        public void OnPointerClick(PointerEventData eventData)
        {
            // The circuit is taken three levels up from this object; its child at index 1 holds
            // the existing wires, whose count feeds the capacity check.
            Transform Editable_Lead_Transform = this.transform.parent;
            Transform Editable_Component_Transform = Editable_Lead_Transform.parent;
            Transform Editable_Circuit_Transform = Editable_Component_Transform.parent;
            Transform HL_Wires_Transform = Editable_Circuit_Transform.GetChild(1);
            Extractor Database_Info_Extractor = new Extractor();
            Database_Information Database_Info = Database_Info_Extractor.Extract(Editable_Circuit_Transform);
            Connection_Creator Connection_Creator = new Connection_Creator();
            Connection Connection_Reference = Connection_Creator.Create(Database_Info);
            Availability_Checker Availability_Checker = new Availability_Checker(Connection_Reference, "Wires_Names_Gnertor_Mtrials_Table");
            bool Availability = Availability_Checker.Check_Name_Generator_Availability(HL_Wires_Transform.childCount);
            // When the check returns false, no marker, wire or record is made, and the user gets a
            // message form instead.
            if (Availability == false)
            {
                Connection_Reference.Close_Database();
                string Name_of_Form_Destroyer = "Internal Bar w Form Destroyer";
                string Header_Name = "Action Blocked!";
                string Message = "\tCannot create a new wire anymore, maximum count is reached.";
                string Type_of_DB_Form = "Simple Message Form";
                Transform Forms_Holder_Transform = Editable_Circuit_Transform.parent;
                Forms.Forms_with_Internal_Bars.Message_Forms.Template.Message_Form_Creator Message_Form_Creator = new Forms.Forms_with_Internal_Bars.Message_Forms.Template.Message_Form_Creator();
                GameObject Simple_Message_Form = Message_Form_Creator.Create(Forms_Holder_Transform, Type_of_DB_Form, Name_of_Form_Destroyer, Message, Header_Name);
                Blocker.Template.Creator Blocker_Creator = new Blocker.Template.Creator();
                // Forms go under the circuit's parent, and the blocker is created for the new form
                // with fully transparent white (alpha 0).
                Blocker_Creator.Create(Forms_Holder_Transform, Simple_Message_Form, new Color(1, 1, 1, 0), true);
                return;
            }
            // The holder sits on this object's grandparent and keeps a single marker reference, so
            // the next click on any lead below it counts as the second end.
            Lead_Marker_Holder Lead_Marker_Holder = Editable_Component_Transform.GetComponent<Lead_Marker_Holder>();
            GameObject Marker_Reference = Lead_Marker_Holder.Marker_Reference;
            // With no marker yet, this click picks the first lead: a marker is placed under this
            // object and no further database work is done.
            if (Marker_Reference == null)
            {
                Connection_Reference.Close_Database();
                Marker.Template.Creator Marker_Creator = new Marker.Template.Creator();
                Marker_Creator.Create(this.transform, Lead_Marker_Holder);
                return;
            }
            // The marker's parent is the first lead clicked; that lead's parent name and its
            // sibling index are used to identify it.
            Transform Marking_Parent = Marker_Reference.transform.parent;
            string Second_Lead_Sibling_Name = Marking_Parent.parent.name;
            int Second_Lead_Sibling_Index = Marking_Parent.GetSiblingIndex();
            string First_Lead_Sibling_Name = this.transform.parent.name;
            int First_Lead_Sibling_Index = this.transform.GetSiblingIndex();
            // When both the parent name and the sibling index match, the same lead was clicked
            // twice, and destroying the marker cancels the pending selection.
            if (Second_Lead_Sibling_Name == First_Lead_Sibling_Name && Second_Lead_Sibling_Index == First_Lead_Sibling_Index)
            {
                Connection_Reference.Close_Database();
                Destroy(Marker_Reference);
                return;
            }
            Wire_Leads_Records_Checker Wire_Leads_Records_Checker = new Wire_Leads_Records_Checker();
            Availability = Wire_Leads_Records_Checker.Check_if_Exist(this.transform, Marking_Parent, Connection_Reference);
            // True means a wire record already links the two leads, so the pair is refused.
            if (Availability)
            {
                Connection_Reference.Close_Database();
                string Name_of_Form_Destroyer = "Internal Bar w Form Destroyer";
                string Header_Name = "Action Blocked!";
                string Message = "\tCannot connect the two pins, they already have a wire.";
                string Type_of_DB_Form = "Simple Message Form";
                Transform Forms_Holder_Transform = Editable_Circuit_Transform.parent;
                Forms.Forms_with_Internal_Bars.Message_Forms.Template.Message_Form_Creator Message_Form_Creator = new Forms.Forms_with_Internal_Bars.Message_Forms.Template.Message_Form_Creator();
                GameObject Simple_Message_Form = Message_Form_Creator.Create(Forms_Holder_Transform, Type_of_DB_Form, Name_of_Form_Destroyer, Message, Header_Name);
                Blocker.Template.Creator Blocker_Creator = new Blocker.Template.Creator();
                Blocker_Creator.Create(Forms_Holder_Transform, Simple_Message_Form, new Color(1, 1, 1, 0), true);
                return;
            }
            // The wire is created under the wires child, between this lead and the marked one. The
            // marker is then removed so the next click starts a new pair.
            Editable_HVH_Wire_Creator Editable_HVH_Wire_Creator = new Editable_HVH_Wire_Creator();
            Editable_HVH_Wire_Creator.Create(HL_Wires_Transform, Connection_Reference, this.transform, Marking_Parent);
            Destroy(Marker_Reference);
            Connection_Reference.Close_Database();
        }
    }
}
