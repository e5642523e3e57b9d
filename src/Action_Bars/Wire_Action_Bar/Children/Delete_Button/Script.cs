/*
 * Deletes the selected wire when its button is clicked. It finds the circuit and HUD through the
 * wire's parents, extracts database information and opens a connection. It then removes the wire
 * through Selected_Wire_Deleter and closes the connection. Finally it replaces the wire action bar
 * with an editable circuit bar under the bar's parent.
 */
using Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.Circuits.Wires.Properties.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using UnityEngine.EventSystems;
using Action_Bars_Editable_Circuit_Bar_Template = Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar.Children.Delete_Button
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
            // The code assumes the hierarchy HUD, then circuit, then wire, so Extractor receives
            // the circuit's parent.
            Transform Circuit_Ref_Transform = Selected_Wire_Transform.parent;
            Transform HUD_Transform = Circuit_Ref_Transform.parent;

            Extractor Database_Information_Extractor_Ref = new Extractor();
            Database_Information Database_Information_Objects = Database_Information_Extractor_Ref.Extract(HUD_Transform);



            /* Creating Database */
            Connection_Creator Database_Connection_Creator = new Connection_Creator();
            Connection Database_Connection = Database_Connection_Creator.Create(Database_Information_Objects);



            /* Deleting Selected GameObject */
            Selected_Wire_Deleter Selected_Wire_Deleter_Ref = new Selected_Wire_Deleter();
            // The connection stays open until this delete returns, then is closed before the UI
            // changes.
            Selected_Wire_Deleter_Ref.Delete(Selected_Wire_Reference, Database_Connection);

            Database_Connection.Close_Database();



            /* Instantiating Editable Circuit Bar */
            Transform Action_Bar_Transform = this.transform.parent;
            // Destroy is deferred, so Action_Bar_Transform.parent below still returns the bar's
            // parent. Any Selected_Wire_Finalizer_Caller on the bar gets its OnDestroy call at
            // that time.
            Object.Destroy(Action_Bar_Transform.gameObject);

            Transform HUD_Wire_Action_Bar_Transform = Action_Bar_Transform.parent;
            
            Action_Bars_Editable_Circuit_Bar_Template.Creator Editable_Circuit_Bar_Creator = new Action_Bars_Editable_Circuit_Bar_Template.Creator();
            Editable_Circuit_Bar_Creator.Create(HUD_Wire_Action_Bar_Transform);
        }
    }
}
