/*
 * When the object carrying this component is destroyed, any sibling named "Components List" is
 * destroyed with it; FindChild returns null when there is none, and then nothing is done.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar
{
    class Components_List_Destroyer : MonoBehaviour { 
        void OnDestroy() {
            Transform Editable_Circuit_Bar = transform.parent;

            Transform Clicked_Button = Editable_Circuit_Bar.FindChild("Components List");
            if (Clicked_Button != null) {
                Destroy(Clicked_Button.gameObject);
            }
        }
    }
}
