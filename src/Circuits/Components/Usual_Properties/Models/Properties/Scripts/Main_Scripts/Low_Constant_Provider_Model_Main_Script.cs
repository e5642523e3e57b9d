/*
 * Main_Method converts a low constant provider model into an editable low constant provider. When
 * the model's Image alpha is 0, the model is only destroyed. Otherwise the parent's database
 * information is extracted and a connection is created from it. The editable low constant provider
 * creator receives the parent's first child, the model's transform and the connection before the
 * model is destroyed.
 */
using Assets.GameObjects.Circuits.Components.Input_Components.High_Constant_Providers.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Input_Components.Low_Constant_Providers.Creators.Templates;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts {
    class Low_Constant_Provider_Model_Main_Script : MonoBehaviour, Template.Interface {
        public void Main_Method() {
            // The Image must be on this same object, because GetComponent on gameObject does not
            // search children.
            Image img = gameObject.GetComponent<Image>();
            if (img.color.a == 0) {
                Destroy(gameObject);
            } else {
                Transform Model_Parent = transform.parent;
                Transform Simulated_Parent = Model_Parent.GetChild(0);

                Extractor parent_DB_extractor = new Extractor();
                Database_Information parent_DB_info = parent_DB_extractor.Extract(Model_Parent);
                Connection_Creator Connection_creator = new Connection_Creator();
                Connection parent_db_conn = Connection_creator.Create(parent_DB_info);
                Editable_Low_Constant_Provider_Creator editable_low_constant_provider_creator = new Editable_Low_Constant_Provider_Creator();
                editable_low_constant_provider_creator.Create(Simulated_Parent, this.transform, parent_db_conn);

                Destroy(gameObject);
            }
        }
    }
}
