/*
 * On its first frame, copies the parent's GameObject name into this object's UI Text, then removes
 * itself, so the copy runs exactly once.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders
{
    internal class Text_Modifier_Script : MonoBehaviour
    {
        private void Start()
        {
            Text Text_Holder = GetComponent<Text>();
            Text_Holder.text = transform.parent.name;
            Destroy(this);
        }
    }
}
