/*
 * Instantiates the empty-list text holder prefab from Resources under the given circuits list bar
 * and names it "Empty List Text Holder"; the bar creator adds it only when the list holder's first
 * child is named "No Items Text Holder".
 */
using Assets.GameObjects.SQLite;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Empty_List_Text_Holder.Template
{
    class Creator
    {
        readonly private string child_prefab_path = "Action Bars/Circuits List Action Bar/Children/Empty List Text Holder/Prefab";

        internal void Create(GameObject Circuits_List_Bar_Reference)
        {
            GameObject text_holder = Object.Instantiate(Resources.Load(child_prefab_path), Circuits_List_Bar_Reference.transform) as GameObject;
            text_holder.name = "Empty List Text Holder";
        }
    }
}
