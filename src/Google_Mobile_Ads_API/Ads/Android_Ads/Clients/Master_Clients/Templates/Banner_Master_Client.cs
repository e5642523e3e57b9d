using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Request_Builder.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Sizes.Java_Sizes.Templates;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates
{
    /// <summary>
    /// Drives the Java banner. Nothing in the app listens to the banner's events, so its listener
    /// methods do nothing.
    /// </summary>
    internal class Banner_Master_Client : Master_Client
    {
        internal Banner_Master_Client() : base("Banner", Java_Interfaces_Path_Container.Not_Rwrd_Bsd_Vdeo_Ad_Mstr_Clnt_Intrfce_Pth_Ref) { }

        /// <summary>
        /// Size_Type_Reference names a static field of the Java AdSize, such as "BANNER";
        /// Position_Reference is one of Positions_Container.
        /// </summary>
        internal void Create_Banner_View(string Ad_Unit_ID, string Size_Type_Reference, int Position_Reference)
        {
            AndroidJavaObject Java_Banner_Size = Constant_Java_Size_Getter.Get(Size_Type_Reference);

            Slave_Client_Reference.Call("create", Ad_Unit_ID, Java_Banner_Size, Position_Reference);
        }

        /// <summary>
        /// A new builder per load, so no load carries what an earlier one added.
        /// </summary>
        internal void Load_Banner(CSharp_Request CSharp_Request_Reference)
        {
            Java_Request_Builder Java_Request_Builder_Reference = new Java_Request_Builder();

            AndroidJavaObject Java_Request = Java_Request_Builder_Reference.Build_Request(CSharp_Request_Reference);

            Slave_Client_Reference.Call("loadAd", Java_Request);
        }

        internal void Show_Banner_View()
        {
            Slave_Client_Reference.Call("show");
        }

        internal void Hide_Banner_View()
        {
            Slave_Client_Reference.Call("hide");
        }

        internal void Destroy_Banner_View()
        {
            Slave_Client_Reference.Call("destroy");
        }

        #region Java listener methods
        // Called by name from the Java side through the proxy, so the names follow the Java
        // interface.
        public void onAdLoaded() { }

        public void onAdFailedToLoad(string Error_Reason) { }

        public void onAdOpened() { }

        public void onAdClosed() { }

        public void onAdLeftApplication() { }
        #endregion Java listener methods
    }
}
