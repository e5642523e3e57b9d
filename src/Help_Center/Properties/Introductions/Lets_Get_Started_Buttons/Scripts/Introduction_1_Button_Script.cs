using UnityEngine;
using UnityEngine.EventSystems;

using Assets.GameObjects.Help_Center.Properties.Helpful_Information.Template;


namespace Assets.GameObjects.Help_Center.Properties.Introductions.Lets_Get_Started_Buttons.Scripts
{
    //MMO_LGS_B_S

    internal class Introduction_1_Button_Script : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// The introduction is deactivated, not destroyed, so that a back button on page 1 can
        /// reactivate it as the sibling just before the page.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            //Get Lets Get Started Holder Transform
            Transform LGSH_Reference = transform.parent;

            //Get Grand Introduction Holder
            Transform GIH_Reference = LGSH_Reference.parent;


            //Deactivate Grand Introduction Holder
            GIH_Reference.gameObject.SetActive(false);



            //Get Help Center Transform Reference
            Transform Help_Center_Transform_Reference = GIH_Reference.parent;


            //Create Help Center Desc Holder 1
            Creator Creator_Reference = new Creator();
            
            // Page 1 starts the first series of help pages.
            Creator_Reference.Create(Help_Center_Transform_Reference, 1);
        }
    }
}
