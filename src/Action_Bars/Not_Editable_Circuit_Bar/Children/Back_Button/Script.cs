/*
 * On click, clears every child of the HUD, this bar included. It then turns off multi-touch input
 * and builds the main menu under the HUD.
 */
using Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Template;
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Not_Editable_Circuit_Bar.Children.Back_Button
{
    class Script : MonoBehaviour, IPointerClickHandler
    {
        /* Constructor */
        public Script() { }



        /* Core Methods */
        public void OnPointerClick (PointerEventData eventData)
        {
            /* Initializing Action Bar Objects */
            Transform Action_Bar_Transform = this.transform.parent;

            Transform HUD_Transform = Action_Bar_Transform.parent;

            // Destroy is deferred to the end of the frame, so removing children while iterating
            // over them does not disturb the loop. The main menu must be created after the loop,
            // or it would be destroyed too.
            foreach (Transform Child in HUD_Transform)
            {
                Object.Destroy(Child.gameObject);
            }



            /* Disabling Multi Touch Input */
            Input.multiTouchEnabled = false;



            /* Instantiating Main Menu GameObject */
            Creator Main_Menu_Temaplate_Creator = new Creator();
            Main_Menu_Temaplate_Creator.Create(HUD_Transform);
        }
    }
}
