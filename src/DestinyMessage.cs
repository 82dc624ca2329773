/*
 * Drives one destiny card on the destiny panel. setData gives it the panel, its side and the card
 * data, and picks a good-luck or bad-luck face. Hovering reports the card's side to the panel, and
 * clicking reports the selection. choice then plays the outcome. A chosen card flips, shows its
 * face and slides; after five seconds it sends its card id to the game logic, destroys itself and
 * tells the panel to clear and finish. An unchosen card flips and shrinks before destroying
 * itself.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using DG.Tweening;
using Monopoly;
using UnityEngine.EventSystems;
public class DestinyMessage : MonoBehaviour
{

    private Text Text_tips;//具体的文本描述
    private Image Fortune;//幸运冒险卡
    private string SmallImage;//小图标
    private DestinyPanle mDestinyPanel;
    private DestinyPanle.MessageType mType;
    private Button Bty;
    private LogicGame mDest;
    private Monopoly.DestinyCardInfo mData;
    private GamePanle mGp;
    private Image mCardBG;
    /// <summary>
    /// Awake takes the current logic as LogicGame, so a card must be created while a game logic is
    /// current. It also gives keyboard focus to the card button at once.
    /// </summary>
    void Awake()
    {
        mDest=(LogicGame)LogicManager.Instance.getCurrent();
        Bty=transform.Find("BtyCard").GetComponent<Button>();
        Bty.onClick.AddListener(onClick);
        EventSystem.current.SetSelectedGameObject(Bty.gameObject);
        Bty.gameObject.SetActive(true);
        Fortune = transform.Find("FortuneCard").GetComponent<Image>();
        Text_tips = transform.Find("FortuneCard/Text_tips").GetComponent<Text>();
        mCardBG=transform.Find("BtyCardbg").GetComponent<Image>();
    }

    void OnEnable()
    {
        // Selection events are added on enable and removed in OnDisable.
        EventTriggerListener.Get(Bty.gameObject).OnSelected += onchoice;
    }
    private void OnDisable()
    {
        EventTriggerListener.Get(Bty.gameObject).OnSelected -= onchoice;
    }
    /// <summary>
    /// 居中使用
    /// </summary>
    /// <param name="choice"></param>
    public void choice(bool choice)
    {
        if (choice)
        {
            StartCoroutine(onClickFortunechoice());
        }
        else
        {
            StartCoroutine(onClickFortuneNochoice());
        }
    }
    /// <summary>
    /// setData must run before any click, hover or choice, because all of them use the panel and
    /// side stored here.
    /// </summary>
    public void setData(DestinyPanle dp, DestinyPanle.MessageType type, DestinyCardInfo data)
    {
        this.mType = type;
        this.mDestinyPanel = dp;
        this.mData = data;
        if (data.Good)
        {
            Fortune.sprite = Resources.Load("UI/Image/Destiny/GoodLuck", typeof(Sprite)) as Sprite;

        }
        else {
            Fortune.sprite = Resources.Load("UI/Image/Destiny/BadLuck", typeof(Sprite)) as Sprite;

        }

        Text_tips.text = data.Desc;
    }

    /// <summary>
    /// Hides the card background, reports this side to the panel, and then calls the panel's
    /// closeShowTime.
    /// </summary>
    public void onClick()
    {
        mCardBG.gameObject.SetActive(false);
        mDestinyPanel.onSelect(mType);
        mDestinyPanel.closeShowTime();

    }
    

    IEnumerator onClickFortunechoice()
    {
        // The chosen card slides 200 units right for the left card and 200 left otherwise.
        float x = mType == DestinyPanle.MessageType.Left ? 200 : -200;
        RectTransform rtF = GetComponent<RectTransform>();
        RectTransform rt = Bty.GetComponent<RectTransform>();
        rt.gameObject.SetActive(true);
        RectTransform fature = Fortune.GetComponent<RectTransform>();
        Bty.enabled = false;
        // The rotation angle differs by side, 76.5 degrees against 103.5, so the two backs
        // turn different ways before the face is shown.
        float y =(mType == DestinyPanle.MessageType.Left)  ? 76.5f : 103.5f;
        rt.DOLocalRotate(new Vector3(0,y, 0), 1).OnComplete(() =>
        {
           
            rt.gameObject.SetActive(false);//按钮播放完旋转动画 隐藏
            fature.gameObject.SetActive(true);//卡牌展现正面 然后旋转
            fature.DOLocalRotate(new Vector3(0, 360, 0), 1).OnComplete(() =>
            {
                
                fature.DOAnchorPos3D(new Vector3(x, 0, 0), 1, false);
            });
        });

        // The tweens take 3 seconds in all: a 1 s back turn, a 1 s face turn and a 1 s slide. The
        // 5 second wait lets them end before the card id is sent and the card is removed.
        yield return new WaitForSeconds(5f);
        mDest.destinyChoice(mData.Cid);
        Destroy(this.gameObject);//删除之前生成它的预设
		// Destroy takes effect at the end of the frame, so these panel calls still run after it.
		mDestinyPanel.onClearn ();
        mDestinyPanel.finish();//结束选卡动画
    }
    IEnumerator onClickFortuneNochoice()
    {

        RectTransform rt = Bty.GetComponent<RectTransform>();
        RectTransform rtF = GetComponent<RectTransform>();
        rt.gameObject.SetActive(true);
        RectTransform fature = Fortune.GetComponent<RectTransform>();
        float y = (mType == DestinyPanle.MessageType.Left) ? 76.5f : 103.5f;
        rt.DOLocalRotate(new Vector3(0, y, 0), 1).OnComplete(() =>
        {
            rt.gameObject.SetActive(false);
            fature.gameObject.SetActive(true);
            fature.DOLocalRotate(new Vector3(0, 360, 0), 1).OnComplete(() =>
            {
                fature.DOScale(0, 1);
            });
        });
        // The same 3 seconds of tweens run, with a shrink in place of the slide. This card only
        // destroys itself and leaves the panel calls to the chosen card.
        yield return new WaitForSeconds(5);
        Destroy(this.gameObject);
        fature.gameObject.SetActive(false);
    }
    //当鼠标在预设图片上更新 选中的图片名字和类型
    public void onchoice(GameObject go)
    {
        mDestinyPanel.currentSelected(mType);
    }


}
