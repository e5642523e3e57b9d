/*
 * Wraps the Java ad object that does the native work, constructing it from an ad type name, the
 * Android activity and the C# listener proxy.
 */
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Slave_Clients.Templates
{
    internal class Slave_Client : AndroidJavaObject
    {
        internal Slave_Client(string Advertisement_Type_Reference, AndroidJavaObject Current_Activity_Reference, Master_Client Master_Client_Reference) :
            
            base
            (
                className: Java_Class_Path_Creator.Create_Path(Advertisement_Type_Reference),

                args: new object[2] { Current_Activity_Reference, Master_Client_Reference }
            )
        {

        }
    }
}
