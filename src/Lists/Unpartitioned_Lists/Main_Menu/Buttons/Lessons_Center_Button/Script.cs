/*
 * On click, swaps the main menu for a lessons center and its action bar on the canvas, and hides
 * the ad banner when the canvas has an ads manager. The menu holder is queued for destruction
 * first. Because Unity defers Destroy to the end of the frame, the holder's parent can still be
 * read afterwards.
 */
using System;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Buttons.Lessons_Center_Button
{
    class Script :

        MonoBehaviour,

        IPointerClickHandler
    {
        // Unity's Callback Functions:

        public void OnPointerClick( PointerEventData eventData )
        {
            // Destroy only queues the holder. Its transform stays valid for the rest of this call,
            // which the next lines rely on.
            Transform ButtonHolder_Transform_Reference = transform.parent;
            // Destroy The MainMenu Holder.
            Destroy( ButtonHolder_Transform_Reference.gameObject );

            // The canvas is the holder's parent. It is read after the Destroy call, which works
            // only because destruction is deferred.
            Transform Canvas_Transform_Reference = ButtonHolder_Transform_Reference.parent;

            // Create A Lessons Center.
            Lessons_Center.Templates.
                Lessons_Center_w_No_Back_Obj_Creator

            Lessons_Center_w_No_Back_Obj_Creator_Ref = new Lessons_Center.Templates.
                Lessons_Center_w_No_Back_Obj_Creator();

            // The lessons center is parented to the canvas, so it is unaffected when the holder is
            // removed.
            Lessons_Center_w_No_Back_Obj_Creator_Ref.Create( Canvas_Transform_Reference );

            // Create Action Bar Of Lessons Center.
            Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Template.
                Creator

            Template_Creator_Ref = new Action_Bars.Lessons_Center_w_No_Back_Obj_Bar.Template.
                Creator();

            // The action bar is created after the lessons center, also under the canvas.
            Template_Creator_Ref.Create( Canvas_Transform_Reference );

            // Search For The AdMob APIs.
            Assets.GameObjects.Google_Mobile_Ads_API.Ads.
            Android_Ads.Manager.Manager

            ads_manager = Canvas_Transform_Reference.GetComponent<Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager.Manager>();
            // GetComponent returns null when the canvas has no ads manager. In that case the
            // banner step is skipped and the method ends without error.
            if( ads_manager != null )
            { // BannerAd.

                // Get The Banner.
                Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.
                Clients.Master_Clients.Templates.
                Banner_Master_Client

                Banner_Ref = ads_manager.Banner_Master_Client_Ref;

                // Switch Banner Off.
                Banner_Ref.Hide_Banner_View();
            }// END Of If.
        }
    }
}
