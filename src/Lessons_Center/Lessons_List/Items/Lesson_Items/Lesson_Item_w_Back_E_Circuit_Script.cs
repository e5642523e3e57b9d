/*
 * Opens the lesson named by the clicked item's tag. It hides the lessons list and destroys the
 * container that follows the list's model frame. It then creates the lesson inside the model
 * frame, adds the back-to-E-circuit action bar to the holder and, when possible, shows an
 * interstitial ad.
 */
using System;

using UnityEngine;
using UnityEngine.EventSystems;

using Assets.GameObjects.Lessons_Center.Lessons.Template;


namespace Assets.GameObjects.Lessons_Center.Lessons_List.Items.Lesson_Items
{
    internal class Lesson_Item_w_Back_E_Circuit_Script : MonoBehaviour, IPointerClickHandler
    {
        public void OnPointerClick(PointerEventData eventData)
        {
            //Get Lessons List Item Reference
            Transform LLI_Reference = transform.parent;

            // Climbs ancestors until one is named "Lessons List", so the item must sit somewhere
            // below such an object.
            while (LLI_Reference.name != "Lessons List")
            {
                LLI_Reference = LLI_Reference.parent;
            }

            //Get Lessons List Model Frame Reference
            Transform LLMF_Reference = LLI_Reference.parent;


            //Deactivate Lessons List
            LLI_Reference.gameObject.SetActive(false);



            //Get Lessons Container Holder Reference
            Transform LCH_Reference = LLMF_Reference.parent;


            //Destroy Current Lessons Container Holder
            GameObject Lessons_Container_Holder_Reference = LCH_Reference.GetChild((LLMF_Reference.GetSiblingIndex() + 1)).gameObject;

            // Destroy takes effect at the end of the frame, so the old container is still present
            // while the new lesson and bar are created.
            UnityEngine.Object.Destroy(Lessons_Container_Holder_Reference);



            //Get Lesson Number Reference
            byte Lesson_Number_Reference = System.Convert.ToByte(tag);


            //Create Lesson
            Creator Creator_Reference = new Creator();

            // A tag of "4" opens lesson 4. The tag must parse as a number from 0 to 255, or
            // Convert.ToByte throws before anything is created.
            Creator_Reference.Create(LLMF_Reference, Lesson_Number_Reference);



            //Create Lesson with Back E Circuit Action Bar
            Assets.GameObjects.Action_Bars.Lesson_w_Back_E_Circuit_Bar.Template.Creator Lesson_w_Back_E_Circuit_Bar_Creator_Reference = new Assets.GameObjects.Action_Bars.Lesson_w_Back_E_Circuit_Bar.Template.Creator();

            Lesson_w_Back_E_Circuit_Bar_Creator_Reference.Create(LCH_Reference);


            //Show Interstitial Ad
            var Ads_Manager_Reference = LCH_Reference.GetComponent<Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager.Manager>();

            // The ad is optional. Without the manager component on the holder, or with no ad
            // loaded yet, the lesson still opens.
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
