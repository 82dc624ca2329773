/*
 * Shows the UpdateUrl from a client activation response as this panel's title text.
 */
using UnityEngine;
using UnityEngine.UI;
using Logon;

public class LoginTipMessage : MonoBehaviour
{
    Text title;

    void Awake()
    {
        title = transform.Find("TitleText").GetComponent<Text>();
    }

    public void setData(ClientActiveResponse res)
    {
        title.text = res.UpdateUrl;
    }
}
