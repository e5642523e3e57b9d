/*
 * Returns the Database_Information_Reference held by the Database_Information_Holder component on
 * a circuit's transform, so it works only on circuits that carry that component.
 */
using Assets.GameObjects.Circuits.Scripts;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Databases.Database_Information.Templates
{
    class Extractor
    {
        public Extractor() { }

        internal Assets.GameObjects.SQLite.Template.Database_Information Extract(Transform Circuit_Transform_Reference)
        {
            Database_Information_Holder Database_Information_Holder = Circuit_Transform_Reference.GetComponent<Database_Information_Holder>();

            return Database_Information_Holder.Database_Information_Reference;
        }
    }
}
