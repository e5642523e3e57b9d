/*
 * Instantiates the partitioned list items container prefab under the given list holder, names it
 * "Items Container" and returns it so the caller can parent item rows to it. The circuits list
 * creator calls it only when its database query returned a table.
 */
using UnityEngine;

namespace Assets.GameObjects.Lists.Partitioned_Lists.Properties.Items_Container.Templates
{
    //Partitioned_List_Items_Container_Creator //PLIC_Creator //Items_Container_Creator

    internal class Creator
    {
        public Creator()
        {

        }


        internal GameObject Create(Transform Partitioned_List_Transform_Ref)
        {
            //Create Partitioned List Items Container
            string Partitioned_List_Items_Container_Resource_Path = "Lists/Partitioned Lists/Properties/Items Container/Prefab";

            GameObject Partitioned_List_Items_Container_Reference = Object.Instantiate(Resources.Load(Partitioned_List_Items_Container_Resource_Path), Partitioned_List_Transform_Ref) as GameObject;

                Partitioned_List_Items_Container_Reference.name = "Items Container";



            return Partitioned_List_Items_Container_Reference;
        }
    }
}
