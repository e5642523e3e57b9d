/*
 * Opens the lesson named by the clicked item's tag in the lessons center that has no back object.
 * It hides the lessons list and destroys the holder's second child, whatever the model frame's
 * position. It then creates the lesson in the model frame, adds the parent action bar with no back
 * object to the holder and may show an interstitial ad.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Assets.GameObjects.Lessons_Center.Lessons.Template;

namespace Assets.GameObjects.Lessons_Center.Lessons_List.Items.Lesson_Items
{
    internal class Lssns_Cntr_w_No_Bck_Obj_Item_Script : MonoBehaviour, IPointerClickHandler
    {
        public void OnPointerClick(PointerEventData eventData)
        {
            //Get Lessons List Item Reference
            Transform LLI_Reference = transform.parent;

            // Searches upward by name, so some ancestor must be called "Lessons List".
            while (LLI_Reference.name != "Lessons List")
            {
                LLI_Reference = LLI_Reference.parent;
            }

            //Get Lessons List Model Frame Reference
            Transform LLMF_Reference = LLI_Reference.parent;


            //Deactivate Lessons List
            LLI_Reference.gameObject.SetActive(false);



            //Get Lessons Holder Text Area Reference
            Transform LT_Reference = LLMF_Reference.parent;


            //Destroy Current Chapter Holder
            GameObject Lessons_Container_Holder_Reference = LT_Reference.GetChild(1).gameObject;

            // The fixed index 1 assumes the model frame is not the second child. The object is
            // only marked for destruction and disappears at the end of the frame.
            UnityEngine.Object.Destroy(Lessons_Container_Holder_Reference);



            //Get Lesson Number Reference
            byte Lesson_Number_Reference = System.Convert.ToByte(tag);


            //Create Lesson
            Creator Content_Reference_Creator = new Creator();

            // Tag "2" opens lesson 2. The tag must convert to a byte from 0 to 255, or
            // Convert.ToByte throws.
            Content_Reference_Creator.Create(LLMF_Reference, Lesson_Number_Reference);



            //Create Lesson with Parent Action Bar
            Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Template.Creator Lesson_w_Parent_Bar_Creator_Reference = new Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Template.Creator();

            Lesson_w_Parent_Bar_Creator_Reference.Create(LT_Reference);


            //Show Interstitial Ad
            var Ads_Manager_Reference = LT_Reference.GetComponent<Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager.Manager>();

            // The ad step is skipped when no ads manager component sits on the holder or no
            // interstitial has loaded yet.
            if (Ads_Manager_Reference != null)
            {
                var Interstitial_Ad_Master_Client_Reference = Ads_Manager_Reference.Interstitial_Master_Client_Ref;

                if (Interstitial_Ad_Master_Client_Reference.Is_Interstitial_Ad_Loaded() == true)
                {
                    Interstitial_Ad_Master_Client_Reference.Show_Interstitial_Ad();
                }
            }
        }
    }
}
