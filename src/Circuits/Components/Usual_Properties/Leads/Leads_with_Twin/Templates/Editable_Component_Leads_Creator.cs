/*
 * Instantiates every object found in the tag's "Leads with Twin" resource folder as a child of one
 * editable component. Each lead is named "Lead" and gets Main_Script, whose click handler drives
 * wire creation. The new leads are collected in an array and handed to
 * Leads_with_1D_Array_Images_Initializer, which gives them the shared lead sprite with raycasting
 * on.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Leads.Leads_with_Twin.Templates
{
    class Editable_Component_Leads_Creator
    {
        internal Editable_Component_Leads_Creator()
        {

        }
        internal void Create(GameObject Editable_Component_Reference)
        {          
            Resources_Path_Creator Resources_Path_Creator = new Resources_Path_Creator();
            string Resources_Path = Resources_Path_Creator.Create(Editable_Component_Reference);
            Object[] Useful_Objects_Array = Resources.LoadAll(Resources_Path);
            // The array is sized to the number of loaded objects, one lead per object, so two
            // prefabs in the folder yield two leads.
            GameObject[] Editable_Leads_Array_Ref = new GameObject[Useful_Objects_Array.Length];
            for (int Each_Useful_Object_Number = 0; Each_Useful_Object_Number < Useful_Objects_Array.Length; Each_Useful_Object_Number++)
            {
                Object Each_Lead_Object = Useful_Objects_Array[Each_Useful_Object_Number];
                GameObject Editable_Lead = Object.Instantiate(Each_Lead_Object, Editable_Component_Reference.transform) as GameObject;
                Editable_Lead.name = "Lead";
                Editable_Lead.AddComponent<Properties.Scripts.Main_Script>();
                Editable_Leads_Array_Ref[Each_Useful_Object_Number] = Editable_Lead;
            }
            Properties.Images.Templates.Leads_with_1D_Array_Images_Initializer Leads_Images = new Properties.Images.Templates.Leads_with_1D_Array_Images_Initializer();
            Leads_Images.Initialize(Editable_Leads_Array_Ref, true);
        }
    }
}
