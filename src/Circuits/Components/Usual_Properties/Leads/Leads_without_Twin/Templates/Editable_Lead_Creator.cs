/*
 * Creates the single lead of one editable component from the tag's "Leads without Twin" prefab.
 * The lead is named "Lead", made clickable through Main_Script, and given the shared lead sprite
 * by Lead_Image_Initializer.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates
{
    class Editable_Lead_Creator
    {
        internal Editable_Lead_Creator()
        {

        }
        internal void Create(GameObject Editable_Component_Reference)
        {
            Resource_Path_Creator Resource_Path_Creator = new Resource_Path_Creator();
            string Resource_Path = Resource_Path_Creator.Create(Editable_Component_Reference);
            GameObject Editable_Lead = Object.Instantiate(Resources.Load(Resource_Path), Editable_Component_Reference.transform) as GameObject;
            Editable_Lead.name = "Lead";
            Editable_Lead.AddComponent<Properties.Scripts.Main_Script>();
            Properties.Images.Templates.Lead_Image_Initializer Lead_Image_Initializer = new Properties.Images.Templates.Lead_Image_Initializer();
            // The lead is already parented at this point, which the initializer needs because it
            // climbs two levels from the lead to reach the sprite holder.
            Lead_Image_Initializer.Initialize(Editable_Lead);
        }
    }
}
