/*
 * Works like Editable_Leads_Creator, except that no Main_Script is attached and the sprite
 * initializer is told to turn raycasting off. As a result, these leads neither get a click handler
 * here nor receive pointer raycasts. Each component gets one lead, all from the prefab named by
 * the first component's tag.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates
{
    class Not_Editable_Leads_Creator
    {
        internal Not_Editable_Leads_Creator()
        {

        }
        internal void Create(GameObject[] Common_Components_Array_Reference)
        {
            Resource_Path_Creator Resource_Path_Creator = new Resource_Path_Creator();
            string Resource_Path = Resource_Path_Creator.Create(Common_Components_Array_Reference[0]);
            // The initializer reaches the sprite holder through the grandparent of element 0, so
            // the input array must not be empty.
            GameObject[] Not_Editable_Leads_Array = new GameObject[Common_Components_Array_Reference.Length];
            for (int Each_Component_Number = 0; Each_Component_Number < Not_Editable_Leads_Array.Length; Each_Component_Number++)
            {
                GameObject Each_Component_Reference = Common_Components_Array_Reference[Each_Component_Number];
                GameObject Not_Editable_Lead = Object.Instantiate(Resources.Load(Resource_Path), Each_Component_Reference.transform) as GameObject;
                Not_Editable_Leads_Array[Each_Component_Number] = Not_Editable_Lead;
                Not_Editable_Lead.name = "Lead";
            }
            Properties.Images.Templates.Leads_with_1D_Array_Images_Initializer Leads_Images_Initializer = new Properties.Images.Templates.Leads_with_1D_Array_Images_Initializer();
            Leads_Images_Initializer.Initialize(Not_Editable_Leads_Array, false);
        }
    }
}
