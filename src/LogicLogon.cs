/*
 * Login stage: `start` optionally deletes the saved device ID, then `init` resets user info and
 * opens the login UI behind a wait box. `connectServer` starts `mLoginMission` against the
 * configured server and loads the "Login" scene, and once that scene is loaded an automatic login
 * is attempted. A successful login reply moves the game to the hall stage with its address, and
 * `end` destroys the login connection.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;

public class LogicLogon : ILogic
{
    private bool mLogin = false;
    private bool isCreateRoleBeforeLoing = false;
    private LoginMission mLoginMission = new LoginMission();

    public LogicLogon()
    {
    }
    
    public void connectServer()
    {
        mLoginMission.init(this, Singleton<ClientConfig>.Instance.config.ServerIP, Singleton<ClientConfig>.Instance.config.Port);

        if(ClientConfig.NoUITest)
        {
            mLoginMission.active();
        }

        // The automatic login is sent only after the Login scene has finished loading.
        Main.Instance.StartInnerCoroutine(loadSceneAsync());
    }

    private void init()
    {
        Singleton<UIManager>.Instance.openWaitMsgBox("加载中，请稍候...", null);
		Singleton<UserInfo>.Instance.reset();
        Singleton<UIManager>.Instance.open(LogicManager.LogicType.LT_LOGON, "LogicLogon");
    }

    IEnumerator loadSceneAsync()
    {
        AsyncOperation op = SceneManager.LoadSceneAsync("Login");

        while (!op.isDone)
        {
            yield return null;
        }

        mLoginMission.autoLogin();
    }

    public void getDeviceID()
    {
    }

    public void wxLogin()
    {
        mLoginMission.weixinQRCode();
    }

    public void login(string name)
    {
        mLoginMission.login(string.Empty);
    }

    public void weixinQRCode()
    {
        mLoginMission.weixinQRCode();
    }

    public void randomName()
    {
        mLoginMission.randomName();
    }

    public void createRole(string name, string headImage)
    {
        isCreateRoleBeforeLoing = true;
        mLoginMission.createRole(name, headImage);
    }

    public void onActiveResponse()
    {
        Singleton<UIManager>.Instance.closeWaitMsgBox();
    }

    public void onLoginResponse(string hallIP, int hallPort)
    {
        // The hall stage receives a `HallParam`, which makes it open a fresh hall connection.
        Singleton<LogicManager>.Instance.enterLogic(LogicManager.LogicType.LT_HALL, new LogicManager.HallParam(hallIP, hallPort));
    }

    public void start(object param)
    {
        if(param != null)
        {
            // Any non-null param, such as "true" from the hall, deletes the saved device ID key.
            PlayerPrefs.DeleteKey(ClientConfig.DeviceID);
        }

        init();
    }

    public void update()
    {
        mLoginMission.update();
    }

    public void fixedUpdate()
    {
    }

    public void lateUpdate()
    {
    }

    public void end()
    {
        mLoginMission.destroy();
        Singleton<UIManager>.Instance.close("LogicLogon");
    }

}
