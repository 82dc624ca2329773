/*
 * Drives one card slot in which child 1 holds the card's button and icon. setData must run first,
 * because selecting, deselecting and clicking all use the stored card and panels. Selecting the
 * button saves the card in the DiceRandomPanle, and deselecting closes it. Clicking uses the card
 * and closes the surrounding panels.
 */
using Monopoly;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class UICard : MonoBehaviour
{
    private CardInfo mData;
    private Image ImageIcon;
    private bool mInit;
    DiceRandomPanle mGo;
    GamePanle mGp;
    Image mChoiceImg;
    void Awake()
    {
        transform.GetChild(1).GetComponent<Button>().onClick.AddListener(onClick);
        ImageIcon =transform.GetChild(1).GetComponent<Image>();
    }
    void Start()
    {
        EventTriggerListener listener = EventTriggerListener.Get(this.transform.GetChild(1).gameObject);
        listener.OnSelected += onchoice;
        listener.OnDeSelected += onNochoice;
    }
    void OnDestroy()
    {
        // Removes the same handlers that Start added, so the listener no longer calls into a
        // destroyed card.
        EventTriggerListener listener = EventTriggerListener.Get(transform.GetChild(1).gameObject);
        listener.OnSelected -= onchoice;
        listener.OnDeSelected -= onNochoice;
    
    }
    void onchoice(GameObject go)
    {
        mGo.CardSave(mData);
    }
    void onNochoice(GameObject go)
    {
        mGo.closeCard();
    }
    public void OnDisable()
    {
    }
    public void setData(CardInfo data ,DiceRandomPanle go,GamePanle gp)
    {
        mGp = gp;
        mData = data;
        mGo = go;
        ImageIcon.sprite = Resources.Load("UI/Image/UIimage/UIcard/" + data.Icon, typeof(Sprite)) as Sprite;
        // Status 0 makes the card unusable: the button is disabled and the icon is drawn with the
        // Material/color material. Any other status restores both.
        if (data.Status==0)
        {
            transform.GetChild(1).GetComponent<Button>().enabled = false;
            transform.GetChild(1).GetComponent<Image>().material = Resources.Load<Material>("Material/color");

        }
        else
        {
            transform.GetChild(1).GetComponent<Button>().enabled = true;
            transform.GetChild(1).GetComponent<Image>().material = null;
        }
    }
    public void onClick()
    {
        LogicGame game = Singleton<LogicManager>.Instance.getCurrent() as LogicGame;
        // Uses the card through its Cid on the current game before the selection is cleared and
        // the panels are closed.
        game.useCard(mData.Cid);
        EventSystem.current.SetSelectedGameObject(null);//重置选中按钮，不然外部无法触发按钮事件
        mGo.gameObject.SetActive(false);
        mGp.closePayToll();
        mGo.clearDataBase();
        mGo.closeCard();


    }

    public void Btychecked()
    {
        EventSystem.current.SetSelectedGameObject(transform.GetChild(1).gameObject);//这种方式代码进行选中Button
    }

}
