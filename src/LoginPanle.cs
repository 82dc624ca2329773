/*
 * Runs the login screen. On enable it listens for device activation, login, QR-code and
 * connection-failure events, then connects to the server at the end of the frame. A login Result
 * of 1 opens role creation, an activation Result of 1 starts the client upgrade, and a failed
 * connection swaps the login buttons for a maintenance message. The Back key closes the QR view if
 * it is open and otherwise asks before quitting.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class LoginPanle : MonoBehaviour, KeyInputListener
{
	public Button BtyFacility;
	Button BtyWechat;
    LogicLogon mLogic;

    /// <summary>
    /// One 256×256 texture, reused for every QR code drawn in openChat.
    /// </summary>
    Texture2D encoded;

    Image BG_Image;
    Button mbtyChat;
    List<Texture2D> listraw = new List<Texture2D>();
    CreateRoleMessage CreateRole;
    RawImage ImgWechat;

    bool mInit;
    UIUpgrade mUIUpgrade;
    GameObject mMainPanel;

    Text mVersionText;
    Text mUpgradeText;

    /// <summary>
    /// True while the QR-code view is shown; keyReleased uses it to decide what Back does.
    /// </summary>
    bool mQRCodeOpen = false;

    GameObject mServerMaintenance;
    void Awake()
    {
        encoded = new Texture2D(256, 256);
        BG_Image = transform.Find("BG_Image/WetChatBG").GetComponent<Image>();
        BtyFacility = transform.Find("BG_Image/Facility/BtyFacility").GetComponent<Button>();
        BtyFacility.onClick.AddListener(OnClickBty);
        BtyWechat = transform.Find("BG_Image/Wechat/BtyWechat").GetComponent<Button>();
        BtyWechat.onClick.AddListener(OnBtyWechat);
        CreateRole = transform.Find("UI_CreateRole").gameObject.GetComponent<CreateRoleMessage>();
        CreateRole.gameObject.SetActive(false);
        ImgWechat = transform.Find("BG_Image/WetChatBG/QRcode").GetComponent<RawImage>();
        mbtyChat = transform.Find("BG_Image/WetChatBG/Back/Button").GetComponent<Button>();
        mbtyChat.onClick.AddListener(onChatReturn);
        mMainPanel = transform.Find("BG_Image").gameObject;
        mUIUpgrade = transform.Find("UIUpgrade").GetComponent<UIUpgrade>();
        mVersionText = transform.Find("BG_Image/VersionText").GetComponent<Text>();
        mServerMaintenance = transform.Find("BG_Image/ContentText").gameObject;
        mUpgradeText = transform.Find("UIUpgrade/UpdagadeTip/Text").GetComponent<Text>();
    }

    void onChatReturn()
    {
        // Closing the QR view returns focus to the WeChat button and drops the held textures.
        mQRCodeOpen = false;
        BG_Image.gameObject.SetActive(false);
        EventSystem.current.SetSelectedGameObject(BtyWechat.gameObject);
        listraw.Clear();
    }

    void Start()
    {
        EventSystem.current.SetSelectedGameObject(BtyFacility.gameObject);
        mVersionText.text = "当前版本：" + Application.version;
    }

    void OnBtyWechat()
    {
        mLogic.weixinQRCode();
    }



    void OnEnable()
    {
        Singleton<InputKeyManager>.Instance.register(this);
        mLogic = (LogicLogon)Singleton<LogicManager>.Instance.getCurrent();
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.DeviceActivationEvent, onDeviceActive);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.LoginResponseEvent, onLoginResponse);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.WeixinQRCodeEvent, onWeixinQRCodeEvent);
        Singleton<EventDispatcher>.Instance.RegistEventListener(EventNames.ConnetedFaild, onConnetedFaild);

        // The coroutine is started on Main rather than on this panel, so it runs under Main's
        // lifetime; it connects after the listeners above are registered.
        Main.Instance.StartInnerCoroutine(delay());
    }

    void OnDisable()
    {
        Singleton<InputKeyManager>.Instance.unregister(this);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.DeviceActivationEvent, onDeviceActive);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.LoginResponseEvent, onLoginResponse);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.ConnetedFaild, onConnetedFaild);
        Singleton<EventDispatcher>.Instance.UnregistEventListener(EventNames.WeixinQRCodeEvent, onWeixinQRCodeEvent);
    }

    IEnumerator delay()
    {
        yield return new WaitForEndOfFrame();
        mLogic.connectServer();
    }

    public void OnClickBty()
    {
        mLogic.login("name");
    }

    void onLoginResponse(EventBase eb)
    {
        Logon.LoginResponse data = eb.eventValue as Logon.LoginResponse;
        // Result 1 hides the main panel and hands the response to the role-creation view; other
        // results change nothing here.
        if (data.Result == 1)
        {
            CreateRole.gameObject.SetActive(true);
            CreateRole.setData(data);
            mMainPanel.SetActive(false);
        }
    }

    void onConnetedFaild(EventBase eb)
    {
        // On connection failure both login button groups are hidden and the maintenance text is
        // shown instead.
        BtyFacility.transform.parent.gameObject.SetActive(false);
        BtyWechat.transform.parent.gameObject.SetActive(false);
        mServerMaintenance.gameObject.SetActive(true);        
    }

	void onDeviceActive(EventBase eb)
	{
        Logon.ClientActiveResponse data = eb.eventValue as Logon.ClientActiveResponse;
        // Result 1 replaces the main panel with the upgrade view and starts the update from the
        // given URL; any other result enables the device-login button.
        if (data.Result == 1)
        {
            mMainPanel.SetActive(false);
            mUIUpgrade.gameObject.SetActive(true);
            mUpgradeText.text = data.VersionDesc;
            mUIUpgrade.startUpdate(data.UpdateUrl);
        }
        else
        {
            BtyFacility.enabled = true;
        }
	}

    void onWeixinQRCodeEvent(EventBase eb)
    {
        Logon.WeixinQRCodeResponse data = eb.eventValue as Logon.WeixinQRCodeResponse;
        // Result 0 opens the QR view with the returned URL; otherwise the server's error text is
        // shown in an OK box.
        if (data.Result == 0)
        {
            openChat(data.QrCodeUrl);
        }
        else
        {
            Singleton<UIManager>.Instance.openCommonMsg("onWeixinQRCodeEvent", UIComomMsg.Type.OK,
                data.Error, null, null);
        }
    }

	void openChat(string url)
	{
        mQRCodeOpen = true;
		BG_Image.gameObject.SetActive (true);
		EventSystem.current.SetSelectedGameObject (mbtyChat.gameObject);
		// With a null or empty URL the view still opens, but the previous texture stays.
		if (url != null && url != string.Empty) {
			// SetPixels32 needs one colour per pixel, so Encode is asked for exactly the texture's
			// width and height (65536 entries).
			Color32[] color = Utility.Encode (url, encoded.width, encoded.height);
			encoded.SetPixels32(color);

			encoded.Apply ();
			ImgWechat.texture = encoded;
			listraw.Add (encoded);
		} 
	}

    /// KeyInputListener implementation - BEGIN
    public bool keyPressed(Key key)
    {
        return false;
    }

    public bool keyReleased(Key key)
    {
        if (key == Key.Back)
        {
            // Back closes an open QR view; otherwise it asks to quit and shuts down on OK.
            if (mQRCodeOpen)
            {
                onChatReturn();
            }
            else
            {
                Singleton<UIManager>.Instance.openCommonMsg("LoginPanelExitMsg", UIComomMsg.Type.OKAndCancel,
                    "确定退出游戏吗？", exit, null);
            }
            return true;
        }
        return false;
    }

    private void exit()
    {
        Main.Instance.Shutdown();
    }
    /// KeyInputListener implementation - END
}
