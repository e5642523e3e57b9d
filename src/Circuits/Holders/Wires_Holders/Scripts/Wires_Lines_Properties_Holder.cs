/*
 * Unity component that stores two Sprite references, a plain image and a glow image, for other
 * scripts to assign and read.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Holders.Wires_Holders.Scripts {

  internal class Wires_Lines_Properties_Holder : MonoBehaviour {

    internal Sprite Images_Sprite_Reference;
    internal Sprite Glow_Images_Sprite_Reference;

    public Wires_Lines_Properties_Holder() {

    }

  }

}
