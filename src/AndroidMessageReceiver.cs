/*
 * Forwards pay-result messages from native Android code to Main, and keeps this receiver alive
 * across scene loads.
 */
using UnityEngine;

public class AndroidMessageReceiver : MonoBehaviour {

	public AndroidMessageReceiver() {}

	void Start() {
		DontDestroyOnLoad(this);
	}

	/**
	 * 当当贝支付结束之后的回调
	 */
	void onDangbeiPayResult(string msg) {
		Main.Instance.onDangbeiPayResult(msg);
	}
}
