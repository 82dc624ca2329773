/*
 * Runs the turn panel, where the current player either rolls the dice or picks a card. Awake
 * builds eight UICard slots (Card_1 to Card_8) and wires up the roll button. SetData stores the
 * turn's bet data and game panel; Save then applies them, showing or hiding the dice button
 * according to status and filling one slot per card. Clicking roll asks the current LogicGame to
 * roll, hides the slots and this panel, and calls closePayToll and closeTreMessage on the game
 * panel. CardSave shows one card's detail image and its cost.
 */
using UnityEngine;
using UnityEngine.UI;
using Monopoly;
using UnityEngine.Events;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class DiceRandomPanle : MonoBehaviour
{


    private Image ImageMess;
    private bool mInit;       // 初始化

    private LogicGame mDice;

    private GameObject mDiceButtonParent;
    private Button BtyRandom;
    private Image mBG;


    private CardInfo mData;

    public GamePanle mPl;   // 状态信号
    private GameBetBegin mBetData;

    private ILogic mGame;

    Dictionary<int, UICard> dCard = new Dictionary<int, UICard>();
    /// <summary>
    /// Lets Save auto-check a card only once in a run of status-1 calls. Save sets it back to true
    /// whenever it sees status 0.
    /// </summary>
    bool mFrist = true;


    void Awake()
    {
        init();
        CardMessageinit();

    }


    void Start()
    {

    }

    public void SetData(Monopoly.GameBetBegin data, GamePanle gp)
    {
        mBetData = data;
        mPl = gp;
    }
    /// <summary>
    /// SetData must run first, because Save reads both mBetData and mPl.
    /// </summary>
    public void Save()
    {
        Singleton<PlayerManager>.Instance.getPlayer(mDice.currentUid).showPathNumber(true);
        int Tstatus = mBetData.Status;
        int mtype = 0;
        // Status 1 hides the dice button and plays the not-enough-stamina clip, and sets mtype to
        // 1 if there are no cards. Status 0 shows the button. Any other status leaves the button
        // as it is, with mtype 0.
        if (Tstatus == 1)
        {
            mDiceButtonParent.SetActive(false);
            Singleton<AudioManager>.Instance.play(Singleton<PlayerManager>.Instance.getPlayer(mDice.currentUid).getModelName(), AudioActionType.NotEnoughStamina, false);
            if (mBetData.CardList.Count == 0)
            {
                mtype = 1;
            }
        }
        else if (Tstatus == 0)
        {
            mFrist = true;
            // Focus moves to the roll button only if the button was hidden before this call, so a
            // repeated Save keeps the current selection.
            if (!mDiceButtonParent.gameObject.activeSelf)
            {
                mDiceButtonParent.SetActive(true);

                EventSystem.current.SetSelectedGameObject(BtyRandom.gameObject);

            }
            mDiceButtonParent.SetActive(true);
            Debug.Log("可以投骰子++++++++++++++");
            Singleton<AudioManager>.Instance.play(Singleton<PlayerManager>.Instance.getPlayer(mDice.currentUid).getModelName(), AudioActionType.CanDice, false);
            mtype = 0;
        }
        int chooiceNumber = 0;
        // dCard only has keys 0 to 7, so more than eight cards would throw on lookup.
        for (int i = 0; i < mBetData.CardList.Count; i++)
        {

            dCard[i].gameObject.SetActive(true);
            dCard[i].setData(mBetData.CardList[i], this, mPl);
            // On status-1 calls, only the first card whose Status is 1 is checked, and only while
            // mFrist holds. For example, cards with statuses 0, 1, 1 check the second slot.
            if (Tstatus == 1 && mBetData.CardList[i].Status == 1 && chooiceNumber == 0 && mFrist)
            {
                mFrist = false;
                dCard[i].Btychecked();
                chooiceNumber++;
            }
        }
        // Slots beyond this turn's cards are hidden, so none shows an earlier card.
        for (int i = mBetData.CardList.Count; i < dCard.Count; i++)
        {
            dCard[i].gameObject.SetActive(false);
        }
        // mtype is sent as the string "0" or "1" with physicaEvent.
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.physicaEvent, mtype.ToString());
    }

    public void OnclickDice()
    {
        // The current game is fetched again here instead of reusing the one init stored.
        mDice = (LogicGame)Singleton<LogicManager>.Instance.getCurrent();
        mDice.rollDice();
        clearDataBase();
        gameObject.SetActive(false);
        mPl.closePayToll();
        mPl.closeTreMessage();
        // The path number is hidden for mBetData.Uid, while Save showed it for mDice.currentUid.
        Player mRoll = Singleton<PlayerManager>.Instance.getPlayer(mBetData.Uid);
        mRoll.showPathNumber(false);
        Debug.Log("点击骰子了++++++++++++++++++");

    }
    public void clearDataBase()
    {
        for (int i = 0; i < dCard.Count; i++)
        {
            dCard[i].gameObject.SetActive(false);
        }
    }
    // 加载数据
    public void init()
    {
        mDice = (LogicGame)Singleton<LogicManager>.Instance.getCurrent();
        // The prefab must contain Card_1 to Card_8, each with a second child and a matching bg
        // image. The second child gets the select highlight, which scales to 1.2.
        for (int i = 0; i < 8; i++)
        {
            UICard wh = transform.Find("Card/CardBG/Card_" + (i + 1)).gameObject.AddComponent<UICard>();
            NormalButtonSelect ls = wh.transform.GetChild(1).gameObject.AddComponent<NormalButtonSelect>();
            ls.SelectImage = wh.transform.Find("bg" + (i + 1).ToString()).GetComponent<Image>();
            ls.withScale = true;
            ls.maxScale = 1.2f;
            dCard.Add(i, wh);
            wh.gameObject.SetActive(false);
        }
        mBG = transform.Find("Image").GetComponent<Image>();
        // The Image background is shown only when the game is a LogicHomeGame.
        if (mDice is LogicHomeGame)
        {
            mBG.gameObject.SetActive(true);
        }
        else
        {
            mBG.gameObject.SetActive(false);
        }
    }
    private void CardMessageinit()
    {
        // mInit makes this wiring run once, so the click listener is not added twice.
        if (mInit) { return; }
        ImageMess = transform.Find("Card/CardBG/CardInfo").GetComponent<Image>();
        ImageMess.gameObject.SetActive(false);

        mDiceButtonParent = transform.Find("Dick").gameObject;
        BtyRandom = transform.Find("Dick/DickButton").GetComponent<Button>();
        BtyRandom.onClick.AddListener(OnclickDice);
        mInit = true;
    }
    public void CardSave(CardInfo data)
    {
        ImageMess.gameObject.SetActive(true);
        mData = data;
        if (!mInit)
        {
            init();
        }
        ImageMess.sprite = Resources.Load("UI/Image/UIimage/UIcard/" + data.Icon + "_detail", typeof(Sprite)) as Sprite;
        // The detail image's first child shows the card's Consume value.
        ImageMess.transform.GetChild(0).GetComponent<Text>().text = data.Consume.ToString();
    }


    /// <summary>
    /// Disabling hides the dice button, so the next status-0 Save selects the roll button again.
    /// </summary>
    void OnDisable()
    {
        mDiceButtonParent.gameObject.SetActive(false);
    }


    public void closeCard()
    {
        ImageMess.gameObject.SetActive(false);
    }

    public void choiceDice()
    {
        EventSystem.current.SetSelectedGameObject(BtyRandom.gameObject);
    }
}
