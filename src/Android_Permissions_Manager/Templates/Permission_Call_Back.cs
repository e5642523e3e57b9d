using System;
using UnityEngine;

namespace Assets.GameObjects.Android_Permissions_Manager.Templates
{
    /// <summary>
    /// Implements the Java interface that receives the answer to a permission request; Java calls
    /// its methods by name, so their names are the interface's own.
    /// </summary>
    internal class Permission_Call_Back : AndroidJavaProxy
    {
        Action<string> On_Permission_Granted_Action_Reference;
        Action<string> On_Permission_Denied_Action_Reference;

        internal Permission_Call_Back(Action<string> On_Permission_Granted_Action_Reference, Action<string> On_Permission_Denied_Action_Reference) : base("com.unity3d.player.IPermissionRequestCallbacks")
        {
            this.On_Permission_Granted_Action_Reference = On_Permission_Granted_Action_Reference;
            this.On_Permission_Denied_Action_Reference = On_Permission_Denied_Action_Reference;
        }

        void onPermissionGranted(string Permission_Name_Reference)
        {
            On_Permission_Granted_Action_Reference.Invoke(Permission_Name_Reference);
        }

        void onPermissionDenied(string Permission_Name_Reference)
        {
            On_Permission_Denied_Action_Reference.Invoke(Permission_Name_Reference);
        }
    }
}
