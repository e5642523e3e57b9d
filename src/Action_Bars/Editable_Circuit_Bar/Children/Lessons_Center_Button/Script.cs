/*
 * Switches from the editable circuit view to the lessons center. The action bar is removed, and a
 * lessons center and its matching bar are built on the holder. The banner ad is hidden when an ad
 * manager is attached to the holder.
 */
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;
using Assets.GameObjects.Lessons_Center.Templates;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Lessons_Center_Button
{
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform View_Page_Action_Bar = transform.parent;
            Destroy(View_Page_Action_Bar.gameObject);

            // Destroy is deferred to the end of the frame, so the bar's parent can still be read
            // after the call above.
            Transform Grand_Holder = View_Page_Action_Bar.parent;

            Lessons_Center_w_Back_E_Circuit_Creator Lessons_Center_Cretor_Ref = new Lessons_Center_w_Back_E_Circuit_Creator();
            Lessons_Center_Cretor_Ref.Create(Grand_Holder);

            Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_E_Circuit_Bar.Template.Creator Lessons_Center_w_Back_Button = new Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_E_Circuit_Bar.Template.Creator();
            Lessons_Center_w_Back_Button.Create(Grand_Holder);

            // The holder may have no ad manager; in that case the banner step is skipped.
            Manager FullScreenAd_Manager = Grand_Holder.GetComponent<Manager>();
            if (FullScreenAd_Manager != null) {
                Banner_Master_Client BNR_MC = FullScreenAd_Manager.Banner_Master_Client_Ref;
                BNR_MC.Hide_Banner_View();
            }
        }
    }
}
