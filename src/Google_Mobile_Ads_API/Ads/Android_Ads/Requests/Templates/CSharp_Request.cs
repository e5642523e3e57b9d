/*
 * Holds the caller-side settings for an ad request, read by Java_Request_Builder to fill the
 * native AdRequest. The three nullable fields use null for "not set", so the builder skips them.
 * The collections are created in the constructor and their setters are private, so the references
 * stay non-null and callers add entries to them instead of replacing them.
 */
using System;
using System.Collections.Generic;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Templates
{
    internal class CSharp_Request
    {
        #pragma warning disable CA1051 // Do not declare visible instance fields
        /// <summary>
        /// Public fields rather than properties, so callers assign these directly.
        /// </summary>
        internal DateTime? User_Birthdate;
        #pragma warning restore CA1051 // Do not declare visible instance fields

        #pragma warning disable CA1051 // Do not declare visible instance fields
        internal int? User_Gender;
        #pragma warning restore CA1051 // Do not declare visible instance fields

        #pragma warning disable CA1051 // Do not declare visible instance fields
        internal bool? Tag_for_Child_Directed_Treatment;
        #pragma warning restore CA1051 // Do not declare visible instance fields

        internal CSharp_Request()
        {
            Test_Devices_Identifiers_List_Ref = new List<String>();

            Keywords_List_Reference = new List<string>();

            // Explicit nulls keep all three optional values unset until a caller fills them in.
            User_Birthdate = null;

            User_Gender = null;

            Tag_for_Child_Directed_Treatment = null;

            Network_Extras_Dictionary_Ref = new Dictionary<string, string>();

            Mediation_Extras_List_Ref = new List<Dictionary<string, string>>();
        }

        internal List<string> Test_Devices_Identifiers_List_Ref { get; private set; }

        internal List<string> Keywords_List_Reference { get; private set; }

        internal Dictionary<string, string> Network_Extras_Dictionary_Ref { get; private set; }

        internal List<Dictionary<string, string>> Mediation_Extras_List_Ref { get; private set; }
    }
}
