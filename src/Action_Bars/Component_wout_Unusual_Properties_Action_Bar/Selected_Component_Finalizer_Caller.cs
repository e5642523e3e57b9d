/*
 * Finalizes the selected component when this object is destroyed: OnDestroy gets the component's
 * Selected_Component_Finalizer and calls Finalize_Component. Unity's overloaded null check is also
 * true for a destroyed GameObject, so an unset or already destroyed component is skipped.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.Selected_Component_Setters;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar
{
    class Selected_Component_Finalizer_Caller : MonoBehaviour
    {
        private GameObject Selected_Component_Reference;
        internal void Set_Selected_Component_Transform_Ref(GameObject Selected_Component_Reference)
        {
            this.Selected_Component_Reference = Selected_Component_Reference;
        }

        void OnDestroy()
        {
            if (Selected_Component_Reference != null)
            {
                Selected_Component_Finalizer Selected_Component_Finalizer_Ref = Selected_Component_Reference.GetComponent<Selected_Component_Finalizer>();
                Selected_Component_Finalizer_Ref.Finalize_Component();
            }
        }
    }
}
