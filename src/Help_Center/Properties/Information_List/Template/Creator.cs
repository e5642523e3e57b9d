using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Help_Center.Properties.Information_List.Template
{
    //Information_List_Creator //CH_Theory_List_Creator //CHTHL_Creator
    //Help_Center_Theory_List_Creator //CHDH_TL_Creator //CH_Theory_List_Creator //CHTHL_Creator
    //Information_List_View_Model_Frame_Creator //ILVMF_Creator //CH_TL_View_Model_Frame_Creator //CHTHLVMF_Creator
    //Theory_List_View_Model_Frame_Creator //CH_Theory_List_View_Model_Frame_Creator //CHTHLVMF_Creator

    internal class Creator
    {
        public Creator()
        {

        }


        /// <summary>
        /// The list is named "Information List" so that item clicks can find it by walking up the
        /// hierarchy.
        /// </summary>
        internal void Create(Transform Help_Center_Transform_Ref)
        {
            //Create Information List Grand Holder
            string Information_List_Grand_Holder_Resource_Path_Reference = "Help Center/Information List/Prefab";

            GameObject Information_List_Grand_Holder_Reference = Object.Instantiate(Resources.Load(Information_List_Grand_Holder_Resource_Path_Reference), Help_Center_Transform_Ref) as GameObject;

                Information_List_Grand_Holder_Reference.name = "Information List";



            //Get Information List Model Frame Reference
            Transform ILMF_Reference = Information_List_Grand_Holder_Reference.transform.GetChild(1);


            //Reconstruct Layout
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform) ILMF_Reference);
        }
    }
}
