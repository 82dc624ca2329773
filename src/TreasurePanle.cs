/*
 * Shows a treasure-box result on a GamePanle. The box opens empty, its details fill in after two
 * seconds, and after two more it hides and finishAnimor hands control back.
 */
using UnityEngine;
using System.Collections;
using Monopoly;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

public class TreasurePanle : MonoBehaviour
{
	private TreasureMessage TreMess;
	private GamePanle mGp;
	private GameObject mTreasure;
	private TreasureEvent mData;
	void Awake()
	{
		TreMess = transform.Find("TreasurBoxBG").gameObject.AddComponent<TreasureMessage>();
		TreMess.gameObject.SetActive(false);
		mTreasure = transform.Find("TreasurBoxBG/Image").gameObject;
	}
	public void SetData(TreasureEvent data,GamePanle gp)
	{
		mGp=gp;
		TreMess.gameObject.SetActive(true);
		TreMess.clear();
		// The coroutine only waits before reading mData, so the assignment on the next line is in
		// place in time.
		StartCoroutine(showDetail());
		mData = data;
	}
	IEnumerator showDetail()
	{
		yield return new WaitForSeconds(2f);
		TreMess.SetData(mData);
		yield return new WaitForSeconds(2f);
		finishTreasure();
	}
	public void finishTreasure()
	{
		TreMess.gameObject.SetActive(false);
		mGp.finishAnimor();
	}
}
