/*
 * Removes the ContentSizeFitter on its object one frame after Start, then removes itself.
 */
using UnityEngine;
using UnityEngine.UI;

using System.Collections;

namespace Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts
{
    class Content_Size_Fitter_Destroyer : MonoBehaviour
    {
        private void Start()
        {
            StartCoroutine(Destroy());
        }
        private IEnumerator Destroy()
        {
            // Yielding null lets one frame pass, so the fitter is still present for that frame's
            // layout before it is destroyed.
            yield return null;
            var Content_Size_Fitter_Ref =
                GetComponent<ContentSizeFitter>();
            Destroy(Content_Size_Fitter_Ref);
            Destroy(this);
        }
    }
}
