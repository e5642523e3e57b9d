/*
 * Toggles the components list: a press removes the list when it is the holder's last child, and
 * otherwise creates one on the holder.
 */
using Assets.GameObjects.Lists.Unpartitioned_Lists.Components_List.Template;
using UnityEngine;
using UnityEngine.EventSystems;
namespace Assets.GameObjects.Action_Bars.Editable_Circuit_Bar.Children.Plus_Button
{
    public class Script : MonoBehaviour, IPointerClickHandler

    {
        public void OnPointerClick(PointerEventData eventData) 
        {
            Transform Parent = this.transform.parent;   //Parent of "Action_Bar"
            Transform Grand_Parent = Parent.parent;     /// Grand Parent = "Grand_Holder"

            int last_child_index = Grand_Parent.childCount - 1;
            Transform last_child = Grand_Parent.GetChild(last_child_index);
            // Only the last child's name is checked, so a list that has other objects after it is
            // not matched, and a new one is created.
            if (last_child.name == "Components List") {
                Destroy(last_child.gameObject);
                return;
            }
            Creator Components_List_Creator_Ref = new Creator();
            Components_List_Creator_Ref.Create(Grand_Parent);
        }
    }
}
