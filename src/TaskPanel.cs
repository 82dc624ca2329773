/*
 * Shows the hall task list and animates its rewards. onUserTask builds one row for each task and
 * queues the name and description of every task in state 0. It then starts two coroutines: one
 * shows those tasks as stacked tips one second apart, and the other counts the hall money text up
 * from UserInfo.lastMoney to money. Enabling registers for keys, focuses OK and raises the guide
 * window. Disabling undoes these steps, returns hall focus through onSelectedObj and writes the
 * formatted balance.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Monopoly;
using System.Collections.Generic;
using DG.Tweening;

public class TaskPanel : MonoBehaviour,KeyInputListener {

	private GameObject task;
	private Transform mConent_1;
	private Transform mConent_5;
	private HallPanle mhp;
	private string des;
	/// <summary>
	/// desList and desName run in parallel, so the entries at the same index describe one task.
	/// </summary>
	private List<string> desList = new List<string>();
	private List<string> desName = new List<string>();
	private Text mMoney;
	private long mIncreaseMoney;
	private List<RectTransform> mTipsList = new List<RectTransform>();
	/// <summary>
	/// Kept so that a new count-up can stop the one already running before both write to the text.
	/// </summary>
	private Coroutine mMoneyAnimation;

	private Button okButton;
	void Awake()
	{
		task = transform.Find ("Image").gameObject;
		mConent_1 = transform.Find ("BGImage/ScrollView1234/Viewport/Content").transform;
		mConent_5 = transform.Find ("BGImage/ScrollView567/Viewport/Content").transform;
		okButton = transform.Find ("OkButton/button").GetComponent<Button> ();
		okButton.onClick.AddListener (onSure);	
		mMoney = transform.parent.Find ("UI_Hall/RoleImage/MoneyText").GetComponent<Text> ();
	}

	void OnEnable()
	{
		EventSystem.current.SetSelectedGameObject (okButton.gameObject);
		Singleton<InputKeyManager>.Instance.register(this);
		GuideHall.Intance.popWindow(true);
	}

	/// <summary>
	/// The count-up writes raw numbers, so closing the panel puts back the moneyChange-formatted
	/// balance.
	/// </summary>
	void OnDisable()
	{
		Singleton<InputKeyManager>.Instance.unregister(this);
		mhp.onSelectedObj ();
		mMoney.text = Singleton<UIManager>.Instance.moneyChange(Singleton<UserInfo>.Instance.money);
		GuideHall.Intance.popWindow(false);
	}
		

	public void Update()
	{
	}

	private void tipAnimation()
	{
		StartCoroutine(createTips());
		if (mMoneyAnimation != null)
		{
			StopCoroutine(mMoneyAnimation);
		}
		mMoneyAnimation = StartCoroutine(MoneyAnimation(Singleton<UserInfo>.Instance.lastMoney,Singleton<UserInfo>.Instance.money));
	}

	/// <summary>
	/// f grows by 0.005 per step, so about 200 steps reach f = 1. For example, counting 100→300
	/// passes 101, 102 and so on. From f = 1 on the text is `to` itself, which ends the loop even
	/// where a float cannot hold `to` exactly.
	/// </summary>
	IEnumerator MoneyAnimation(long from,long to)
	{
		float f = 0;
		while(true)
		{
			long number = f >= 1 ? to : (long) Mathf.Lerp(from,to,f);
			mMoney.text = number.ToString();
			f += 0.005f;
			yield return new WaitForSeconds(0.005f);
			if(mMoney.text == to.ToString())
				break;
		}
		// After a one-second hold, the raw final number is replaced by the formatted balance.
		yield return new WaitForSeconds(1f);
		mMoney.text = Singleton<UIManager>.Instance.moneyChange(Singleton<UserInfo>.Instance.money);

	}
	private IEnumerator createTips()
	{
		// Tips start one second apart, and each runs in its own coroutine.
		for(int i = 0; i < desList.Count; i++)
		{
			string des = desName[i]+":"+desList[i];
			StartCoroutine(waitTime(des));
			yield return new WaitForSeconds(1);
		}
	}

	IEnumerator waitTime(string desc)
	{
		// Every tip still shown moves 290 units up over 0.4 s, and then the new tip appears at the
		// origin below them; after 2 s it is destroyed and removed from mTipsList.
		for (int i = 0; i < mTipsList.Count; i++)
		{
			RectTransform trans = mTipsList[i];
			Vector3 pos = trans.anchoredPosition3D;
            trans.DOAnchorPos3D(new Vector3(pos.x ,pos.y + 290,0), 0.4f);
		}
		yield return new WaitForSeconds(0.4f);
		GameObject tip = GameObject.Instantiate(Resources.Load<GameObject>("UI/Prefab/TaskTip"));
		tip.transform.GetChild(0).GetComponent<Text>().text = desc;
		tip.transform.parent = transform;
		tip.transform.localScale = Vector3.one;
		RectTransform rt = tip.GetComponent<RectTransform>();
		rt.anchoredPosition3D = Vector3.zero;
		mTipsList.Add(rt);
		yield return new WaitForSeconds(2);
		GameObject.Destroy (tip);
		mTipsList.Remove(rt);
	}

	public void IncreasMoney(long nummoney)
	{
		mIncreaseMoney += nummoney;
	}

	public void onUserTask(EventBase eb,HallPanle hp)
	{
		TaskList taskList = eb.eventValue as TaskList;
		mhp = hp;
		for(int i =0; i < taskList.Tasks.Count;i ++)
		{
			GameObject gobj = GameObject.Instantiate(Resources.Load<GameObject>("UI/Prefab/taskPrefab"));
			TaskMessage tkm = gobj.AddComponent< TaskMessage>();

			// Only tasks in state 0 are queued as tips, but every task gets a row.
			if(taskList.Tasks[i].State == 0)
			{
				desList.Add(taskList.Tasks[i].Desc);
				desName.Add(taskList.Tasks[i].Name);
			}
			tkm.setData(taskList.Tasks[i],this);
			// Indices 0 to 3 go to the first scroll list and indices 4 to 6 go to the second.
			if(i <= 3)
			{
				gobj.transform.parent = mConent_1;
				gobj.transform.localPosition = new Vector3(gobj.transform.localPosition.x,gobj.transform.localPosition.y,0);
			}
			else if(i >= 4 && i <=6)
			{
				gobj.transform.parent = mConent_5;
				gobj.transform.localPosition = new Vector3(gobj.transform.localPosition.x,gobj.transform.localPosition.y,0);
			}
			gobj.transform.localScale = Vector3.one;
		}
		tipAnimation();
	}

	private void onSure()
	{
		gameObject.SetActive(false);
	}

	public bool keyPressed(Key key)
	{
		return false;
	}

	public bool keyReleased(Key key)
	{
		if(key == Key.Back)
		{
			gameObject.SetActive(false);
			mhp.onSelectedObj();
			return true;
		}

		return false;
	}
}
