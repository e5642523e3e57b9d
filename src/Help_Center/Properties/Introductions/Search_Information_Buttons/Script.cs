using UnityEngine;
using UnityEngine.EventSystems;

using Assets.GameObjects.Help_Center.Properties.Information_List.Template;


namespace Assets.GameObjects.Help_Center.Properties.Introductions.Search_Information_Buttons
{
    //MMO_Search_Information_Button_Script //MMO_SI_B_S
    
    internal class Script : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// The introduction is deactivated, not destroyed, and the information list is added as a
        /// new child of the same help center.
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
            
            
            //Create Information List View Model Frame and Information List
            Creator Creator_Reference = new Creator();
            
            Creator_Reference.Create(Help_Center_Transform_Reference);
        }
    }
}
