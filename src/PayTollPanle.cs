/*
 * Shows a toll notice for two seconds. SetData passes the event to a PayTollMessage added in
 * Awake, then a coroutine hides the panel and calls the GamePanle's finishAnimor.
 */
using UnityEngine;
using System.Collections;
using Monopoly;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.UI;

public class PayTollPanle : MonoBehaviour
{
	private PayTollMessage PayTollMess;
	private GamePanle mGp;
	void Awake()
	{
		PayTollMess = gameObject.AddComponent<PayTollMessage>();
	}
	public void SetData(PayTollEvent data,GamePanle gp)
	{
		mGp=gp;
		PayTollMess.SetData(data);
		StartCoroutine(WaitTime ());
	}
	IEnumerator WaitTime()
	{
		gameObject.SetActive(true);
		yield return new WaitForSeconds(2f);
		gameObject.SetActive(false);
		mGp.finishAnimor();
	}
}
