// Stands in for Unity's UnityEngine.EventSystems.IPointerClickHandler.
namespace UnityEngine.EventSystems
{
    public interface IPointerClickHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }
}
