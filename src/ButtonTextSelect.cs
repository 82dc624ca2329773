/*
 * Colors the child Text of a button: NormalColor at start and on deselection, and SelectedColor
 * while selected. The select events come from the EventTriggerListener on the same object.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonTextSelect : MonoBehaviour
{
    private Text mText;

    public Color NormalColor = Color.white;
    public Color SelectedColor = Color.black;

    void Awake()
    {
        mText = transform.Find("Text").GetComponent<Text>();
        mText.color = NormalColor;
        EventTriggerListener.Get(gameObject).OnSelected += onSelect;
        EventTriggerListener.Get(gameObject).OnDeSelected += onDeSelect;
    }

    private void onSelect(GameObject go)
    {
        mText.color = SelectedColor;
    }

    private void onDeSelect(GameObject go)
    {
        mText.color = NormalColor;
    }

    /// <summary>
    /// Removes the same handlers that Awake added, so the listener keeps no references to this
    /// destroyed component.
    /// </summary>
    void OnDestroy()
    {
        EventTriggerListener.Get(gameObject).OnSelected -= onSelect;
        EventTriggerListener.Get(gameObject).OnDeSelected -= onDeSelect;
    }
}
