/*
 * Loads the components list prefab from Resources and instantiates it as a child of the given
 * holder, then names the copy "Components List".
 */
using System;
using System.Collections.Generic;

using UnityEngine;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Template
{
    class Creator
    {
        // Constructor:

        public Creator()
        { // Actually It Does Nothing!
        }

        internal void Create( Transform Grand_Holder_Transform_Reference )
        {
            // Prefab Files Paths:

            // ComponentsList Prefab.
            string ComponentsList_Prefab_Path = "Lists/Unpartitioned Lists/Components List/Prefab";

            // If no asset exists at the path, Resources.Load returns null and Instantiate throws.
            // If the asset is not a GameObject, the as cast yields null, and the naming line below
            // then fails.
            GameObject ComponentsList_GameObject = UnityEngine.Object.Instantiate( Resources.
                                                                Load( ComponentsList_Prefab_Path ),
                                                                Grand_Holder_Transform_Reference ) as GameObject;
            // Naming It.
            ComponentsList_GameObject.name = "Components List";
        }
    }
}
