/*
 * Opens the lessons center from the non-editable circuit bar. On click it destroys its own bar,
 * then creates the lessons-center object followed by the lessons-center bar with a back button
 * under the HUD. It hides the banner ad if the HUD has an ad manager. This creation order places
 * the lessons-center object directly before the new bar, which the matching back button relies on
 * when it destroys the sibling just before itself.
 */
using Assets.GameObjects.Action_Bars.Lessons_Center_w_Back_NE_Circuit_Bar.Template;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;
using UnityEngine;
using UnityEngine.EventSystems;
using lessons_center_w_back_NE_circuit_template = Assets.GameObjects.Lessons_Center.Templates;

namespace Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Lessons_Center_Button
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
            // Destroy waits until the end of the frame, so the parent read on the next line is
            // still valid.
            Object.Destroy(Action_Bar_Reference);



            /* Initializing HUD Objects */
            Transform HUD_Transform = Action_Bar_Transform.parent;

            lessons_center_w_back_NE_circuit_template.Lessons_Center_w_Back_NE_Circuit_Creator HUD_Lessons_Center_w_Back_NE_Circuit_Creator = new lessons_center_w_back_NE_circuit_template.Lessons_Center_w_Back_NE_Circuit_Creator();
            HUD_Lessons_Center_w_Back_NE_Circuit_Creator.Create(HUD_Transform);

            Creator Lessons_Center_w_Back_NE_Circuit_Bar_Creator = new Creator();
            Lessons_Center_w_Back_NE_Circuit_Bar_Creator.Create(HUD_Transform);



            /* Showing Ads */
            Manager Google_Mobile_Ads_API_Ad_Manager_Reference = HUD_Transform.GetComponent<Manager>();
            if (Google_Mobile_Ads_API_Ad_Manager_Reference != null)
            {
                Banner_Master_Client Google_Mobile_Ads_API_Banner_Master_Client = Google_Mobile_Ads_API_Ad_Manager_Reference.Banner_Master_Client_Ref;
                Google_Mobile_Ads_API_Banner_Master_Client.Hide_Banner_View();
            }
        }
    }
}
