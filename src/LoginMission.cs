/*
 * Runs the login exchange with the logon server over a socket mission. Each request is packed in a
 * protobuf Any, and each reply is routed by its type name to a handler registered in initMsg. init
 * must be called first, because it sets the connection, the owning LogicLogon and the handlers.
 * The exchange starts with active, which reports the device. Its reply gives the client id kept in
 * mCid for later requests, and then either hands control to LogicLogon or logs in with a token
 * saved by an earlier session. A successful login or role creation stores the token and passes the
 * hall address to LogicLogon.
 */
using UnityEngine;

using System.Net.NetworkInformation;
using Google.Protobuf.WellKnownTypes;
using Google.Protobuf;
using Monopoly;

public class LoginMission : SocketMission
{
    LogicLogon mMain;
    string mCid = System.String.Empty;
    public LoginMission() : base() { }

    public void init(LogicLogon ll, string ip, int port)
    {
        base.init(ip, port);
        mMain = ll;
        initMsg();
    }

    public void active()
    {
        Logon.ClientActive act = new Logon.ClientActive();
        act.Did = UnityEngine.SystemInfo.deviceUniqueIdentifier;
        act.Desc = UnityEngine.SystemInfo.deviceName;
        act.Os = UnityEngine.SystemInfo.operatingSystem;
        act.AppVersion = Application.version;
        act.AppChannel = ClientConfig.Channel;
        act.GameName = "monopoly";
        // Every wireless interface fills the wifi address, and Ethernet interfaces whose names
        // start with "Blue" fill the Bluetooth address. When there are several interfaces of one
        // kind, the last one seen wins.
        NetworkInterface[] NetworkInterfaceArray = NetworkInterface.GetAllNetworkInterfaces();
        foreach (NetworkInterface ni in NetworkInterfaceArray) {
            if (ni.NetworkInterfaceType == NetworkInterfaceType.Wireless80211) {
                act.MacWifi = ni.GetPhysicalAddress().ToString();
            } else if (ni.NetworkInterfaceType == NetworkInterfaceType.Ethernet) {
                if (ni.Name.StartsWith("Blue"))
                    act.MacBluetooth = ni.GetPhysicalAddress().ToString();
                else
                    act.MacEthernet = ni.GetPhysicalAddress().ToString();
            }
        }
        
        send(Any.Pack(act));
    }

    public void weixinQRCode()
    {
        Logon.WeixinQRCodeRequest request = new Logon.WeixinQRCodeRequest();
        request.Cid = mCid;
        send(Any.Pack(request));
    }

    public void randomName() {
        Logon.RoleRandomNameRequset request = new Logon.RoleRandomNameRequset();
        send(Any.Pack(request));
    }

    public void createRole(string name, string headImage) {
        Logon.CreateRoleRequest request = new Logon.CreateRoleRequest();
        request.Cid = mCid;
        request.HeadImage = headImage;
        request.Name = name;
        send(Any.Pack(request));
    }

    public void autoLogin()
    {
        this.active();
    }

    public void login(string token) {
        Logon.LoginRequest login = new Logon.LoginRequest();
        login.Cid = mCid;
        login.Pwd = "123456";
        login.Token = token;
        send(Any.Pack(login));
    }

    void initMsg()
    {
        addMsgProcessFunc("logon.ClientActiveResponse", onAnyClientActiveResp);
        addMsgProcessFunc("logon.WeixinQRCodeResponse", onWeixinQRCodeResponse);
        addMsgProcessFunc("logon.LoginResponse", onAnyLoginResponse);
        addMsgProcessFunc("logon.RoleRandomNameResponse", onAnyRoleRandomNameResponse);
        addMsgProcessFunc("logon.CreateRoleResponse", onAnyCreateRoleResponse);
    }

    void onAnyClientActiveResp(Any any)
    {
        Logon.ClientActiveResponse resp = any.Unpack<Logon.ClientActiveResponse>();
        // The client id is kept whatever the result, because the QR code, role creation and login
        // requests all send it.
        mCid = resp.Cid;
        if (resp.Result == 1)
        { // 成功
            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.DeviceActivationEvent, resp);
            mMain.onActiveResponse();
            return;
        }
        else
        {
            // For any result other than 1, a saved token decides the path. With no token, the UI
            // is notified just as on success; with a token, the client logs in directly.
            string id = PlayerPrefs.GetString(ClientConfig.DeviceID);
            if (string.IsNullOrEmpty(id))
            {
                Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.DeviceActivationEvent, resp);
                mMain.onActiveResponse();
            }
            else
            {
                login(id);
            }
        }
        // This line is reached only on the non-1 branches, because the success branch returns
        // first.
        Debug.Log("active: id=" + resp.Cid);
    }

    void onWeixinQRCodeResponse(Any any)
    {
        Logon.WeixinQRCodeResponse resp = any.Unpack<Logon.WeixinQRCodeResponse>();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.WeixinQRCodeEvent, resp);
    }


    void onAnyLoginResponse(Any any)
    {
        Logon.LoginResponse resp = any.Unpack<Logon.LoginResponse>();
        Singleton<UserInfo>.Instance.token = resp.Token;
        Singleton<UserInfo>.Instance.setBaseInfo(resp.Uid, resp.Nick, resp.Avatar, System.String.Empty);
        Debug.Log("Login Response: uid = " + resp.Uid + "  nickname = " + resp.Nick);
        // The waiting box is closed before the result is checked, so it goes away on failure as
        // well.
        Singleton<UIManager>.Instance.closeWaitMsgBox();
        if (resp.Result == 0)
        {
            // Saving the token lets the next start log in through the active path without any
            // input from the user.
            PlayerPrefs.SetString(ClientConfig.DeviceID, resp.Token);
            mMain.onLoginResponse(resp.HallIp, resp.HallPort);
        }
        else
        {
            // In the no-UI test mode, a result of 1 starts automatic role creation: a random name
            // is requested, and the reply handler passes it to createRole.
            if (ClientConfig.NoUITest && resp.Result == 1) {
                randomName();
            }

            // Dropping the saved token sends the next start through the activation UI instead of
            // retrying with the same token.
            if (resp.Result == -1)  // Token error
                PlayerPrefs.DeleteKey(ClientConfig.DeviceID);

            Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.LoginResponseEvent, resp);
        }
    }

    void onAnyRoleRandomNameResponse(Any any) {
        Logon.RoleRandomNameResponse resp = any.Unpack<Logon.RoleRandomNameResponse>();
        Debug.Log("获取名字：" + resp.Name);
        if (ClientConfig.NoUITest) {
            createRole(resp.Name, string.Empty);
        }

        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.RandomRoleNameEvent, resp.Name);
    }

    void onAnyCreateRoleResponse(Any any) {
        Logon.CreateRoleResponse resp = any.Unpack<Logon.CreateRoleResponse>();
        // A failed creation is dropped here: no event is dispatched and no state changes.
        if (resp.Result != 0) {
            return;
        }
        Singleton<UserInfo>.Instance.token = resp.Token;
        // Saved for the next start, as a login success is.
        PlayerPrefs.SetString(ClientConfig.DeviceID, resp.Token);
        Singleton<UserInfo>.Instance.setBaseInfo(resp.Uid, resp.Nick, System.String.Empty, System.String.Empty);
        mMain.onLoginResponse(resp.HallIp, resp.HallPort);
    }

    public override void onConnectFailed()
    {
        // The waiting box is closed first so it does not stay on screen after the connection
        // attempt fails.
        Singleton<UIManager>.Instance.closeWaitMsgBox();
        Singleton<EventDispatcher>.Instance.DispatchEvent(EventNames.ConnetedFaild);
    }
}
