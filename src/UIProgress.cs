/*
 * Displays loading progress given as a percentage, plus a tip line.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIProgress : MonoBehaviour
{
    [HideInInspector]
    private Slider m_Slider;
    [HideInInspector]
    private Text m_Text;
    private Text mTipsText;

    void Awake()
    {
        m_Slider = this.transform.Find("Loading").GetComponent<Slider>();
        m_Text = this.transform.Find("Loading/HandleArea/Text").GetComponent<Text>();
        mTipsText = this.transform.Find("loadingImg/Tips").GetComponent<Text>();
      
    }

    public void SetLoadingPercentage(float DisplayProgress)
    {
        // The slider runs from 0 to 1, so 45 becomes 0.45 and the label reads 45%.
        m_Slider.value = DisplayProgress*0.01f;
        m_Text.text = DisplayProgress.ToString() + "%";
    }

    public void setTips(string tips)
    {
        // Every tip is shown after the same fixed prefix.
        mTipsText.text = "小提示：" +tips;
    }
}
