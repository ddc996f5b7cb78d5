/*
 * Event-system handler interface that receives pointer hover events with PointerEventData.
 */
using UnityEngine.EventSystems;

public interface IGvrPointerHoverHandler : IEventSystemHandler
{
    void OnGvrPointerHover(PointerEventData eventData);
}
