/*
 * While enabled, listens for card purchase responses. On a successful response it gives each
 * returned card icon to a preview slot and plays the attached tween.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using Monopoly;

public class UICardPreviewManager : MonoBehaviour {
	private DOTweenAnimation mTweenAni;
	public List<UICardPreviewItem> cardList = new List<UICardPreviewItem>();
	void OnEnable() {
		mTweenAni = GetComponent<DOTweenAnimation>();
		Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.BuyCardResponseEvent, onCard);
	}

	void OnDisable() {
		Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.BuyCardResponseEvent, onCard);
	}
	
	void onCard(EventBase eb) {
		CardPackageBuyResponse result = eb.eventValue as CardPackageBuyResponse;

		if (result.Result == 0) {

			// Card i goes to slot i, so cardList needs at least as many entries as the response
			// has cards. A Result other than 0 shows nothing.
			for (int i = 0; i < result.CardList.Count; i++) {
				cardList[i].setCard(result.CardList[i].Icon);
			}
			mTweenAni.DOPlay();
		}
	}
}
