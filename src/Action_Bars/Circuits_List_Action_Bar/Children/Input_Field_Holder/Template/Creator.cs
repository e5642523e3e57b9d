/*
 * Instantiates the input field holder prefab from Resources under the given circuits list bar and
 * names it "Input Field Holder"; the bar creator adds it only when the list has an "Items
 * Container".
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Input_Field_Holder.Template
{
    class Creator
    {
        readonly private string action_bars_child_pref_path = "Action Bars/Circuits List Action Bar/Children/Input Field Holder/Prefab";

        internal void Create(GameObject Circuits_List_Bar_Reference)
        {
            GameObject input_field_holder = Object.Instantiate(Resources.Load(action_bars_child_pref_path), Circuits_List_Bar_Reference.transform) as GameObject;
            input_field_holder.name = "Input Field Holder";
        }
    }
}
