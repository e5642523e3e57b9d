/*
 * Builds a component type's single lead prefab path from its tag. For example, "And Gate Model"
 * gives ".../Leads without Twin/And Gate Model Components Leads/Prefab".
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates
{
    class Resource_Path_Creator
    {
        internal Resource_Path_Creator()
        {

        }
        internal string Create(GameObject Component_Reference)
        {
            string Resource_Path = "Circuits/Components/Usual Properties/Leads/Leads without Twin/" + Component_Reference.tag + " Components Leads/Prefab";
            return Resource_Path;
        }
    }
}
