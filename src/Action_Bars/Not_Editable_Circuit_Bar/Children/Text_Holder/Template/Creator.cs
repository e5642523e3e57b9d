/*
 * Instantiates the non-editable circuit bar's text-holder prefab from Resources under the given
 * bar and renames the clone "Text Holder".
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Text_Holder.Template
{
    class Creator
    {
        /* Constructor */
        public Creator() { }



        /* Instantiate Methods */
        internal void Create (Transform Not_Editable_Circuit_Bar_Trform_Ref)
        {
            string Text_Holder_Prefab_Path = "Action Bars/Not Editable Circuit Bar/Children/Text Holder/Prefab";
            GameObject Text_Holder_Reference;
            // A missing prefab makes the rename run on a null reference and fail.
            Text_Holder_Reference = Object.Instantiate(Resources.Load(Text_Holder_Prefab_Path), Not_Editable_Circuit_Bar_Trform_Ref) as GameObject;
            Text_Holder_Reference.name = "Text Holder";
        }
    }
}
