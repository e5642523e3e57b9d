/*
 * Instantiates a form prefab under a holder, deriving the resource path from the form type.
 */
using System;
using UnityEngine;

namespace Assets.GameObjects.Forms.Forms_with_Internal_Bars.Creators.Template
{
    class Creators_Base
    {
        protected GameObject Create(Transform Grand_Holder_Transform_Ref, string Type_Reference)
        {

            // For example, the type "Name Form" gives "Forms/Forms with Internal
            // Bars/Properties/Prefabs/Name Form Prefab".
            String Resource_Path_Reference = "Forms/Forms with Internal Bars/Properties/Prefabs/" + Type_Reference + " Prefab";

            return UnityEngine.Object.Instantiate(Resources.Load(Resource_Path_Reference), Grand_Holder_Transform_Ref) as GameObject;
        }
    }
}
