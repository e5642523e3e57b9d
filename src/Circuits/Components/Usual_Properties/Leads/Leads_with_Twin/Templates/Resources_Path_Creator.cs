/*
 * Builds a component's twin-lead resource folder path from its tag. For example, "And Gate Model"
 * gives ".../Leads with Twin/And Gate Model Components Leads".
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates
{
    class Resources_Path_Creator
    {
        internal Resources_Path_Creator()
        {

        }
        internal string Create(GameObject Component_Reference)
        {
            string Resources_Path = "Circuits/Components/Usual Properties/Leads/Leads with Twin/" + Component_Reference.tag + " Components Leads";
            return Resources_Path;
        }
    }
}
