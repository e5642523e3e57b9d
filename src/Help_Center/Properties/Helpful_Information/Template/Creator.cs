/*
 * Instantiates the numbered helpful information page under the help center. It then forces an
 * immediate layout rebuild of the page's second child. The next, previous and introduction buttons
 * all call it with the page number they want.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Help_Center.Properties.Helpful_Information.Template
{
    //Help_Center_Desc_Holder_Creator //CHDH_Creator

    internal class Creator
    {
        public Creator()
        {

        }


        internal void Create(Transform Help_Center_Transform_Ref, int Helpful_Information_Number)
        {
            //Create Help Center Desc Holder
            string Help_Center_Desc_Holder_Resource_Path = "Help Center/Helpful Information/Helpful Information " + (Helpful_Information_Number) + "/Prefab";

            // Number 11 gives "Help Center/Helpful Information/Helpful Information 11/Prefab". A
            // prefab must exist at that path for the number passed.
            GameObject Help_Center_Desc_Holder_Reference = Object.Instantiate(Resources.Load(Help_Center_Desc_Holder_Resource_Path), Help_Center_Transform_Ref) as GameObject;

                Help_Center_Desc_Holder_Reference.name = "Helpful Information";



            //Get Help Center Mat View Sview Child (Force Rebuild Issues)
            Transform HCMVS_Reference = Help_Center_Desc_Holder_Reference.transform.GetChild(1);


            //Rebuild Layout Immediately
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform) HCMVS_Reference);
        }
    }
}
