using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Blocker
{
    /// <summary>
    /// A tap on the blocker removes the blocker and the form or menu that owns it.
    /// </summary>
    class Destroyer : MonoBehaviour, IPointerClickHandler
    {
        GameObject Blocker_Owner_Reference;

        /// <summary>
        /// Called again when the owner is replaced, e.g. when a menu gives way to the form it opens.
        /// </summary>
        internal void Set_Blocker_Owner_Reference(GameObject Blocker_Owner_Reference)
        {
            this.Blocker_Owner_Reference = Blocker_Owner_Reference;
        }

        public void OnPointerClick(PointerEventData Event_Data_Reference)
        {
            Destroy(Blocker_Owner_Reference);
            Destroy(gameObject);
        }
    }
}
