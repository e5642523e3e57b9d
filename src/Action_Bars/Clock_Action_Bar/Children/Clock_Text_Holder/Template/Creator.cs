/*
 * Instantiates the clock text holder prefab from Resources as a child of the given clock bar and
 * names it "Clock Text Holder".
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Clock_Action_Bar.Children.Clock_Text_Holder.Template
{
    class Creator
    {
        readonly private string child_prefab_path = "Action Bars/Clock Action Bar/Children/Clock Text Holder/Prefab";

        internal void Create(GameObject Clock_Action_Bar_Reference)
        {
            GameObject text_holder = Object.Instantiate(Resources.Load(child_prefab_path), Clock_Action_Bar_Reference.transform) as GameObject;
            text_holder.name = "Clock Text Holder";
        }
    }
}
