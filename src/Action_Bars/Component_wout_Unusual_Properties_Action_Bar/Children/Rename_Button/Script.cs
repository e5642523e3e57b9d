/*
 * Opens the rename form for a selected component without unusual properties: the creator stores
 * the component through the setter, and a click builds the rename form for it in the holder two
 * levels above the button, followed by a blocker in the same holder linked to that form.
 */
using Assets.GameObjects.Blocker.Template;
using Assets.GameObjects.Forms.Forms_with_Internal_Bars.Name_Forms.Creators.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Children.Rename_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        private GameObject Slctd_Cmpnnt_wout_Unsual_Prprts_Reference;

        internal void Set_Slctd_Cmpnnt_wout_Unsual_Prprts_Reference(GameObject Slctd_Cmpnnt_wout_Unsual_Prprts_Reference)
        {
            this.Slctd_Cmpnnt_wout_Unsual_Prprts_Reference = Slctd_Cmpnnt_wout_Unsual_Prprts_Reference;
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            Transform Rename_Compnt__CmpnwUP_Bttn___transform = transform;
            Transform Component_wout_Unusual_Properties_Action_Bar_transform = Rename_Compnt__CmpnwUP_Bttn___transform.parent;
            Transform Grand_Holder_transform = Component_wout_Unusual_Properties_Action_Bar_transform.parent;

            Rnme_Cmpnnt_wout_Unusual_Prprts_Frm_Creator Rename_Cmpnt_wout_Unusual_Prprts_Frm_Creator_Reference = new Rnme_Cmpnnt_wout_Unusual_Prprts_Frm_Creator();
            GameObject Rename_Cmpnt_wout_Unusual_Prprts_Frm = Rename_Cmpnt_wout_Unusual_Prprts_Frm_Creator_Reference.Create(Grand_Holder_transform, Slctd_Cmpnnt_wout_Unsual_Prprts_Reference);

            Blocker.Template.Creator Blocker_Creator_Reference = new Blocker.Template.Creator();
            // The form is passed in, so it has to be created first; the color (1, 1, 1, 0) is
            // white with zero alpha, leaving the blocker invisible.
            Blocker_Creator_Reference.Create(Grand_Holder_transform, Rename_Cmpnt_wout_Unusual_Prprts_Frm, new Color(1, 1, 1, 0), true);
        }
    }
}
