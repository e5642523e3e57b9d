/*
 * Shared first step for partitioned lists. It instantiates the common list prefab under the given
 * holder and returns it unnamed, leaving naming and filling to a derived creator such as the
 * circuits list creator.
 */
using UnityEngine;


namespace Assets.GameObjects.Lists.Partitioned_Lists.Creators.Templates
{
    //Partitioned_List_Base_Creator //CBs //PL_Creator //PLBs //Partitioned_List_Creator

    internal class Creators_Base
    {
        public Creators_Base()
        {

        }


        protected GameObject Create(Transform Grand_Holder_Transform_Ref)
        {
            //Create Partitioned List
            string Partitioned_List_Resource_Path = "Lists/Partitioned Lists/Properties/Prefab";

            GameObject Partitioned_List_Reference = Object.Instantiate(Resources.Load(Partitioned_List_Resource_Path), Grand_Holder_Transform_Ref) as GameObject;

            return Partitioned_List_Reference;
        }
    }
}
