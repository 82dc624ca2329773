/*
 * Plays a countdown from SpriteList on the Number image over a black backdrop, then hands control
 * back to the GamePanle. play shows the first sprite and starts doAin, which chains scale tweens
 * through completion callbacks and recurses once per sprite. After a closing pop on the last
 * sprite, the image and backdrop are hidden, the start sound plays, a guide starts for a
 * LogicGuideGame, and finishAnimor is called.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

public class UIStartAnimation : MonoBehaviour {
    public List<Sprite> SpriteList;

    private Image mImage;
    private int mCurrentIndex = 0;
    private GamePanle mMain;
    private Image mBlackBG;

    private ILogic mGame;

    void Awake()
    {
        mImage = transform.Find("Number").GetComponent<Image>();
        mImage.transform.localScale = new Vector3(0.1f, 0.1f, 1);
        mBlackBG = transform.Find("BlackBG").GetComponent<Image>();
        mBlackBG.gameObject.SetActive(true);
        mImage.gameObject.SetActive(false);
    }

    void OnEnable()
    {
        // Captured when the object is enabled, and checked only when the countdown ends.
        mGame = (LogicGame)Singleton<LogicManager>.Instance.getCurrent();
    }

    public void play(GamePanle gp)
    {
        mMain = gp;
        mImage.gameObject.SetActive(true);
        mCurrentIndex = 0;
        setSprite(); 
        doAin();
    }

    void doAin()
    {
        RectTransform rt = mImage.GetComponent<RectTransform>();
        rt.DOScale(new Vector3(1.5f, 1.5f, 1f), 0.3f).OnComplete(() =>
        {
            rt.DOScale(Vector3.one, 0.3f).OnComplete(() =>
            {

                // Scaling to the size it already has acts as a 0.1 second pause, so each sprite
                // cycle lasts 0.3 + 0.3 + 0.1 + 0.3 = 1 second.
                rt.DOScale(Vector3.one, 0.1f).OnComplete(() =>
                {

                    rt.DOScale(new Vector3(0.2f, 0.2f, 1f), 0.3f).OnComplete(() =>
                    {
                        mCurrentIndex++;
                        setSprite();
                        // With four sprites, indices 0 to 2 each run a full cycle. After the third
                        // cycle the index is 3, which is not below 3, so sprite 3 gets the 0.5
                        // second closing pop instead.
                        if (mCurrentIndex < SpriteList.Count - 1)
                        {
                            doAin();
                        }
                        else
                        {
                            rt.DOScale(new Vector3(1.5f, 1.5f, 1f), 0.3f).OnComplete(() =>
                           {

                               rt.DOScale(new Vector3(1f, 1f, 1f), 0.2f).OnComplete(() =>
                               {
                                   // Restores the 0.1 starting scale set in Awake so that a later
                                   // play starts small again.
                                   mImage.transform.localScale = new Vector3(0.1f, 0.1f, 1);
                                   mImage.gameObject.SetActive(false);
                                   Singleton<AudioManager>.Instance.play(string.Empty, AudioActionType.GameStart);
                                   mBlackBG.gameObject.SetActive(false);

                                   if (mGame is LogicGuideGame)
                                   {
                                       GuideGameingCtrl.Instance.startGuide();
                                   }
                                   mMain.finishAnimor();// 结束动画 可以开始游戏逻辑了

                               });
                           });
                        }
                    });
                });
            });
        });
    }

    private void setSprite()
    {
        mImage.sprite = SpriteList[mCurrentIndex];
        mImage.SetNativeSize();
    }
}
