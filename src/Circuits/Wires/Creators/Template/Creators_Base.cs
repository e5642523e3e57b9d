/*
 * Base class that gives each wire creator the Resources path of the wire prefab.
 */
namespace Assets.GameObjects.Circuits.Wires.Creators.Template
{
    class Creators_Base
    {
        protected string Resource_Path_Reference = "Circuits/Wires/Prefab";
    }
}
