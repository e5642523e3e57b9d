/*
 * Holds the Resources path of the oscillations delays text holder prefab, which is shared by both
 * creators in this namespace.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Components.Unusual_Properties.Clocks_Properties.Oscillations_Delays_Text_Holders.Templates
{
    class Creators_Base
    {
        protected string Resource_Path_Reference =
            "Circuits/Components/Unusual Properties/Clocks Properties/Oscillations Delays Text Holders/Prefab";
    }
}
