/*
 * Converts a buffer gate model into an editable buffer gate unless the model is hidden.
 * Main_Method destroys a model whose Image alpha is 0 straight away. For a visible model it
 * extracts database information from the parent transform and creates a connection. It passes the
 * parent's first child, the model transform and the connection to the editable buffer creator,
 * then destroys the model.
 */
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Buffer_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts {
    class Buffer_Gate_Model_Main_Script : MonoBehaviour, Template.Interface {
        public void Main_Method() {
            Image img = gameObject.GetComponent<Image>();
            if (img.color.a==0) {
                Destroy(gameObject);
            } else {
                Transform Model_Parent = transform.parent;
                Transform Simulated_Parent = Model_Parent.GetChild(0);

                // The database is looked up from the model's parent, not from the model itself.
                Extractor parent_DB_extractor = new Extractor();
                Database_Information parent_DB_info = parent_DB_extractor.Extract(Model_Parent);
                Connection_Creator Connection_creator = new Connection_Creator();
                Connection parent_db_conn = Connection_creator.Create(parent_DB_info);
                Editable_Buffer_Gate_Creator editable_buffer_gate_creator = new Editable_Buffer_Gate_Creator();
                editable_buffer_gate_creator.Create(Simulated_Parent, this.transform, parent_db_conn);

                Destroy(gameObject);
            }
        }
    }
}
