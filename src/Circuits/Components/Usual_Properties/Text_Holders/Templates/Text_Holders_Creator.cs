/*
 * Adds a text holder to every component in the array, then fixes the holders' scales in one pass.
 * The prefab path is built once, from the first component's tag, so every component is expected to
 * share that tag. Each instantiated holder is named "Text Holder" and stored at the same index as
 * its component. Finally, Scales_Initializer mirrors the holders whose component is rotated
 * exactly 180 degrees.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Scales.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates
{
    internal class Text_Holders_Creator
    {
        internal void Create(GameObject[] Common_Components_Array_Ref)
        {
            // Create Resource Path:
            Resource_Path_Creator Resource_Path_Creator_Reference = new Resource_Path_Creator();
            // An empty array throws here on index 0; components with other tags still receive this
            // first tag's prefab.
            string Resource_Path = Resource_Path_Creator_Reference.Create(Common_Components_Array_Ref[0].tag);

            GameObject[] Text_Holders_Array = new GameObject[Common_Components_Array_Ref.Length];

            for (int Components_Array_Index = 0; Components_Array_Index < Common_Components_Array_Ref.Length;
                Components_Array_Index++)
            {
                Transform Component_Transform_Reference = Common_Components_Array_Ref[Components_Array_Index].transform;

                // Resources.Load is called on each pass with the same path; every instance is
                // parented to its own component.
                GameObject Text_Holder = Object.Instantiate(Resources.Load(Resource_Path), Component_Transform_Reference) as GameObject;
                Text_Holder.name = "Text Holder";

                Text_Holders_Array[Components_Array_Index] = Text_Holder;
            }

            // Initialize Scales of the Text Holder Objects:
            Scales_Initializer Scales_Initializer_Reference = new Scales_Initializer();
            Scales_Initializer_Reference.Initialize(Text_Holders_Array);
        }
    }
}
