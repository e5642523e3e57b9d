// Stands in for Unity's UnityEngine.UI.VerticalLayoutGroup: each frame it stacks the active children
// down from the object's own position (its pivot at the top), each by its height, with no spacing.
namespace UnityEngine.UI
{
    public class VerticalLayoutGroup : MonoBehaviour
    {
        /// <summary>
        /// The height of the stacked children, which a ContentSizeFitter would give the object.
        /// </summary>
        internal float Stack_Children()
        {
            float Children_Height = 0f;
            foreach (Transform Each_Child in transform.Children_List_Reference)
            {
                RectTransform Child_Rect_Transform = Each_Child as RectTransform;
                if (Child_Rect_Transform != null && Each_Child.gameObject.Active_Self_Reference)
                {
                    float Child_Height = Child_Rect_Transform.rect.height;
                    Each_Child.localPosition = new Vector3(Each_Child.localPosition.x, -Children_Height - Child_Height / 2f, Each_Child.localPosition.z);
                    Children_Height += Child_Height;
                }
            }
            return Children_Height;
        }

        private void LateUpdate()
        {
            Stack_Children();
        }
    }
}
