using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Blocker.Template
{
    /// <summary>
    /// Covers the screen behind a form so that nothing beneath the form can be touched.
    /// </summary>
    class Creator
    {
        public Creator() { }

        /// <summary>
        /// The blocker takes the owner's place, so it ends up as the sibling right before the owner;
        /// with no owner it becomes the first child. When Is_Closed_by_Click is true, a tap on the
        /// blocker removes it together with its owner.
        /// </summary>
        internal void Create(Transform Parent_Transform_Reference, GameObject Blocker_Owner_Reference, Color Blocker_Color, bool Is_Closed_by_Click)
        {
            string Path = "Blocker/Prefab";

            GameObject Blocker = Object.Instantiate(Resources.Load(Path), Parent_Transform_Reference) as GameObject;

            // Replaces the "(Clone)" suffix that Instantiate adds.
            Blocker.name = "Blocker";

            Blocker.GetComponent<Image>().color = Blocker_Color;

            if (Blocker_Owner_Reference == null)
            {
                Blocker.transform.SetAsFirstSibling();
            }
            else
            {
                Blocker.transform.SetSiblingIndex(Blocker_Owner_Reference.transform.GetSiblingIndex());
            }

            if (Is_Closed_by_Click)
            {
                Destroyer Blocker_Destroyer = Blocker.AddComponent<Destroyer>();
                Blocker_Destroyer.Set_Blocker_Owner_Reference(Blocker_Owner_Reference);
            }
        }
    }
}
