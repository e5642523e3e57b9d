/*
 * On click, quits the application. Application.Quit has no effect in the Unity editor.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Lists.Unpartitioned_Lists.Main_Menu.Buttons.Exit_Button
{
    class Script :

        MonoBehaviour,

        IPointerClickHandler
    {
        // Unity's Callback Functions:

        public void OnPointerClick( PointerEventData eventData )
        {
            Application.Quit();
        }
    }
}
