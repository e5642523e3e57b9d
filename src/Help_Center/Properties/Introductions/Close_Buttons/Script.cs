using UnityEngine;
using UnityEngine.EventSystems;


namespace Assets.GameObjects.Help_Center.Properties.Introductions.Close_Buttons
{
    //CH Img Close Button Script

    internal class Script : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Destroys the great-grandparent of the button, which removes the whole introduction. The
        /// path is button, holder, introduction, grand holder.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            //Get Close Button Holder Transform
            Transform CBH_Reference = transform.parent;

            //Get Introduction Holder
            Transform I_Reference = CBH_Reference.parent;
            
            //Get Grand Introduction Holder
            Transform I_1_H_Reference = I_Reference.parent;


            //Destroy Grand Introduction Holder
            UnityEngine.Object.Destroy(I_1_H_Reference.gameObject);
        }
    }
}
