/*
 * Connects a C# ad client to its Java counterpart: the client is an AndroidJavaProxy for a Java
 * listener interface, and on construction it creates the matching Java object, handing it Unity's
 * current activity and itself as listener.
 */
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Slave_Clients.Templates;

using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates
{
    internal abstract class Master_Client : AndroidJavaProxy
    {
        protected Slave_Client Slave_Client_Reference;

        /// <summary>
        /// Slave_Client is built inside this base constructor, so it exists before any subclass
        /// constructor body runs; the proxy passed as `this` implements the interface named by
        /// Java_Interface_Path_Reference.
        /// </summary>
        internal Master_Client(string Advertisement_Type_Reference, string Java_Interface_Path_Reference) : base(Java_Interface_Path_Reference)
        {
            AndroidJavaClass Player_Class = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject Current_Activity = Player_Class.GetStatic<AndroidJavaObject>("currentActivity");
            Slave_Client_Reference = new Slave_Client(Advertisement_Type_Reference, Current_Activity, this);
        }
    }
}
