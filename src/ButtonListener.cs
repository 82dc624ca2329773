/*
 * Each frame, while effectButton is set, calls GuideCtrl.ChangerKeyAllow with a second argument of
 * true only when the EventSystem's current selection is that button.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class ButtonListener : MonoBehaviour {


	public GameObject effectButton;

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if (effectButton == null)
		{
			return;
		}
		if (EventSystem.current.currentSelectedGameObject!= effectButton)
		{
			GuideCtrl.Instance.ChangerKeyAllow(true,false);
		}
		else
		{
			GuideCtrl.Instance.ChangerKeyAllow(true, true);
		}
	}
}
