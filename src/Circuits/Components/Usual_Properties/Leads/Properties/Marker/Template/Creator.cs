/*
 * Instantiates the marker prefab under a clicked lead, names it "Marker", and stores it in the
 * holder. Main_Script reads that reference on the next click to find the pending first lead and
 * later destroy the marker.
 */
using Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Properties.Marker.Template
{
    class Creator
    {
        internal Creator()
        {

        }
        internal void Create(Transform Editable_Lead_Transform_Ref, Lead_Marker_Holder Editor_Components_Holder_Script_Ref)
        {
            string Resources_Path = "Circuits/Components/Usual Properties/Leads/Marker/Prefab";
            GameObject Marker_Reference = Object.Instantiate(Resources.Load(Resources_Path), Editable_Lead_Transform_Ref) as GameObject;
            Marker_Reference.name = "Marker";
            Editor_Components_Holder_Script_Ref.Marker_Reference = Marker_Reference;
        }
    }
}
