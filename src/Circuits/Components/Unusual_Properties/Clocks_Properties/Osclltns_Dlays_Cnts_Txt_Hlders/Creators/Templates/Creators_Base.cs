/*
 * Holds the Resources path of the oscillations delays count text holder prefab, which is shared by
 * both creators in this namespace.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Osclltns_Dlays_Cnts_Txt_Hlders.Creators.Templates
{
    class Creators_Base
    {
        protected string Resource_Path_Reference =
                    "Circuits/Components/Unusual Properties/Clocks Properties/Oscillations Delays Counts Text Holders/Prefab";
    }
}
