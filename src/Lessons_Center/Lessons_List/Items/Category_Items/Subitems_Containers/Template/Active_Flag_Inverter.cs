using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Lessons_Center.Lessons_List.Items.Category_Items.Subitems_Containers.Template
{
    //Subitems_Active_Toggler /Subitem_Container_Active_Flag_Inverter

    internal class Active_Flag_Inverter
    {
        public Active_Flag_Inverter()
        {

        }


        /// <summary>
        /// The subitems container must be the sibling right after the item. If the item is the last
        /// child, GetChild throws.
        /// </summary>
        internal void Invert(Transform Category_Item_Transform_Ref)
        {
            //Get Category Item Views Reference
            Transform LCIVHs_Reference = Category_Item_Transform_Ref.parent;


            //Get Information List Subitems Container Reference
            GameObject ILSCs_Reference = LCIVHs_Reference.GetChild((Category_Item_Transform_Ref.GetSiblingIndex() + 1)).gameObject;


            //Get Information List Subitems Container Reference Flag
            bool ILSCs_Flag = ILSCs_Reference.activeSelf;


            //Invert it's Active Flag
            ILSCs_Reference.SetActive(!ILSCs_Flag);


            //Update Layout Condition based on the Parent Object's name
            if (LCIVHs_Reference.name != "Main Container")
            {
                //Get Information Category View Holder Reference
                Transform Information_Category_View_Holder_Reference = LCIVHs_Reference.parent;


                //Rebuild the Information Category Items Layout
                LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform) Information_Category_View_Holder_Reference);
            }
            else
            {
                //Rebuild the Category Item Views Layout
                LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform) LCIVHs_Reference);
            }
        }
    }
}
