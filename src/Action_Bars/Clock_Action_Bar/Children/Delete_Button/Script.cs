/*
 * Deletes the selected clock when its bar's delete button is clicked: the database information is
 * extracted from the holder two levels above the clock, one connection is opened, the HVH and VHV
 * wire deleters and then the clock deleter run on it, and the connection is closed. The bar is
 * then destroyed and an editable circuit bar is built in the bar's parent in its place.
 */
using Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template;
using Assets.GameObjects.Circuits.Components.Deleters.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Delete_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        private GameObject Selected_Clock_Reference;

        internal void Set_Selected_Clock_Reference(GameObject Selected_Clock_Reference)
        {
            this.Selected_Clock_Reference = Selected_Clock_Reference;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // The database holder is found from the clock's hierarchy, while the holder for the
            // replacement bar is found later from the button's hierarchy.
            Transform TheClock = Selected_Clock_Reference.transform;
            Transform Selected__Clock__ActionBar_Transform = TheClock.parent;
            Transform Grand_Holder_transform = Selected__Clock__ActionBar_Transform.parent;

            Circuits.Databases.Database_Information.Templates.Extractor Database_Extractor = new Circuits.Databases.Database_Information.Templates.Extractor();
            Database_Information Database_Info = Database_Extractor.Extract(Grand_Holder_transform);

            Connection_Creator Connection_Credr = new Connection_Creator();
            GameObjects.SQLite.Connection.Templates.Connection Connection = Connection_Credr.Create(Database_Info);

            HVH_Wires_Deleter HVH_Wires_Deleter_Reference = new HVH_Wires_Deleter();
            HVH_Wires_Deleter_Reference.Delete(Selected_Clock_Reference, Connection);

            VHV_Wires_Deleter VHV_Wires_Deleter_refernce = new VHV_Wires_Deleter();
            VHV_Wires_Deleter_refernce.Delete(Selected_Clock_Reference, Connection);

            Clock_Deleter Clock_Deleter_refernce = new Clock_Deleter();
            Clock_Deleter_refernce.Delete(Selected_Clock_Reference, Connection);

            // Closed only after all three deleters, which share this one connection.
            Connection.Close_Database();

            Transform Clock_Action_Bar_transform = transform.parent;
            // Unity defers Destroy to the end of the frame, so the bar's parent can still be read
            // on the next lines.
            Destroy(Clock_Action_Bar_transform.gameObject);

            Transform Grand_Holder_transform2 = Clock_Action_Bar_transform.parent;
            Editable_Circuit_Bar.Template.Creator Editable_Circuit_Bar_creator = new Editable_Circuit_Bar.Template.Creator();
            Editable_Circuit_Bar_creator.Create(Grand_Holder_transform2);
        }
    }
}
