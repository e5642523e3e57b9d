using System;

using UnityEngine;
using UnityEngine.EventSystems;

using Assets.GameObjects.Help_Center.Properties.Helpful_Information.Template;


namespace Assets.GameObjects.Help_Center.Properties.Helpful_Information.Previous_Buttons
{
    //CH Previous Buttons 1,2,3,4 //CH Previous Button 1,2

    internal class Script : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// The page tag must be an integer string, or Convert.ToInt32 throws. Page N is replaced by
        /// page N-1. For example, tag "12" loads "Helpful Information 11".
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            //Get CH Previous Buttons Holder Reference
            Transform CH_PrevBs_Holder_Reference = transform.parent;

            //Get Help Center Desc Holder Reference
            Transform CHDH_Reference = CH_PrevBs_Holder_Reference.parent;


            //Destroy Current Help Center Desc Holder
            UnityEngine.Object.Destroy(CHDH_Reference.gameObject);


            //Get Help Center Transform Reference
            Transform Help_Center_Transform_Reference = CHDH_Reference.parent;

            //Get Help Center Desc Holder Tag as Index
            int Helpful_Information_Index = System.Convert.ToInt32(CHDH_Reference.tag);

            //Decrement Help Center Desc Holder Index to the previous index
            Helpful_Information_Index -= 1;

            //Create Help Center Desc Holder 1 or 11
            Creator Creator_Reference = new Creator();

            Creator_Reference.Create(Help_Center_Transform_Reference, Helpful_Information_Index);
        }
    }
}
