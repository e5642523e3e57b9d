using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Help_Center.Properties.Introductions.Toggles.Template
{
    internal class Toggle_Initializer
    {
        public Toggle_Initializer()
        {

        }


        /// <summary>
        /// The toggle is found by position: the last child of child 1 of child 0 of the help
        /// center. Changing the prefab layout breaks this lookup.
        /// </summary>
        internal void Initialize(GameObject Help_Center_Reference, bool Help_Center_Flag)
        {
            //Get Do Not Show Again Toggle Container Holder
            Transform DNSATCH_Reference = Help_Center_Reference.transform.GetChild(0);


            //Get Do Not Show Again Toggle Container Holder Like
            Transform DNSATCHL_Reference = DNSATCH_Reference.GetChild(1);


            //Get Do Not Show Again Toggle
            Transform DNSAT_Reference = DNSATCHL_Reference.GetChild((DNSATCHL_Reference.childCount - 1));


            //Get Do Not Show Again Toggle Component
            Toggle DNSAT_Toggle_Reference = DNSAT_Reference.GetComponent<Toggle>();


            //Update Do Not Show Again Toggle Flag
            DNSAT_Toggle_Reference.isOn = Help_Center_Flag;
        }
    }
}
