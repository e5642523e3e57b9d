// The Java side of the stand-in Android device, reached through AndroidJavaObject, AndroidJavaClass
// and AndroidJavaProxy: dispatches by Java class and member name.
//   android.os.Build$VERSION.SDK_INT                          the ANDROID_API_LEVEL setting
//   android.os.Environment.getExternalStorageDirectory()       a java.io.File; getAbsolutePath()
//   com.unity3d.player.UnityPlayer.currentActivity             the activity: checkSelfPermission(p)
//                                                             answers 0 (granted) or -1
//   com.unity3d.player.UnityPermissions.requestUserPermissions(activity, string[], callback): on the
//     next frame, callback.onPermissionGranted(p) or onPermissionDenied(p) for each permission
//   The ad SDK: MobileAds.initialize(activity, appId); AdSize (BANNER, or (w, h));
//     AdRequest.DEVICE_ID_EMULATOR (a stand-in id); AdRequest$Builder (its setters return it; build()); Bundle
//     putString; HashMap put; Date(y, m, d); AdMobExtras(bundle); com.google.unity.ads.Banner and
//     Interstitial (activity, listener): create, loadAd, show, hide, isLoaded, destroy.
//     The device has no network: loadAd answers the listener's onAdFailedToLoad("No fill") on the
//     next frame, so no ad is ever loaded or shown.
// An unknown class or member throws.
using System;
using System.Collections.Generic;

namespace UnityEngine.Stand_In
{
    internal static class Java_Side
    {
        private const string Activity_Class_Name = "com.unity3d.player.UnityPlayerActivity";

        private static Java_Object Current_Activity_Reference;

        private static HashSet<string> Granted_Permissions_Set;

        internal static void Reset()
        {
            Current_Activity_Reference = new Java_Object(Activity_Class_Name);
            Granted_Permissions_Set = new HashSet<string>();
        }

        internal static Java_Object Construct(string Class_Name, object[] Arguments)
        {
            Java_Object Created_Object = new Java_Object(Class_Name);
            Dictionary<string, object> Fields = Created_Object.Fields_Dictionary;
            switch (Class_Name)
            {
                case "com.google.android.gms.ads.AdSize":
                    Fields["width"] = Get_Argument(Arguments, 0, 2, Class_Name);
                    Fields["height"] = Get_Argument(Arguments, 1, 2, Class_Name);
                    break;
                case "com.google.android.gms.ads.AdRequest$Builder":
                    Get_Argument(Arguments, -1, 0, Class_Name);
                    Fields["keywords"] = new List<object>();
                    Fields["testDevices"] = new List<object>();
                    Fields["networkExtras"] = new List<object>();
                    break;
                case "android.os.Bundle":
                case "java.util.HashMap":
                    Get_Argument(Arguments, -1, 0, Class_Name);
                    break;
                case "java.util.Date":
                    Fields["year"] = Get_Argument(Arguments, 0, 3, Class_Name);
                    Fields["month"] = Get_Argument(Arguments, 1, 3, Class_Name);
                    Fields["day"] = Get_Argument(Arguments, 2, 3, Class_Name);
                    break;
                case "com.google.android.gms.ads.mediation.admob.AdMobExtras":
                    Fields["bundle"] = Get_Argument(Arguments, 0, 1, Class_Name);
                    break;
                case "com.google.unity.ads.Banner":
                case "com.google.unity.ads.Interstitial":
                    Fields["activity"] = Get_Argument(Arguments, 0, 2, Class_Name);
                    Fields["listener"] = (AndroidJavaProxy)Get_Argument(Arguments, 1, 2, Class_Name);
                    Fields["created"] = false;
                    Fields["shown"] = false;
                    Fields["loaded"] = false;
                    Fields["destroyed"] = false;
                    break;
                default:
                    // Unknown classes or members throw NotSupportedException here, and a wrong
                    // argument count throws ArgumentException. Unity's AndroidJavaObject would
                    // throw AndroidJavaException, wrapping the Java error.
                    throw new NotSupportedException("The stand-in device has no Java class '" + Class_Name + "'.");
            }
            return Created_Object;
        }

        internal static object Get_Static(string Class_Name, string Field_Name)
        {
            switch (Class_Name + "." + Field_Name)
            {
                case "android.os.Build$VERSION.SDK_INT":
                    return Settings.Api_Level;
                case "com.unity3d.player.UnityPlayer.currentActivity":
                    return Current_Activity_Reference;
                case "com.google.android.gms.ads.AdRequest.DEVICE_ID_EMULATOR":
                    return "stand-in emulator";
                // BANNER carries only a type tag here, with no width or height; the real
                // AdSize.BANNER is 320 by 50.
                case "com.google.android.gms.ads.AdSize.BANNER":
                    Java_Object Size_Reference = new Java_Object(Class_Name);
                    Size_Reference.Fields_Dictionary["type"] = Field_Name;
                    return Size_Reference;
                default:
                    throw new NotSupportedException("The stand-in device has no Java static field " + Class_Name + "." + Field_Name + ".");
            }
        }

        internal static object Call_Static(string Class_Name, string Method_Name, object[] Arguments)
        {
            switch (Class_Name + "." + Method_Name)
            {
                case "android.os.Environment.getExternalStorageDirectory":
                    Get_Argument(Arguments, -1, 0, Method_Name);
                    Java_Object File_Reference = new Java_Object("java.io.File");
                    File_Reference.Fields_Dictionary["path"] = Settings.External_Storage_Path;
                    return File_Reference;
                case "com.google.android.gms.ads.MobileAds.initialize":
                    Current_Activity_Reference.Fields_Dictionary["adsApplicationId"] = Get_Argument(Arguments, 1, 2, Method_Name);
                    return null;
                case "com.unity3d.player.UnityPermissions.requestUserPermissions":
                    string[] Permissions = (string[])Get_Argument(Arguments, 1, 3, Method_Name);
                    AndroidJavaProxy Callback = (AndroidJavaProxy)Get_Argument(Arguments, 2, 3, Method_Name);
                    Runtime.Run_Next_Frame(() => Answer_Permission_Request(Permissions, Callback));
                    return null;
                default:
                    throw new NotSupportedException("The stand-in device has no Java static method " + Class_Name + "." + Method_Name + ".");
            }
        }

        internal static object Call(AndroidJavaObject Target, string Method_Name, object[] Arguments)
        {
            Java_Object Instance = Target.Java_Object_Reference;
            if (Instance == null)
            {
                throw new NotSupportedException("The Java class " + Target.Class_Name_Reference + " has no instance to call " + Method_Name + " on.");
            }
            Dictionary<string, object> Fields = Instance.Fields_Dictionary;
            switch (Instance.Class_Name_Reference + "." + Method_Name)
            {
                case "java.io.File.getAbsolutePath":
                    return Fields["path"];
                case Activity_Class_Name + ".checkSelfPermission":
                    string Permission = (string)Get_Argument(Arguments, 0, 1, Method_Name);
                    // The one Is_Storage_Permission_Granted setting answers for every permission,
                    // not only storage ones. A permission granted through a request stays granted
                    // until Reset.
                    return Settings.Is_Storage_Permission_Granted || Granted_Permissions_Set.Contains(Permission) ? 0 : -1;
                case "com.google.android.gms.ads.AdRequest$Builder.addKeyword":
                    ((List<object>)Fields["keywords"]).Add(Get_Argument(Arguments, 0, 1, Method_Name));
                    return Instance;
                case "com.google.android.gms.ads.AdRequest$Builder.addTestDevice":
                    ((List<object>)Fields["testDevices"]).Add(Get_Argument(Arguments, 0, 1, Method_Name));
                    return Instance;
                case "com.google.android.gms.ads.AdRequest$Builder.addNetworkExtras":
                    ((List<object>)Fields["networkExtras"]).Add(Get_Argument(Arguments, 0, 1, Method_Name));
                    return Instance;
                case "com.google.android.gms.ads.AdRequest$Builder.addNetworkExtrasBundle":
                    ((List<object>)Fields["networkExtras"]).Add(Get_Argument(Arguments, 1, 2, Method_Name));
                    return Instance;
                case "com.google.android.gms.ads.AdRequest$Builder.setRequestAgent":
                case "com.google.android.gms.ads.AdRequest$Builder.setGender":
                case "com.google.android.gms.ads.AdRequest$Builder.setBirthday":
                case "com.google.android.gms.ads.AdRequest$Builder.tagForChildDirectedTreatment":
                    Fields[Method_Name] = Get_Argument(Arguments, 0, 1, Method_Name);
                    return Instance;
                case "com.google.android.gms.ads.AdRequest$Builder.build":
                    Java_Object Request = new Java_Object("com.google.android.gms.ads.AdRequest");
                    foreach (KeyValuePair<string, object> Each_Field in Fields)
                    {
                        Request.Fields_Dictionary[Each_Field.Key] = Each_Field.Value is List<object> ? new List<object>((List<object>)Each_Field.Value) : Each_Field.Value;
                    }
                    return Request;
                case "android.os.Bundle.putString":
                    Fields[(string)Get_Argument(Arguments, 0, 2, Method_Name)] = Get_Argument(Arguments, 1, 2, Method_Name);
                    return null;
                case "java.util.HashMap.put":
                    string Key = (string)Get_Argument(Arguments, 0, 2, Method_Name);
                    object Previous_Value;
                    Fields.TryGetValue(Key, out Previous_Value);
                    Fields[Key] = Get_Argument(Arguments, 1, 2, Method_Name);
                    return Previous_Value;
                case "com.google.unity.ads.Banner.create":
                    Fields["adUnitId"] = Get_Argument(Arguments, 0, 3, Method_Name);
                    Fields["adSize"] = Get_Argument(Arguments, 1, 3, Method_Name);
                    Fields["position"] = Get_Argument(Arguments, 2, 3, Method_Name);
                    Fields["created"] = true;
                    return null;
                case "com.google.unity.ads.Interstitial.create":
                    Fields["adUnitId"] = Get_Argument(Arguments, 0, 1, Method_Name);
                    Fields["created"] = true;
                    return null;
                case "com.google.unity.ads.Banner.loadAd":
                case "com.google.unity.ads.Interstitial.loadAd":
                    Fields["request"] = Get_Argument(Arguments, 0, 1, Method_Name);
                    AndroidJavaProxy Listener = (AndroidJavaProxy)Fields["listener"];
                    // Each load fails on the next frame, and the failure is skipped if the ad was
                    // destroyed in the meantime. No onAdLoaded, onAdOpened or other listener call
                    // is made here.
                    Runtime.Run_Next_Frame(() =>
                    {
                        if (!(bool)Fields["destroyed"])
                        {
                            Listener.Invoke("onAdFailedToLoad", new object[] { "No fill" });
                        }
                    });
                    return null;
                case "com.google.unity.ads.Banner.show":
                    Fields["shown"] = true;
                    return null;
                case "com.google.unity.ads.Banner.hide":
                    Fields["shown"] = false;
                    return null;
                case "com.google.unity.ads.Interstitial.isLoaded":
                    return Fields["loaded"];
                case "com.google.unity.ads.Interstitial.show":
                    // Nothing is shown and no listener is told; loaded stays false because every
                    // load fails.
                    return null;
                case "com.google.unity.ads.Banner.destroy":
                case "com.google.unity.ads.Interstitial.destroy":
                    Fields["shown"] = false;
                    Fields["destroyed"] = true;
                    return null;
                default:
                    throw new NotSupportedException("The stand-in device has no Java method " + Instance.Class_Name_Reference + "." + Method_Name + ".");
            }
        }

        /// <summary>
        /// A Java object comes back as an AndroidJavaObject, a number as the type asked for.
        /// </summary>
        internal static T Convert<T>(object Value)
        {
            Java_Object Java_Object_Value = Value as Java_Object;
            if (Java_Object_Value != null && typeof(T) == typeof(AndroidJavaObject))
            {
                return (T)(object)new AndroidJavaObject(Java_Object_Value.Class_Name_Reference, Java_Object_Value);
            }
            if (Value == null)
            {
                return default(T);
            }
            return (T)Value;
        }

        private static void Answer_Permission_Request(string[] Permissions, AndroidJavaProxy Callback)
        {
            foreach (string Each_Permission in Permissions)
            {
                // No dialog is shown: the setting alone decides, every permission in the request
                // gets the same answer, and only grants are remembered.
                if (Settings.Is_Storage_Permission_Granted)
                {
                    Granted_Permissions_Set.Add(Each_Permission);
                    Callback.Invoke("onPermissionGranted", new object[] { Each_Permission });
                }
                else
                {
                    Callback.Invoke("onPermissionDenied", new object[] { Each_Permission });
                }
            }
        }

        /// <summary>
        /// The argument at an index, once the count is checked (an AndroidJavaObject is passed
        /// as its Java object; a proxy as itself).
        /// </summary>
        private static object Get_Argument(object[] Arguments, int Index, int Count, string Member_Name)
        {
            int Arguments_Count = Arguments == null ? 0 : Arguments.Length;
            if (Arguments_Count != Count)
            {
                throw new ArgumentException("The Java member " + Member_Name + " takes " + Count + " arguments, not " + Arguments_Count + ".");
            }
            if (Index < 0)
            {
                return null;
            }
            AndroidJavaObject Java_Argument = Arguments[Index] as AndroidJavaObject;
            return Java_Argument != null ? Java_Argument.Java_Object_Reference : Arguments[Index];
        }
    }
}
