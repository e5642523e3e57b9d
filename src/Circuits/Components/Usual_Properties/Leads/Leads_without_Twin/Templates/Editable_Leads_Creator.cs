/*
 * Gives each component in a batch exactly one clickable lead, instantiated from the prefab path
 * built from the first component's tag. The leads are gathered in an array whose indices match the
 * input components. That array is passed to Leads_with_1D_Array_Images_Initializer with raycasting
 * enabled.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_without_Twin.Templates
{
    class Editable_Leads_Creator
    {
        internal Editable_Leads_Creator()
        {

        }
        internal void Create(GameObject[] Common_Components_Array_Reference)
        {
            Resource_Path_Creator Resource_Path_Creator = new Resource_Path_Creator();
            string Resource_Path = Resource_Path_Creator.Create(Common_Components_Array_Reference[0]);
            GameObject[] Editable_Leads_Array = new GameObject[Common_Components_Array_Reference.Length];
            for (int Each_Component_Number = 0; Each_Component_Number < Editable_Leads_Array.Length; Each_Component_Number++)
            {
                GameObject Each_Component_Reference = Common_Components_Array_Reference[Each_Component_Number];
                // Resources.Load is called once per component, with the same path each time.
                GameObject Editable_Lead = Object.Instantiate(Resources.Load(Resource_Path), Each_Component_Reference.transform) as GameObject;
                Editable_Leads_Array[Each_Component_Number] = Editable_Lead;
                Editable_Lead.name = "Lead";
                Editable_Lead.AddComponent<Properties.Scripts.Main_Script>();
            }
            Properties.Images.Templates.Leads_with_1D_Array_Images_Initializer Leads_Images_Initializer = new Properties.Images.Templates.Leads_with_1D_Array_Images_Initializer();
            Leads_Images_Initializer.Initialize(Editable_Leads_Array, true);
        }
    }
}
