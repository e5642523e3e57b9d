/*
 * Creates the top-level "Grand Holder" object from a prefab in Resources, renames it and points
 * its Canvas at the main camera.
 */
using UnityEngine;

namespace Assets.GameObjects.Grand_Holder.Template
{
    class Creator
    {
        public Creator() { }

        internal GameObject Create()
        {
            string Path = "Grand Holder/Prefab";

            #pragma warning disable RCS1077 // Optimize LINQ method call.

            // Resources.Load searches folders named Resources; if nothing exists at the path, it
            // returns null and Instantiate throws.
            GameObject Grand_Holder = Object.Instantiate(Resources.Load(Path)) as GameObject;
            #pragma warning restore RCS1077 // Optimize LINQ method call.

            // Renaming drops the "(Clone)" suffix that Instantiate appends.
            Grand_Holder.name = "Grand Holder";

            Set_Canvas(Grand_Holder.transform);

            return Grand_Holder;
        }

        private void Set_Canvas(Transform Grand_Holder_Transform_Ref)
        {
            Canvas Grand_Holder_Canvas = Grand_Holder_Transform_Ref.GetComponent<Canvas>();

            // Camera.main is the first enabled camera tagged MainCamera, or null if there is none;
            // the Canvas must already be on the prefab's root.
            Grand_Holder_Canvas.worldCamera = Camera.main;
        }
    }
}
