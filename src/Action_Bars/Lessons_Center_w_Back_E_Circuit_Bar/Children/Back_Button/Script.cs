/*
 * Handles a click on the back button of the lessons-center bar that returns to an editable
 * circuit. It removes its own action bar and the HUD sibling just before that bar. It then builds
 * an editable circuit bar under the HUD and shows the banner ad if the HUD carries an ad manager.
 */
using Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Template;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_E_Circuit_Bar.Children.Back_Button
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
            // Destroy only takes effect at the end of the frame, so the bar's parent and sibling
            // index read below are still valid.
            Object.Destroy(Action_Bar_Reference);



            /* Initializing HUD Objects */
            Transform HUD_Transform = Action_Bar_Transform.parent;
            // The bar must not be the HUD's first child; otherwise the index minus one is -1 and
            // GetChild throws an out-of-bounds error.
            Transform HUD_Editable_Circuit_Bar = HUD_Transform.GetChild(Action_Bar_Transform.GetSiblingIndex() - 1);
            GameObject HUD_Editable_Circuit_Bar_Reference = HUD_Editable_Circuit_Bar.gameObject;
            Object.Destroy(HUD_Editable_Circuit_Bar_Reference);

            Creator Editable_Circuit_Bar_Creator = new Creator();
            Editable_Circuit_Bar_Creator.Create(HUD_Transform);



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
