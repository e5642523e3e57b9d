/*
 * Advances the lesson on a press. The lesson number is read from the tag of child 1 of the object
 * just before the bar. That text holder is removed and the next lesson is built in the same
 * holder. An interstitial ad is shown when an ad manager is attached and an ad is loaded.
 */
using Assets.GameObjects.Lessons_Center.Lessons.Template;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Clients.Master_Clients.Templates;
using Assets.GameObjects.Google_Mobile_Ads_API.Ads.Android_Ads.Manager;

using UnityEngine;
using UnityEngine.EventSystems;

namespace Assets.GameObjects.Action_Bars.Lesson_w_Parent_w_No_Back_Obj_Bar.Children.Next_Button
{
    class Script : MonoBehaviour, IPointerClickHandler {
        public void OnPointerClick(PointerEventData eventData) /// Called by pressing on the object
        {
            Transform Parent = this.transform.parent;
            Transform Grand_Parent = Parent.parent;   /// Grand Parent = "Grand_Holder"
            int Index = Parent.GetSiblingIndex();
            Transform Lesson_Holder = Grand_Parent.GetChild(Index - 1);

            Transform Text_Holder = Lesson_Holder.GetChild(1);
            string Next_Lesson_Byte_String = Text_Holder.tag;
            // A tag of "28" leaves the lesson as it is and shows no ad.
            if (Next_Lesson_Byte_String != "28") {
                DestroyImmediate(Text_Holder.gameObject);     //Destroy is added by the engine at end of frame
                // Example: tag "5" parses to 5 and gives 6; a tag that is not a whole number from
                // 0 to 255 makes Convert.ToByte throw.
                int Next_Lesson_Byte_int = System.Convert.ToByte(Next_Lesson_Byte_String) + 1;
                Creator Lesson_Creator_Ref = new Creator();
                Lesson_Creator_Ref.Create(Lesson_Holder, Next_Lesson_Byte_int);

                /// The interstitial ad is shown if it is loaded
                Manager FullScreenAd_Manager = Grand_Parent.GetComponent<Manager>();
                // The holder may have no ad manager, and the ad is shown only when one has
                // finished loading.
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
