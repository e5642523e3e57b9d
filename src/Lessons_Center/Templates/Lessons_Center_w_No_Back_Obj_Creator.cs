/*
 * Instantiates the lessons center variant that has no back object under the given holder and names
 * it "Lessons Center". It then forces an immediate layout rebuild of its first child, the text
 * area, so sizes are correct at once rather than at the next canvas update.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Lessons_Center.Templates
{
    //LCn_NBB_Creator

    internal class Lessons_Center_w_No_Back_Obj_Creator
    {
        public Lessons_Center_w_No_Back_Obj_Creator()
        {

        }
        

        internal void Create(Transform Grand_Holder_Transform_Ref)
        {
            //Create Lessons Center (No Back Button)
            string Lessons_Center_w_No_Back_Obj_Resource_Path = ("Lessons Center/Prefabs/Lessons Center w No Back Obj Prefab");

            // The prefab must be found at this path under a Resources folder.
            GameObject Lessons_Center_Reference = Object.Instantiate(Resources.Load(Lessons_Center_w_No_Back_Obj_Resource_Path), Grand_Holder_Transform_Ref) as GameObject;

                Lessons_Center_Reference.name = "Lessons Center";



            //Rebuild Lessons Center Vertical Layout Group
            Transform Lessons_Center_Text_Area_Reference = Lessons_Center_Reference.transform.GetChild(0);


            //Rebuild Layout Immediately
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform) Lessons_Center_Text_Area_Reference);
        }
    }
}
