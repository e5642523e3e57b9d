using System;

using UnityEngine;
using UnityEngine.EventSystems;


namespace Assets.GameObjects.Help_Center.Properties.Helpful_Information.Back_Buttons
{
    //CH Back Button 1,2,3,4 //CHDH Back Button 1,2

    internal class Script : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// This relies on the hierarchy button, holder, page, help center. The page to restore is
        /// the sibling just before this page, normally the introduction that was deactivated. For
        /// example, a page at index 3 reactivates index 2.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            //Get Back Button Parent
            Transform CHBB_Parent = transform.parent;

            //Get Helpful Information Reference
            Transform CHDH_Reference = CHBB_Parent.parent;


            //Destroy Current Help Center Desc Holder
            UnityEngine.Object.Destroy(CHDH_Reference.gameObject);


            /*-------------------------------------------------------*/
            //Get Help Center Transform Reference
            Transform Help_Center_Transform_Reference = CHDH_Reference.parent;


            //Get new index
            int Helpful_Information_Index = CHDH_Reference.GetSiblingIndex() - 1;

            //Get Help Center Desc Holder 1 or 11
            Transform CHDH_1_or_11_Reference = Help_Center_Transform_Reference.GetChild(Helpful_Information_Index);


            //Activate Help Center Desc Holder
            CHDH_1_or_11_Reference.gameObject.SetActive(true);
        }
    }
}
