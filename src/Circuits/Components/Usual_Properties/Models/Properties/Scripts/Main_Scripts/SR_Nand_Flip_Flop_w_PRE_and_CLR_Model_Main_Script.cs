/*
 * Turns a dropped SR Nand flip-flop model into an editable component. A fully transparent model is
 * removed and nothing else happens. Otherwise the code reads the database information of the
 * circuit that is the model's parent and opens a connection from it. The editable SR Nand creator
 * then receives that connection and the model's transform, and the model is destroyed afterwards.
 */
using Assets.GameObjects.Circuits.Components.Flip_Flop_w_PRE_and_CLR_Components.SR_Nand_Flip_Flops.Creators.Templates;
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
    /// This script is the script of the SR_Nand_Flip_Flop_w_PRE_and_CLR_Component
    /// model game object.
    /// </summary>
    internal class SR_Nand_Flip_Flop_w_PRE_and_CLR_Model_Main_Script : MonoBehaviour, Interface
    {

        /// <summary>
        /// This method is the interface implementation method.
        /// </summary>
        public void Main_Method()
        {
            Image Image_Component_Ref = GetComponent<Image>();

            // A model still at zero alpha, as Image_Initializer leaves it, is dropped before any
            // database connection is opened.
            if (Image_Component_Ref.color.a == 0)
            {
                Destroy(gameObject);
                return;
            }

            Transform Editable_Circuit_Transform_Ref = transform.parent;
            // The circuit's first child is used as the parent for the new component, so the
            // circuit must have at least one child.
            Transform Editable_Component_Transform_Ref = Editable_Circuit_Transform_Ref.GetChild(0);

            Extractor Databse_Information_Extractor = new Extractor();
            Database_Information Database_Information_Ref =
                Databse_Information_Extractor.Extract(Editable_Circuit_Transform_Ref);

            Connection_Creator Database_Connection_Creator = new Connection_Creator();
            Connection Circuit_Database_Connection_Ref =
                Database_Connection_Creator.Create(Database_Information_Ref);

            Editable_SR_Nand_Flip_Flop_w_PRE_and_CLR_Creator Editable_SR_Nand_Flip_Flop_w_PRE_and_CLR_Creator_Ref =
                new Editable_SR_Nand_Flip_Flop_w_PRE_and_CLR_Creator();
            Editable_SR_Nand_Flip_Flop_w_PRE_and_CLR_Creator_Ref.Create(
                Editable_Component_Transform_Ref, transform, Circuit_Database_Connection_Ref
                );

            // The model is destroyed only after Create has used its transform.
            Destroy(gameObject);
        }
    }
}
