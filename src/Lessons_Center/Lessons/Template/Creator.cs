/*
 * Instantiates the numbered lesson prefab under the lessons center holder, names it "Lesson" and
 * rebuilds its layout immediately.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.GameObjects.Lessons_Center.Lessons.Template
{
    internal class Creator
    {
        public Creator()
        {

        }


        /// <summary>
        /// Lesson_Number 3 loads "Lessons Center/Lessons/Lesson 3/Prefab". The number is only
        /// formatted into the path, with no range check here.
        /// </summary>
        internal void Create(Transform Lessons_Center_Transform_Ref, int Lesson_Number)
        {
            //Create Lesson
            string Lesson_Resource_Path_Reference = "Lessons Center/Lessons/Lesson " + (Lesson_Number) + "/Prefab";

            GameObject Lesson_Reference = Object.Instantiate(Resources.Load(Lesson_Resource_Path_Reference), Lessons_Center_Transform_Ref) as GameObject;

                Lesson_Reference.name = "Lesson";

            
            //Rebuild Lessons Center Vertical Layout Group
            LayoutRebuilder.ForceRebuildLayoutImmediate((RectTransform) Lesson_Reference.transform);
        }
    }
}
