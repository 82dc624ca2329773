/*
 * Shows a waiting message with a spinning loading image and an exit button. The button stays
 * hidden until setMsg is given a callback; it is then selected, and clicking it calls that
 * callback.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public class UIWaitMsg : MonoBehaviour
{
    public delegate void OnClick();

    private Text mText;
    private Image mImage;
    private Button BtyExit;
    private OnClick mOnClick;

    void Awake()
    {
        mText = transform.Find("Text").GetComponent<Text>();
        mImage = transform.Find("LoadingImage").GetComponent<Image>();
        BtyExit = transform.Find("BtyExit").GetComponent<Button>();
    }
    
    void Start()
    {
       
        BtyExit.onClick.AddListener(onClickExit);

        BtyExit.gameObject.SetActive(false);
    }

    void Update()
    {
        // Turning -180 degrees per second rotates the image clockwise once every 2 seconds.
        mImage.rectTransform.Rotate(Vector3.forward, -180 * Time.deltaTime);
    }

    public void setMsg(string msg,OnClick cb)
    {
        mText.text = msg;
        // A null callback changes only the text; the button keeps whatever visibility and callback
        // it had.
        if (cb != null)
        {
            showButton(cb);
        }
    }

    private void showButton(OnClick cb)
    {
        mOnClick = cb;
        BtyExit.gameObject.SetActive(true);
        // Selecting the button lets keyboard or controller input press it without pointing.
        EventSystem.current.SetSelectedGameObject(BtyExit.gameObject);
    }

    public void onClickExit()
    {
        if (mOnClick != null)
        {
            mOnClick();
        }
    }

    


}
