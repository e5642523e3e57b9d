/*
 * Handles a click on the back button of the lessons-center bar that has no back object. It
 * destroys its own bar and whatever is HUD child 0. It then creates the main menu under the HUD
 * and shows the banner ad when the HUD has an ad manager.
 */
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;
using Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Children.Back_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        /* Constructor */
        public Script() { }



        /* Core Methods */
        public void OnPointerClick (PointerEventData eventData)
        {
            /* Initializing Action Bar Objects */
            Transform Action_Bar_Transform = this.transform.parent;
            GameObject Action_Bar_Reference = Action_Bar_Transform.gameObject;
            Object.Destroy(Action_Bar_Reference);



            /* Initializing HUD Objects */
            Transform HUD_Transform = Action_Bar_Transform.parent;
            // The object is chosen by position only, so whatever sits first under the HUD is
            // removed, whatever it is.
            Transform HUD_Main_Menu = HUD_Transform.GetChild(0);
            GameObject HUD_Main_Menu_Reference = HUD_Main_Menu.gameObject;
            Object.Destroy(HUD_Main_Menu_Reference);

            Creator Main_Menu_Creator = new Creator();
            Main_Menu_Creator.Create(HUD_Transform);



            /* Showing Ads */
            Manager Google_Mobile_Ads_API_Ad_Manager_Reference = HUD_Transform.GetComponent<Manager>();
            // Without a Manager on the HUD, GetComponent returns null and the banner step is
            // skipped.
            if (Google_Mobile_Ads_API_Ad_Manager_Reference != null)
            {
                Banner_Master_Client Google_Mobile_Ads_API_Banner_Master_Client = Google_Mobile_Ads_API_Ad_Manager_Reference.Banner_Master_Client_Ref;
                Google_Mobile_Ads_API_Banner_Master_Client.Show_Banner_View();
            }
        }
    }
}
