/*
 * Gives each component in a batch of same-tag components a full set of clickable leads, one per
 * object in the first component's "Leads with Twin" folder. The folder is loaded once and reused
 * for every component. Sprites and raycast flags are then set by
 * Components_Leads_Images_Initializer, which walks each component's children instead of an array
 * of leads.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates
{
    class Editable_Components_Leads_Creator
    {
        internal Editable_Components_Leads_Creator()
        {

        }
        internal void Create(GameObject[] Common_Components_Array_Ref)
        {                        
            Resources_Path_Creator Resources_Path_Creator = new Resources_Path_Creator();
            string Resources_Path = Resources_Path_Creator.Create(Common_Components_Array_Ref[0]);
            Object[] Useful_Objects_Array = Resources.LoadAll(Resources_Path);
            foreach (GameObject Common_Component in Common_Components_Array_Ref)
            {
                // With three components and two loaded objects this creates six leads, two under
                // each component.
                for (int Each_Useful_Object_Number = 0; Each_Useful_Object_Number < Useful_Objects_Array.Length; Each_Useful_Object_Number++)
                {
                    Object Each_Useful_Object = Useful_Objects_Array[Each_Useful_Object_Number];
                    GameObject Editable_Lead = Object.Instantiate(Each_Useful_Object, Common_Component.transform) as GameObject;
                    Editable_Lead.name = "Lead";
                    Editable_Lead.AddComponent<Properties.Scripts.Main_Script>();
                }
            }
            Properties.Images.Templates.Components_Leads_Images_Initializer Components_Leads_Images_Initializer = new Properties.Images.Templates.Components_Leads_Images_Initializer();
            Components_Leads_Images_Initializer.Initialize(Common_Components_Array_Ref, true);
        }
    }
}
