/*
 * Turns one C# dictionary of mediation extras into a Java extras object via a Java builder, and
 * reports which adapter class those extras belong to.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Mediation_Extras.Builder.Templates
{
    internal class Builder : AndroidJavaObject
    {
        internal Builder() : base(string.Empty) { }

        internal AndroidJavaObject Build(Dictionary<string, string> Csharp_Mediation_Extras_Dictionary_Ref)
        {
            // The dictionary is first copied into a java.util.HashMap, since the Java buildExtras
            // method takes a map, not a C# object.
            AndroidJavaObject Java_Hash_Map = Hash_Map.Templates.Creator.Create(Csharp_Mediation_Extras_Dictionary_Ref);

            AndroidJavaObject Java_Extras = Call<AndroidJavaObject>("buildExtras", Java_Hash_Map);

            return Java_Extras;
        }

        internal AndroidJavaClass Get_Adapter_Class()
        {
            // Java_Request_Builder pairs this class with the extras from Build when it calls
            // addNetworkExtrasBundle.
            AndroidJavaClass Java_Adapter_Class = Call<AndroidJavaClass>("getAdapterClass");

            return Java_Adapter_Class;
        }
    }
}
