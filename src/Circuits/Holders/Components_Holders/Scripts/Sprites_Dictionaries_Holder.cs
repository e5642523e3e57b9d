/*
 * Unity component that owns two sprite lookups keyed by string: one maps to sprite arrays and the
 * other to single sprites. Both getters return the live dictionaries, so callers fill and share
 * the same instances.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts {

  internal class Sprites_Dictionaries_Holder : MonoBehaviour {

    private Dictionary<string, Sprite[]> Sprites_Arrays_Dictionary_Ref;
    private Dictionary<string, Sprite> Sprites_Dictionary_Ref;

    public Sprites_Dictionaries_Holder() {

    }

    /// <summary>
    /// Creating the dictionaries in Awake means they exist as soon as the component is initialised,
    /// before any Start method runs.
    /// </summary>
    private void Awake() {

      Sprites_Arrays_Dictionary_Ref = new Dictionary<string, Sprite[]>();
      Sprites_Dictionary_Ref = new Dictionary<string, Sprite>();

    }

    internal Dictionary<string, Sprite[]> Get_Sprites_Arrays_Dictionary_Ref() {

      return Sprites_Arrays_Dictionary_Ref;

    }

    internal Dictionary<string, Sprite> Get_Sprites_Dictionary_Ref() {

      return Sprites_Dictionary_Ref;

    }

  }

}
