using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Request_Builder.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Templates;
using System;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates
{
    /// <summary>
    /// Drives the Java interstitial and raises its failure and close as C# events.
    /// </summary>
    internal class Interstitial_Ad_Master_Client : Master_Client
    {
        internal event EventHandler<Ad_Failed_to_Load_Event_Args> On_Ad_Failed_To_Load;

        internal event EventHandler On_Ad_Closed;

        internal Interstitial_Ad_Master_Client() : base("Interstitial", Java_Interfaces_Path_Container.Not_Rwrd_Bsd_Vdeo_Ad_Mstr_Clnt_Intrfce_Pth_Ref) { }

        internal void Create_Interstitial_Ad(string Ad_Unit_ID)
        {
            Slave_Client_Reference.Call("create", Ad_Unit_ID);
        }

        /// <summary>
        /// A new builder per load, so no load carries what an earlier one added.
        /// </summary>
        internal void Load_Interstitial_Ad(CSharp_Request CSharp_Request_Reference)
        {
            Java_Request_Builder Java_Request_Builder_Reference = new Java_Request_Builder();

            AndroidJavaObject Java_Request = Java_Request_Builder_Reference.Build_Request(CSharp_Request_Reference);

            Slave_Client_Reference.Call("loadAd", Java_Request);
        }

        internal bool Is_Interstitial_Ad_Loaded()
        {
            return Slave_Client_Reference.Call<bool>("isLoaded");
        }

        internal void Show_Interstitial_Ad()
        {
            Slave_Client_Reference.Call("show");
        }

        internal void Destroy_Interstitial_Ad()
        {
            Slave_Client_Reference.Call("destroy");
        }

        #region Java listener methods
        // Called by name from the Java side through the proxy, so the names follow the Java
        // interface.
        public void onAdLoaded() { }

        public void onAdFailedToLoad(string Error_Reason)
        {
            On_Ad_Failed_To_Load?.Invoke(this, new Ad_Failed_to_Load_Event_Args(Error_Reason));
        }

        public void onAdOpened() { }

        public void onAdClosed()
        {
            On_Ad_Closed?.Invoke(this, EventArgs.Empty);
        }

        public void onAdLeftApplication() { }
        #endregion Java listener methods
    }
}
