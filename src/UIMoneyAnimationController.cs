/*
 * Plays a one-second money-change effect on two children: an Image that fades and slides, and a
 * Text that shows the amount while it slides and scales. Start records their starting color,
 * position and scale and hides them, so play must come after Start. Each tween's completion
 * restores those values and hides the child again, ready for the next call.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class UIMoneyAnimationController : MonoBehaviour
{

    RectTransform mTextRT;
    Vector3 mTextPosition;
    Vector3 mTextScale;

    Image mImage;
    Color mImageColor;
    Vector3 mImagePosition;

    void Start()
    {
        mImage = transform.Find("Image").GetComponent<Image>();
        mImageColor = mImage.color;
        mImagePosition = mImage.GetComponent<RectTransform>().anchoredPosition3D;
        mImage.gameObject.SetActive(false);

        mTextRT = transform.Find("Text").GetComponent<RectTransform>();
        mTextPosition = mTextRT.anchoredPosition3D;
        mTextScale = mTextRT.localScale;
        mTextRT.gameObject.SetActive(false);
    }

    public void play(float count)
    {
        mImage.gameObject.SetActive(true);
        Color endColor = mImageColor;
        // A negative amount ends at full alpha and moves up 90. A positive amount ends at half
        // alpha and moves down 90. Zero ends at half alpha and moves up.
        endColor.a = count < 0 ? 1 : 0.5f;
        mImage.DOColor(endColor, 1);
        RectTransform rt = mImage.GetComponent<RectTransform>();
        var endValue = new Vector3(mImagePosition.x, mImagePosition.y, mImagePosition.z);
        if (count > 0)
        {
            endValue.y -= 90f;
        }
        else
        {
            endValue.y += 90f;
        }
        rt.DOAnchorPos3D(endValue, 1).OnComplete(() =>
        {
            rt.anchoredPosition3D = mImagePosition;
            mImage.color = mImageColor;
            mImage.gameObject.SetActive(false);
        });
        
        mTextRT.gameObject.SetActive(true);
        mTextRT.GetComponent<Text>().text = count.ToString();
        endValue = new Vector3(mTextPosition.x, mTextPosition.y, mTextPosition.z);
        // Negative amounts drift 86 right and 86 up at full scale. Zero and positive amounts
        // shrink to 0.2 and drop 82.
        if (count < 0)
        {
            endValue.x += 86;
            endValue.y += 86;
            mTextRT.DOScale(Vector3.one, 1);
        }
        else
        {
            mTextRT.DOScale(new Vector3(0.2f, 0.2f, 1), 1);
            endValue.y -= 82;
        }
        mTextRT.DOAnchorPos3D(endValue, 1).OnComplete(() =>
        {
            mTextRT.anchoredPosition3D = mTextPosition;
            mTextRT.localScale = mTextScale;
            mTextRT.gameObject.SetActive(false);
        });
    }
}
