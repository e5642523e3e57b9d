/*
 * Instantiates the rename button prefab under the given component bar, names it "Rename Button",
 * and passes the selected component to its Script, whose click builds the rename form for that
 * component. The prefab must carry the Script, otherwise GetComponent yields null and the setter
 * call throws.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Rename_Button.Template
{
    class Creator
    {
        readonly private string Rename_Cmpnt_wout_Unusual_Prprts_Button_pref_path = "Action Bars/Component wout Unusual Properties Action Bar/Children/Rename Button/Prefab";

        internal void Create(GameObject Cmpnnt_wout_Unsual_Prprts_Bar_Ref, GameObject Cmpnnt_wout_Unsual_Prprts_Reference)
        {
            GameObject Rename_Cmpnt_wout_Unusual_Prprts_Button = Object.Instantiate(Resources.Load(Rename_Cmpnt_wout_Unusual_Prprts_Button_pref_path), Cmpnnt_wout_Unsual_Prprts_Bar_Ref.transform) as GameObject;
            Rename_Cmpnt_wout_Unusual_Prprts_Button.name = "Rename Button";

            // Set the Script's properties
            Script Rename_Component_Button_Script = Rename_Cmpnt_wout_Unusual_Prprts_Button.GetComponent<Script>();
            Rename_Component_Button_Script.Set_Slctd_Cmpnnt_wout_Unsual_Prprts_Reference(Cmpnnt_wout_Unsual_Prprts_Reference);
        }
    }
}
