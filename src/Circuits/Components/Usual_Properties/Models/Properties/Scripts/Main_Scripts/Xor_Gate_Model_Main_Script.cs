/*
 * Replaces a dropped Xor gate model with an editable Xor gate. A fully transparent model is
 * destroyed without further work. For a visible model, the circuit's database information is read
 * from the model's parent transform and a connection is opened from it. The editable Xor creator
 * builds the gate from that connection and the model's transform, and the model is destroyed
 * afterwards.
 */
using Assets.GameObjects.Circuits.Components.Logic_Gate_Components.Xor_Logic_Gates.Creators.Templates;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts.Template;
using Assets.GameObjects.Circuits.Databases.Database_Information.Templates;
using Assets.GameObjects.Circuits.Databases.Templates;
using Assets.GameObjects.SQLite.Connection.Templates;
using Assets.GameObjects.SQLite.Template;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Models.Properties.Scripts.Main_Scripts
{

    /// <summary>
    /// This script is the script of the Xor_Gate_Model game object.
    /// </summary>
    internal class Xor_Gate_Model_Main_Script : MonoBehaviour, Interface
    {

        /// <summary>
        /// This method is the interface implementation method.
        /// </summary>
        public void Main_Method()
        {
            Image Image_Component_Ref = GetComponent<Image>();

            // Image_Initializer sets alpha to zero, so a model still invisible is dropped before
            // any database access.
            if (Image_Component_Ref.color.a == 0)
            {
                Destroy(gameObject);
                return;
            }

            Transform Editable_Circuit_Transform_Ref = transform.parent;
            // The circuit's first child receives the new gate, so the circuit must have at least
            // one child.
            Transform Editable_Component_Transform_Ref = Editable_Circuit_Transform_Ref.GetChild(0);

            Extractor Databse_Information_Extractor = new Extractor();
            Database_Information Database_Information_Ref =
                Databse_Information_Extractor.Extract(Editable_Circuit_Transform_Ref);

            Connection_Creator Database_Connection_Creator = new Connection_Creator();
            Connection Circuit_Database_Connection_Ref =
                Database_Connection_Creator.Create(Database_Information_Ref);

            Editable_Xor_Gate_Creator Editable_Xor_Gate_Creator_Ref = new Editable_Xor_Gate_Creator();
            Editable_Xor_Gate_Creator_Ref.Create(
                Editable_Component_Transform_Ref, transform, Circuit_Database_Connection_Ref
            );

            // The model is destroyed last, once Create no longer needs its transform.
            Destroy(gameObject);
        }
    }
}
