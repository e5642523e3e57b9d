/*
 * Handles a click on the back button of the lessons-center bar that returns to a non-editable
 * circuit. It destroys its own bar and the HUD sibling just before it. When the Lessons Center
 * button built this screen, that sibling is the lessons-center object created right before the
 * bar. It then rebuilds the non-editable circuit bar and shows the banner if an ad manager exists.
 */
using Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Template;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_NE_Circuit_Bar.Children.Back_Button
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
            // Destroy is deferred to the end of the frame, so Action_Bar_Transform's parent and
            // sibling index stay readable below.
            Object.Destroy(Action_Bar_Reference);



            /* Initializing HUD Objects */
            Transform HUD_Transform = Action_Bar_Transform.parent;
            // GetChild fails with an out-of-range index if the bar is the HUD's first child.
            Transform HUD_Not_Editable_Circuit_Bar = HUD_Transform.GetChild(Action_Bar_Transform.GetSiblingIndex() - 1);
            GameObject HUD_Not_Editable_Circuit_Bar_Reference = HUD_Not_Editable_Circuit_Bar.gameObject;
            Object.Destroy(HUD_Not_Editable_Circuit_Bar_Reference);

            Creator Not_Editable_Circuit_Bar_Creator = new Creator();
            Not_Editable_Circuit_Bar_Creator.Create(HUD_Transform);



            /* Showing Ads */
            Manager Google_Mobile_Ads_API_Ad_Manager_Reference = HUD_Transform.GetComponent<Manager>();
            if (Google_Mobile_Ads_API_Ad_Manager_Reference != null)
            {
                Banner_Master_Client Google_Mobile_Ads_API_Banner_Master_Client = Google_Mobile_Ads_API_Ad_Manager_Reference.Banner_Master_Client_Ref;
                Google_Mobile_Ads_API_Banner_Master_Client.Show_Banner_View();
            }
        }
    }
}
