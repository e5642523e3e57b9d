/*
 * Performs the shared first step of every bar creator: it instantiates the generic action-bar
 * prefab under the given holder and returns it unnamed, for the subclass to rename and fill.
 */
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Template
{
    class Creators_Base
    {
        /* Constructor */
        public Creators_Base() { }



        /* Create Methods */
        protected GameObject Create (Transform Grand_Holder_Transform_Reference)
        {
            string Action_Bar_Prefab_Path = "Action Bars/Prefab";
            return Object.Instantiate(Resources.Load(Action_Bar_Prefab_Path), Grand_Holder_Transform_Reference) as GameObject;
        }
    }
}
