using System;

using UnityEngine;
using UnityEngine.EventSystems;

using Assets.GameObjects.Help_Center.Properties.Helpful_Information.Template;


namespace Assets.GameObjects.Help_Center.Properties.Information_List.Items.Information_Items
{
    //CHL Item 1,2,3 Script

    internal class Script : MonoBehaviour, IPointerClickHandler
    {
        /// <summary>
        /// Walks up to the object named exactly "Information List". If no ancestor has that name,
        /// the loop reaches null and throws.
        /// </summary>
        public void OnPointerClick(PointerEventData eventData)
        {
            //Get Information List Reference
            Transform ILs_Reference = transform.parent;

            while (ILs_Reference.name != "Information List")
            {
                ILs_Reference = ILs_Reference.parent;
            }


            //Deactivate Current Information List
            ILs_Reference.gameObject.SetActive(false);


            //Get Help Center Reference
            Transform Help_Center_Transform_Reference = ILs_Reference.parent;



            //Get Information Item Tag
            int Information_Item_Tag = System.Convert.ToInt32(tag);



            //Create Helpful Information Container
            Creator Creator_Reference = new Creator();

            Creator_Reference.Create(Help_Center_Transform_Reference, Information_Item_Tag);
        }
    }
}
