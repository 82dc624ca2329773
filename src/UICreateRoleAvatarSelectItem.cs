/*
 * Avatar option on the create-role screen. When selected, it turns its toggle on and reports its
 * image's sprite name to createRoleMessage.
 */
using UnityEngine;
using UnityEngine.UI;

public class UICreateRoleAvatarSelectItem : MonoBehaviour
{
    public CreateRoleMessage createRoleMessage;

    Toggle mToggle;
    string mName;


    void Awake()
    {
        EventTriggerListener.Get(gameObject).OnSelected+=onSelect;
        // The sprite name is read once here, so a later sprite change is not reported.
        mName = transform.Find("Image").GetComponent<Image>().sprite.name;
        mToggle = transform.Find("Toggle").GetComponent<Toggle>();
    }


    void onSelect(GameObject data)
    {
        mToggle.isOn = true;
        createRoleMessage.avatarImageSelect(mName);
    }


    void OnDestroy()
    {
        // Removes the handler that Awake added.
        EventTriggerListener.Get(gameObject).OnSelected -= onSelect;
    }

}
