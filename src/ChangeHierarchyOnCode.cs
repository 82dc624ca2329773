/*
 * Clicking moves this object last among its siblings, so it draws above them.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ChangeHierarchyOnCode : MonoBehaviour, IPointerClickHandler
{

    void IPointerClickHandler.OnPointerClick(PointerEventData eventData)
    {
        transform.SetAsLastSibling();
    }
}
