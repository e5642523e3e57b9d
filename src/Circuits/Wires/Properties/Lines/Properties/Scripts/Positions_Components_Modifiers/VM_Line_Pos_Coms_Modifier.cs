/*
 * Moves a line object along x to follow the pointer, and exposes its local x position with a
 * settable flag that marks that value as outdated.
 */
using Assets.GameObjects.Circuits.Components.Usual_Properties.Scripts.
    Events_Scripts;
using Assets.GameObjects.Circuits.Tools;
using Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
   Scripts.Positions_Components_Modifiers.Templates;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Circuits.Wires.Properties.Lines.Properties.
    Scripts.Positions_Components_Modifiers
{
    class VM_Line_Pos_Coms_Modifier : MonoBehaviour, Interface
    {
        public Transform Lead_1_Transform_Ref { get; set; }
        public Transform Lead_2_Transform_Ref { get; set; }
        public bool Has_Outdated_Local_Component { get; set; }

        /// <summary>
        /// Returns x relative to the parent, while Modify_Position_X changes world x, so the two
        /// differ whenever the parent is offset or scaled.
        /// </summary>
        public float Get_Outdated_Local_Component()
        {
            return transform.localPosition.x;
        }

        public void Set_Has_Outdated_Local_Component_to_True()
        {
            Has_Outdated_Local_Component = true;
        }

        internal void Modify_Position_X(PointerEventData Event_Data_Reference)
        {
            // Pointer x movement is converted to world units at this object's own z depth; only x
            // is applied, so y and z stay fixed and the line moves horizontally only.
            float Pointer_Delta_Pos_X = 
                Pointer_Tool.Calculate_World_Positions_X_Difference(
                Event_Data_Reference, transform.position.z);

            Vector3 nPosition = transform.position;
            nPosition.x += Pointer_Delta_Pos_X;
            transform.position = nPosition;
        }
    }
}
