/*
 * Holds the Resources prefab path that every derived creator instantiates.
 */
namespace Assets.GameObjects.Circuits.Components.Creators.Template
{
    class Creators_Base : UnityEngine.Object
    {
        protected string Resource_Path_Reference = "Circuits/Components/Usual Properties/Prefab";
    }
}
