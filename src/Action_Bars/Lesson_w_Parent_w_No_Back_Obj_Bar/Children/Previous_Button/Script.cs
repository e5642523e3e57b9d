using Assets.GameObjects.Lessons_Center.Lessons.Template;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Previous_Button
{
    /// <summary>
    /// Moves to the previous lesson; the current lesson number is read from the text holder's tag.
    /// </summary>
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform Parent = this.transform.parent;
            Transform Grand_Parent = Parent.parent;   /// Grand Parent = "Grand_Holder"

            int Index = Parent.GetSiblingIndex(); /// Can work with paded clones too
            // The lesson holder has to be the sibling directly before this bar.
            Transform LessonHolder_w_Saved_Data_No_Changes = Grand_Parent.GetChild(Index - 1);
            /// Child 1 of Saved_Lesson_Data_No_Changes is the text holder
            Transform Text_Holder = LessonHolder_w_Saved_Data_No_Changes.GetChild(1);
            string Previous_Lesson_Byte_String = Text_Holder.tag;
            // "1" is the first lesson, so going back from it does nothing and shows no ad.
            if (Previous_Lesson_Byte_String != "1") {
                // Immediate destruction frees child index 1 before the previous lesson is created
                // in this frame.
                DestroyImmediate(Text_Holder.gameObject);     //Destroy is added by the engine at end of frame
                // The tag must parse as a byte; for example, "7" leads to lesson 6, and a tag that
                // is not numeric throws here.
                int Previous_Lesson_Byte_int = System.Convert.ToByte(Previous_Lesson_Byte_String) - 1;
                /// Creates a lesson
                Creator Lesson_Creator_Ref = new Creator();
                Lesson_Creator_Ref.Create(LessonHolder_w_Saved_Data_No_Changes, Previous_Lesson_Byte_int);

                /// The interstitial ad is shown if it is loaded
                Manager FullScreenAd_Manager = Grand_Parent.GetComponent<Manager>();
                // The lesson has already changed; the ad is extra and appears only if one is
                // loaded.
                if (FullScreenAd_Manager != null) {
                    Interstitial_Ad_Master_Client Interstitial_Master_Client_Ref = FullScreenAd_Manager.Interstitial_Master_Client_Ref;
                    if (Interstitial_Master_Client_Ref.Is_Interstitial_Ad_Loaded() == true) {
                        Interstitial_Master_Client_Ref.Show_Interstitial_Ad();
                    }
                }
            }
        }
    }
}
