using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Plus_Button.Template
{
    /// <summary>
    /// Builds the plus button under the given bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Editable_Circuit_Bar_Transform_Ref) {
            string Path = "Action Bars/Editable Circuit Bar/Children/Plus Button/Prefab"; ///Path within the "Resources" folder
            // On a bad path the load yields null and the rename below throws.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Editable_Circuit_Bar_Transform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Plus Button"; //give it the original name to remove "Clone"
        }
    }
}
