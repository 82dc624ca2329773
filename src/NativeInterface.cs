/*
 * Bridges to Java code on Android. globalInit caches the current Unity activity, and the pay and
 * install calls invoke methods on it, so globalInit must run before them. memoryStatus instead
 * calls a static method on a separate Java class and returns its string.
 */
using Monopoly;
using UnityEngine;

public class NativeInterface : Singleton<NativeInterface> {

    public AndroidJavaObject mAndroidObj;

	public NativeInterface() {}

	public void globalInit() {
		AndroidJavaClass jc = new AndroidJavaClass ("com.unity3d.player.UnityPlayer");
		mAndroidObj = jc.GetStatic<AndroidJavaObject> ("currentActivity");
	}

    public void dangbeiPay(string pid, string orderID, string name, string price, string desc) {
        mAndroidObj.Call("openDangbeiPay", pid, orderID, name, price, desc);
    }

    /// <functionintroduce>
    /// android安装接口，提供安装包的位置
    /// </functionintroduce>
    public void installApk(string path) {
        mAndroidObj.Call("install", path);
    }

    /// <functionintroduce>
    /// 获取设备码
    /// </functionintroduce>
    public static string getNativeIdentifier() {
        return string.Empty;
    }

    public string memoryStatus() {
		using (AndroidJavaClass javaClass = new AndroidJavaClass ("cn.talteza.monopoly.Util"))
		{
			return javaClass.CallStatic<string>("memoryStatus");
		}
	}
}
