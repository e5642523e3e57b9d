/*
 * Handles a click on the circuits list's back button by emptying the holder two levels above the
 * button and building the main menu there through the imported main menu template Creator.
 */
using Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Circuits_List_Action_Bar.Children.Back_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        public void OnPointerClick(PointerEventData eventData)
        {
            Transform Back_Button_transform = this.transform;
            Transform Circuits_List_Bar_transform = Back_Button_transform.parent;
            Transform Grand_Holder_transform = Circuits_List_Bar_transform.parent;

            // Unity defers Destroy to the end of the frame, so the loop still visits every child,
            // this button's own bar included.
            foreach (Transform Grand_Holder_Child_Transform in Grand_Holder_transform)
            {
                Destroy(Grand_Holder_Child_Transform.gameObject);
            }
            
            Creator New_Main_Menu_Template_Creator = new Creator();
            New_Main_Menu_Template_Creator.Create(Grand_Holder_transform);
        }
    }
}
