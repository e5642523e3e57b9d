/*
 * Instantiates the lessons center variant with the NE circuit back object under the given holder
 * and names it "Lessons Center". It then rebuilds the layout of its first child, the text area,
 * immediately instead of waiting for the next canvas update.
 */
using UnityEngine;
using UnityEngine.UI;


namespace Assets.GameObjects.Lessons_Center.Templates
{
    internal class Lessons_Center_w_Back_NE_Circuit_Creator
    {
        public Lessons_Center_w_Back_NE_Circuit_Creator()
        {

        }


        internal void Create(Transform Grand_Holder_Transform_Ref)
        {
            //Create Lessons Center
            string Lessons_Center_w_Back_NE_Circuit_Resource_Path = ("Lessons Center/Prefabs/Lessons Center w Back NE Circuit Prefab");

            // Resources.Load resolves this path inside a Resources folder, so the prefab must
            // exist there.
            GameObject Lessons_Center_Reference = Object.Instantiate(Resources.Load(Lessons_Center_w_Back_NE_Circuit_Resource_Path), Grand_Holder_Transform_Ref) as GameObject;

                Lessons_Center_Reference.name = "Lessons Center";



            //Rebuild Lessons Center Vertical Layout Group
            Transform Lessons_Center_Text_Area_Reference = Lessons_Center_Reference.transform.GetChild(0);


            //Rebuild Layout Immediately
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform) Lessons_Center_Text_Area_Reference);
        }
    }
}
