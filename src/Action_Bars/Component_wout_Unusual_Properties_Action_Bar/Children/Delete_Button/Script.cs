/*
 * Deletes the selected component without unusual properties when the delete button is clicked. The
 * database information comes from the holder two levels above the component; one connection opened
 * from it is shared by the HVH wire deleter, the VHV wire deleter and the component deleter, run
 * in that order, and closed after them. The button's bar is then destroyed and an editable circuit
 * bar is built in the bar's parent. The component reference must be set through the setter before
 * any click, which the delete button creator does right after instantiating.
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

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Delete_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        private GameObject Slctd_Cmpnnt_wout_Unsual_Prprts_Reference;

        internal void Set_Slctd_Cmpnnt_wout_Unsual_Prprts(GameObject Slctd_Cmpnnt_wout_Unsual_Prprts_Reference)
        {
            this.Slctd_Cmpnnt_wout_Unsual_Prprts_Reference = Slctd_Cmpnnt_wout_Unsual_Prprts_Reference;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            // The component's parent and grandparent are used here, not the button's; the two
            // hierarchies give the holder for the database and the holder for the new bar
            // separately.
            Transform Selected__CmpnwUP__ActionBar_Transform = Slctd_Cmpnnt_wout_Unsual_Prprts_Reference.transform.parent;
            Transform Grand_Holder_transform = Selected__CmpnwUP__ActionBar_Transform.parent;

            Circuits.Databases.Database_Information.Templates.Extractor Database_Extractor = new Circuits.Databases.Database_Information.Templates.Extractor();
            Database_Information Database_Info = Database_Extractor.Extract(Grand_Holder_transform);

            Connection_Creator Connection_Creator_Reference = new Connection_Creator();
            GameObjects.SQLite.Connection.Templates.Connection Connection = Connection_Creator_Reference.Create(Database_Info);

            HVH_Wires_Deleter HVH_Wires_Deleter_Reference = new HVH_Wires_Deleter();
            HVH_Wires_Deleter_Reference.Delete(Slctd_Cmpnnt_wout_Unsual_Prprts_Reference, Connection);
            
            VHV_Wires_Deleter VHV_Wires_Deleter_refernce = new VHV_Wires_Deleter();
            VHV_Wires_Deleter_refernce.Delete(Slctd_Cmpnnt_wout_Unsual_Prprts_Reference, Connection);

            Component_wout_Unusual_Properties_Deleter Component_wout_Unusual_Properties_Deleter_refernce = new Component_wout_Unusual_Properties_Deleter();
            Component_wout_Unusual_Properties_Deleter_refernce.Delete(Slctd_Cmpnnt_wout_Unsual_Prprts_Reference, Connection);

            Connection.Close_Database();

            Transform _transform = transform;
            Transform Component_wout_Unusual_Properties_Action_Bar_transform = _transform.parent;
            // Destroy takes effect at the end of the frame, so the bar's parent is still readable
            // on the next line.
            Destroy(Component_wout_Unusual_Properties_Action_Bar_transform.gameObject);
            Transform Grand_Holder_transform2 = Component_wout_Unusual_Properties_Action_Bar_transform.parent;

            Editable_Circuit_Bar.Template.Creator Editable_Circuit_Bar_Creator_Reference = new Editable_Circuit_Bar.Template.Creator();
            Editable_Circuit_Bar_Creator_Reference.Create(Grand_Holder_transform2);
        }
    }
}
