/*
 * Runs the wire finalizer on the selected wire when the object this component is attached to is
 * destroyed. The wire is supplied through Set_Selected_Wire_Reference.
 */
using Assets.GameObjects.Circuits.Wires.Properties.Templates;
using UnityEngine;

namespace Assets.GameObjects.Action_Bars.Wire_Action_Bar
{
    class Selected_Wire_Finalizer_Caller : MonoBehaviour
    {
        /* Attributes */
        private GameObject Selected_Wire_Reference;



        /* Set Methods */
        internal void Set_Selected_Wire_Reference (GameObject Selected_Wire_Reference)
        {
            this.Selected_Wire_Reference = Selected_Wire_Reference;
        }



        /* Core Methods */
        private void OnDestroy ()
        {
            // Unity's overloaded null check also treats an already destroyed wire as null, so
            // finalizing is skipped for a wire that was never set or has been destroyed.
            if (Selected_Wire_Reference != null)
            {
                Selected_Wire_Finalizer Selected_Wire_Finalizer_Ref = new Selected_Wire_Finalizer();
                Selected_Wire_Finalizer_Ref.FInalize(Selected_Wire_Reference.transform);
            }
        }
    }
}
