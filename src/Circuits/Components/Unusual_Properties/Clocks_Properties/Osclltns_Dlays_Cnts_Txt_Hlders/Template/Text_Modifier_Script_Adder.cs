/*
 * Refreshes the count shown on a clock. It adds a one-shot script to the clock's child at index 2.
 * When Unity calls that script's Start, it copies the parent clock's Oscillations_Delays_Count
 * into the child's Text component and then removes itself.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Main_Scripts;
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Osclltns_Dlays_Cnts_Txt_Hlders.Template
{
    class Text_Modifier_Script_Adder
    {
        public Text_Modifier_Script_Adder() { }

        internal void Add(GameObject Selected_Clock_Reference)
        {
            // This assumes the clock's child at index 2 is the count text holder and has a Text
            // component.
            GameObject Text_Holder = Selected_Clock_Reference.transform.GetChild(2).gameObject;

            Text_Holder.AddComponent<Text_Modifier_Script>();
        }
    }

    class Text_Modifier_Script : MonoBehaviour
    {
        public Text_Modifier_Script() { }

        /// <summary>
        /// Unity calls Start after AddComponent and before the component's first Update, so the
        /// text shows the count as it is at that moment, not as it was when Add was called.
        /// </summary>
        void Start()
        {
            Transform Parent_Transform = transform.parent;
            Clock_Main_Script Clock_Main_Script_Ref = Parent_Transform.GetComponent<Clock_Main_Script>();

            Text Oscillations_Delays_Count_Text_Holder = GetComponent<Text>();
            Oscillations_Delays_Count_Text_Holder.text = Clock_Main_Script_Ref.Oscillations_Delays_Count.ToString();

            // Destroy(this) removes only this script component, not the text holder. Each later
            // refresh needs a new call to Add.
            Destroy(this);
        }
    }
}
