using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Text_Holder.Template
{
    /// <summary>
    /// Builds the text holder of the editable circuit bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Editable_Circuit_Bar_Transform_Ref) {
            string Path = "Action Bars/Editable Circuit Bar/Children/Text Holder/Prefab"; ///Path within the "Resources" folder
            // A null load makes the cast give null and the rename throws.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Editable_Circuit_Bar_Transform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Text Holder"; //give it the original name to remove "Clone"
        }
    }
}
