/*
 * Instantiates the component text holder prefab from Resources as a child of the given
 * component-without-unusual-properties bar and names it "Component Text Holder".
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Component_Text_Holder.Template
{
    class Creator
    {
        readonly private string child_prefab_path = "Action Bars/Component wout Unusual Properties Action Bar/Children/Component Text Holder/Prefab";

        internal void Create(GameObject Component_wout_Unusual_Properties_Bar_Ref)
        {
            GameObject text_holder = Object.Instantiate(Resources.Load(child_prefab_path), Component_wout_Unusual_Properties_Bar_Ref.transform) as GameObject;
            text_holder.name = "Component Text Holder";
        }
    }
}
