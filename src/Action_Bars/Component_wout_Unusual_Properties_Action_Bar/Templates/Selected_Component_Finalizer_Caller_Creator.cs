using UnityEngine;
namespace Assets.GameObjects.Action_Bars.Component_wout_Unusual_Properties_Action_Bar.Templates
{
    /// <summary>
    /// Attaches a finalizer caller to an action bar and hands it the selected component, so the bar
    /// can reach that component later.
    /// </summary>
    class Selected_Component_Finalizer_Caller_Creator
    {
        /// <summary> "This function adds the finalizer caller to the given action bar and gives it the selected component's reference." </summary>
        internal void Create(GameObject Selected_Component_Action_Bar_Ref, GameObject Selected_Component_Reference) /*Void does not return a value*/
        {
            // AddComponent runs every call, so calling this twice on one bar leaves two callers on
            // it.
            Selected_Component_Finalizer_Caller SOFCO_Ref = Selected_Component_Action_Bar_Ref.AddComponent<Selected_Component_Finalizer_Caller>();
            SOFCO_Ref.Set_Selected_Component_Transform_Ref(Selected_Component_Reference);
        }
    }
}
