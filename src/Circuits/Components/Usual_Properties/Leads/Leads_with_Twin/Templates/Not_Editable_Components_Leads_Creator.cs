/*
 * Performs the same batch lead creation as the editable variant but attaches no Main_Script, so
 * these leads get no click handler from this code. Each component receives one child per object
 * loaded from the first component's "Leads with Twin" folder. Components_Leads_Images_Initializer
 * then assigns the shared sprite to those children.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates
{
    class Not_Editable_Components_Leads_Creator
    {
        internal Not_Editable_Components_Leads_Creator()
        {

        }
        internal void Create(GameObject[] Common_Components_Array_Ref)
        {
            Resources_Path_Creator Resources_Path_Creator = new Resources_Path_Creator();
            string Resources_Path = Resources_Path_Creator.Create(Common_Components_Array_Ref[0]);
            Object[] Useful_Objects_Array = Resources.LoadAll(Resources_Path);
            foreach (GameObject Common_Component in Common_Components_Array_Ref)
            {
                for (int Each_Useful_Object_Number = 0; Each_Useful_Object_Number < Useful_Objects_Array.Length; Each_Useful_Object_Number++)
                {
                    Object Each_Useful_Object = Useful_Objects_Array[Each_Useful_Object_Number];
                    GameObject Editable_Lead = Object.Instantiate(Each_Useful_Object, Common_Component.transform) as GameObject;
                    Editable_Lead.name = "Lead";
                }
            }
            Properties.Images.Templates.Components_Leads_Images_Initializer Components_Leads_Images_Initializer = new Properties.Images.Templates.Components_Leads_Images_Initializer();
            // The flag passed here is true, so the Image components of these leads still receive
            // raycasts.
            Components_Leads_Images_Initializer.Initialize(Common_Components_Array_Ref, true);
        }
    }
}
