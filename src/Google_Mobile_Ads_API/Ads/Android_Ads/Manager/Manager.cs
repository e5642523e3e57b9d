/*
 * Drives the app's ads from a Unity component: Awake initializes the SDK with the app ID, then
 * creates a banner client and an interstitial client and starts two coroutines that each wait 120
 * seconds before loading with one shared default request. When an interstitial fails to load or is
 * closed, its coroutine is started again, so another load follows 120 seconds later. OnDestroy
 * destroys both native ads and drops the references.
 */
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.SDK_Logic_Container_Class.Client.Template;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Templates;
using System;
using System.Collections;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager
{
    #pragma warning disable IDE1006 // Naming Styles
    internal class Manager : MonoBehaviour
    {
        internal Banner_Master_Client Banner_Master_Client_Ref;

        internal Interstitial_Ad_Master_Client Interstitial_Master_Client_Ref;

        CSharp_Request Ads_CSharp_Request_Reference;

        private void Awake()
        {
            string App_ID = "ca-app-pub-0000000000000000~0000000000";

            Client Client_SDK_Reference = new Client();

            // SDK initialization runs before either ad client is created.
            Client_SDK_Reference.Initialize_SDK(App_ID);

            string Banner_Ad_Unit_ID = "ca-app-pub-0000000000000000/0000000001";

            string Banner_Type = "BANNER";

            Banner_Master_Client_Ref = new Banner_Master_Client();

            Banner_Master_Client_Ref.Create_Banner_View(Banner_Ad_Unit_ID, Banner_Type, 1);

            string Interstitial_Ad_Unit_ID = "ca-app-pub-0000000000000000/0000000002";

            Interstitial_Master_Client_Ref = new Interstitial_Ad_Master_Client();

            // Both handlers are subscribed before Create_Interstitial_Ad, so no event raised after
            // creation is missed.
            Interstitial_Master_Client_Ref.On_Ad_Failed_To_Load += On_Interstitial_Failed_to_Load;
            
            Interstitial_Master_Client_Ref.On_Ad_Closed += On_Interstitial_Closed;

            Interstitial_Master_Client_Ref.Create_Interstitial_Ad(Interstitial_Ad_Unit_ID);

            // One empty request object, with no keywords, test devices or extras, is reused for
            // every banner and interstitial load.
            Ads_CSharp_Request_Reference = new CSharp_Request();

            StartCoroutine(Banner_Coroutine());

            StartCoroutine(Interstitial_Coroutine());
        }

        private void OnDestroy()
        {
            Banner_Master_Client_Ref.Destroy_Banner_View();

            Banner_Master_Client_Ref = null;

            Interstitial_Master_Client_Ref.Destroy_Interstitial_Ad();

            Interstitial_Master_Client_Ref = null;
        }

        #region Banner
        IEnumerator Banner_Coroutine()
        {
            // 120 fits in a byte (0 to 255); WaitForSeconds takes it as a float.
            byte Seconds_to_Wait = 120;

            // WaitForSeconds uses scaled time, so a Time.timeScale of 0 stalls the load.
            yield return new WaitForSeconds(Seconds_to_Wait);

            // The banner loads once; unlike the interstitial, nothing here restarts this
            // coroutine.
            Banner_Master_Client_Ref.Load_Banner(Ads_CSharp_Request_Reference);
        }
        #endregion Banner

        #region Interstitial
        private IEnumerator Interstitial_Coroutine()
        {
            byte Seconds_to_Wait = 120;

            yield return new WaitForSeconds(Seconds_to_Wait);

            Interstitial_Master_Client_Ref.Load_Interstitial_Ad(Ads_CSharp_Request_Reference);
        }

        private void On_Interstitial_Failed_to_Load(object Sender_Reference, Ad_Failed_to_Load_Event_Args Args_Reference)
        {
            // Each failure starts a fresh 120-second wait, giving an endless retry loop with a
            // fixed delay.
            StartCoroutine(Interstitial_Coroutine());
        }

        private void On_Interstitial_Closed(object Sender_Reference, EventArgs Args_Reference)
        {
            // Loading the next interstitial after a close keeps one ready for the next show.
            StartCoroutine(Interstitial_Coroutine());
        }
        #endregion Interstitial
        #pragma warning restore IDE1006 // Naming Styles
    }
}
