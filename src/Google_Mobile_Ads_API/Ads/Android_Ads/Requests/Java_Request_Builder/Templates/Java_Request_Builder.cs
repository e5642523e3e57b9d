/*
 * Translates a CSharp_Request into a native AdRequest by driving an AdRequest.Builder Java object.
 * Build_Request reads each field of the C# request in turn and hands it to a helper that calls the
 * matching builder method; optional values are sent only when set, and extras only when present.
 * The helpers all mutate the one Java builder, so everything they add ends up in the request
 * returned by the final build call.
 */
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Mediation_Extras.Builder.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Templates;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Request_Builder.Templates
{
    internal class Java_Request_Builder : AndroidJavaObject
    {
        /// <summary>
        /// "$Builder" is the JNI name of the nested class Builder inside AdRequest.
        /// </summary>
        internal Java_Request_Builder() : base("com.google.android.gms.ads.AdRequest$Builder") { }

        /// <summary>
        /// Each builder method returns the builder for chaining; results are discarded because the
        /// state lives on the Java object itself.
        /// </summary>
        internal AndroidJavaObject Build_Request(CSharp_Request CSharp_Request_Reference)
        {
            List<String> Keywords_List_Reference = CSharp_Request_Reference.Keywords_List_Reference;

            Add_Request_Keywords(Keywords_List_Reference);

            List<String> Identifiers_List_Reference = CSharp_Request_Reference.Test_Devices_Identifiers_List_Ref;

            Add_Request_Test_Devices_Identifiers(Identifiers_List_Reference);

            DateTime? User_CSharp_BirthDate = CSharp_Request_Reference.User_Birthdate;

            // Null birthdate, gender or tag means "not set", and those helpers then make no Java
            // call.
            Try_to_Set_New_Java_Birth_Date(User_CSharp_BirthDate);

            int? User_Gender = CSharp_Request_Reference.User_Gender;

            Try_to_Set_Request_User_Gender(User_Gender);

            bool? Tag = CSharp_Request_Reference.Tag_for_Child_Directed_Treatment;

            Try_to_Set_Tag_for_Child_Directed_Treatment(Tag);

            Dictionary<String, String> CSharp_Network_Extras_Dictionary_Ref = CSharp_Request_Reference.Network_Extras_Dictionary_Ref;

            Try_to_Add_New_Java_Network_Extras(CSharp_Network_Extras_Dictionary_Ref);

            List<Dictionary<String, String>> CSharp_Mediation_Extras_List_Ref = CSharp_Request_Reference.Mediation_Extras_List_Ref;

            Try_to_Add_New_Java_Mediation_Extras(CSharp_Mediation_Extras_List_Ref);

            // The request agent is set last before build, after all caller data is added.
            Call<AndroidJavaObject>("setRequestAgent", "unity-3.12.0");

            AndroidJavaObject Java_Request = Call<AndroidJavaObject>("build");

            return Java_Request;
        }

        /// <summary>
        /// An empty list adds nothing; the lists come from CSharp_Request, whose constructor always
        /// creates them.
        /// </summary>
        private void Add_Request_Keywords(List<String> Keywords_List_Reference)
        {
            // One addKeyword call per entry, so duplicates are passed through unchanged.
            foreach (String Keyword in Keywords_List_Reference)
            {
                Call<AndroidJavaObject>("addKeyword", Keyword);
            }
        }

        private void Add_Request_Test_Devices_Identifiers(List<String> Identifiers_List_Reference)
        {
            foreach (String Identifier in Identifiers_List_Reference)
            {
                Call<AndroidJavaObject>("addTestDevice", Identifier);
            }
        }

        private void Try_to_Set_New_Java_Birth_Date(DateTime? User_CSharp_BirthDate)
        {
            if (User_CSharp_BirthDate != null)
            {
                // java.util.Date(int, int, int) counts years from 1900 and months from 0, e.g.
                // 1990-07-15 becomes (90, 6, 15); the time of day is dropped.
                AndroidJavaObject Java_Birthdate = new AndroidJavaObject("java.util.Date", User_CSharp_BirthDate.Value.Year - 1900, User_CSharp_BirthDate.Value.Month - 1, User_CSharp_BirthDate.Value.Day);

                Call<AndroidJavaObject>("setBirthday", Java_Birthdate);
            }
        }

        private void Try_to_Set_Request_User_Gender(int? User_Gender)
        {
            if (User_Gender != null)
            {
                // Only called when a value is present; the int is forwarded as-is, so its meaning
                // follows the Java side's gender constants.
                Call<AndroidJavaObject>("setGender", User_Gender);
            }
        }

        private void Try_to_Set_Tag_for_Child_Directed_Treatment(bool? Tag)
        {
            if (Tag != null)
            {
                Call<AndroidJavaObject>("tagForChildDirectedTreatment", Tag);
            }
        }

        private void Try_to_Add_New_Java_Network_Extras(Dictionary<String, String> CSharp_Network_Extras_Dictionary_Ref)
        {
            // An empty dictionary adds no extras at all, so the Bundle with its "is_unity" entry
            // is only created when the caller supplies at least one entry.
            if (CSharp_Network_Extras_Dictionary_Ref.Count != 0)
            {
                AndroidJavaObject Java_Network_Extras = Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Network_Extras.Templates.Creator.Create(CSharp_Network_Extras_Dictionary_Ref);

                Call<AndroidJavaObject>("addNetworkExtras", Java_Network_Extras);
            }
        }

        /// <summary>
        /// Each dictionary in the list becomes its own extras bundle, keyed by the adapter class
        /// its builder reports; an empty list adds nothing.
        /// </summary>
        internal void Try_to_Add_New_Java_Mediation_Extras(List<Dictionary<String, String>> CSharp_Mediation_Extras_List_Ref)
        {
            foreach (Dictionary<string, string> CSharp_Mediation_Extras_Dictionary in CSharp_Mediation_Extras_List_Ref)
            {
                // A new builder per dictionary keeps one entry's extras from mixing with
                // another's.
                Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Mediation_Extras.Builder.Templates.Builder Java_Mediation_Extras_Builder = new Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Mediation_Extras.Builder.Templates.Builder();

                AndroidJavaObject Java_Mediation_Extras = Java_Mediation_Extras_Builder.Build(CSharp_Mediation_Extras_Dictionary);

                AndroidJavaClass Java_Adapter_Class = Java_Mediation_Extras_Builder.Get_Adapter_Class();

                Call<AndroidJavaObject>("addNetworkExtrasBundle", Java_Adapter_Class, Java_Mediation_Extras);
            }
        }
    }
}
