using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Help_Center.Properties.Information_List.Items.Category_Items.Subitems_Containers.Template
{
    //Subitems_Active_Toggler

    internal class Active_Flag_Inverter
    {
        public Active_Flag_Inverter()
        {

        }


        /// <summary>
        /// The subitems container must be the sibling right after the category item. If the item is
        /// the last child, GetChild throws.
        /// </summary>
        internal void Invert(Transform Category_Item_Transform_Ref)
        {
            //Get Category Item Views Reference
            Transform CIVHs_Reference = Category_Item_Transform_Ref.parent;


            //Get Information List Subitems Container Reference
            GameObject ILSCs_Reference = CIVHs_Reference.GetChild((Category_Item_Transform_Ref.GetSiblingIndex() + 1)).gameObject;


            //Get Information List Subitems Container Reference Flag
            bool ILSCs_Flag = ILSCs_Reference.activeSelf;


            //Invert it's Active Flag
            ILSCs_Reference.SetActive(!ILSCs_Flag);


            //Rebuild the Category Item Views Layout
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform) CIVHs_Reference);
        }
    }
}
