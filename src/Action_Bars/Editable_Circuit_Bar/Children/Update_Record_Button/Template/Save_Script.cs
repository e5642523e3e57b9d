using Assets.GameObjects.Circuits.Templates;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Update_Record_Button.Template {
    /// <summary>
    /// Save button: it writes the current editable circuit, taken as child 1 of the Grand Holder,
    /// to its record.
    /// </summary>
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform loaded_object_parent = transform.parent;
            Transform Grand_Holder = loaded_object_parent.parent;

            Transform Editable_Circuit_Object = Grand_Holder.GetChild(1);
            Record_Updater Record_Updater_Ref = new Record_Updater();
            Record_Updater_Ref.Update(Editable_Circuit_Object);
        }
    }
    /// <summary>
    /// Builds the save button under the given bar from a Resources prefab.
    /// </summary>
    class Creator {
        internal void Create(Transform Editable_Circuit_Bar_Transform_Ref) {
            string Path = "Action Bars/Editable Circuit Bar/Children/Update Record Button/Prefab"; ///Path within the "Resources" folder
            // Resources.Load returns null on a wrong path; then the cast gives null and the rename
            // throws.
            GameObject reference = Object.Instantiate(Resources.Load(Path), Editable_Circuit_Bar_Transform_Ref) as GameObject; //instantiate prefab in the world space and get its reference
            reference.name = "Update Record Button"; //give it the original name to remove "Clone"
        }
    }
}
