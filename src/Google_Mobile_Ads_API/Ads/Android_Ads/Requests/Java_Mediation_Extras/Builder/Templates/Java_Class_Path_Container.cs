/*
 * Holds one string constant, Path_Reference, in a class with no other members.
 */
using System;

namespace Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Requests.Java_Mediation_Extras.Builder.Templates
{
    internal class Java_Class_Path_Container
    {
        internal const String Path_Reference = "";
    }
}
