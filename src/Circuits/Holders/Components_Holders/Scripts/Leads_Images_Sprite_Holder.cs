/*
 * Unity component that stores a single Sprite in Sprite_Reference for other scripts to assign and
 * read.
 */
using UnityEngine;

namespace Assets.GameObjects.Circuits.Holders.Components_Holders.Scripts {

  internal class Leads_Images_Sprite_Holder : MonoBehaviour {

    internal Sprite Sprite_Reference;

    public Leads_Images_Sprite_Holder() {

    }

  }

}
