/*
 * Adds a text holder to one component. It loads the prefab whose path comes from the component's
 * tag and instantiates it as a child named "Text Holder". Its scale is not adjusted here, unlike
 * in Text_Holders_Creator.
 */
using UnityEngine;
using Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Text_Holders.Templates
{
    internal class Text_Holder_Creator
    {
        internal void Create(Transform Component_Transform_Reference)
        {
            // Create Resource Path:
            Resource_Path_Creator Resource_Path_Creator_Reference = new Resource_Path_Creator();
            string Resource_Path = Resource_Path_Creator_Reference.Create(Component_Transform_Reference.tag);
            // If no prefab exists at that path, Resources.Load returns null and the instantiation
            // fails.
            GameObject Text_Holder = Object.Instantiate(Resources.Load(Resource_Path), Component_Transform_Reference) as GameObject;
            Text_Holder.name = "Text Holder";
        }
    }
}
