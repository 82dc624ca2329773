using System.Linq;
using Monopoly;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HallTests
{
    const string Hall = GameRun.Hall + "/UI_Hall";
    const string Task = GameRun.Hall + "/UI_Task";
    const string Shop = GameRun.Hall + "/UI_Shop";
    const string Msg = "Main/UIRoot/SecondaryCanvas/UIComom(Clone)";

    [Fact]
    public void HallShowsTheServersProfileAndRanks()
    {
        using (GameRun game = new GameRun())
        {
            game.EnterHall();
            Logon.CreateRoleRequest role = game.Server.Received.OfType<Logon.CreateRoleRequest>().Single();
            // 5 000 000 and the login task's 2 000, counted up, then in 万; the one finished task's tip floats once
            System.Collections.Generic.HashSet<object> tips = new System.Collections.Generic.HashSet<object>(System.Collections.Generic.ReferenceEqualityComparer.Instance);
            game.Until(() => game.Find(Task) != null);
            game.Until(() =>
            {
                foreach (Transform t in game.Find(Task).transform)
                    if (t.name == "TaskTip(Clone)") tips.Add(t.gameObject);
                return game.Text(Hall + "/RoleImage/MoneyText") == "500万";
            });
            Assert.Single(tips);
            Assert.Equal("剩余游戏次数：3次", game.Text(Hall + "/NewbieTutorial/CountText"));
            // the task popup: the third task's reward, from its obtain JSON
            Transform tasks = game.Find(Task + "/BGImage/ScrollView1234/Viewport/Content").transform;
            Assert.Equal("1万", tasks.GetChild(2).Find("AwardText_1").GetComponent<Text>().text);
            // nobody has played a game: no top rows, the player's own row unranked
            Assert.Null(game.Find(Hall + "/RankList/List_1"));
            Assert.Equal(role.Name, game.Text(Hall + "/RankList/List_6/Name"));
            Assert.Equal("未上榜", game.Text(Hall + "/RankList/List_6/Text"));
            // the first-time hint waits until the task popup is closed
            game.Wait(3);
            Assert.Null(game.Find(Hall + "/NewGuideHolder/NoticeFreMatch"));
            game.Press(KeyCode.Return);
            Assert.Null(game.Find(Task));
            game.Until(() => game.Find(Hall + "/NewGuideHolder/NoticeFreMatch") != null);
            // Down: the home-mode hint replaces it and outlasts that key's release; the next key closes it
            game.Press(KeyCode.DownArrow);
            game.Wait(1);
            Assert.Null(game.Find(Hall + "/NewGuideHolder/NoticeFreMatch"));
            Assert.NotNull(game.Find(Hall + "/NewGuideHolder/NoticeNewPlayer"));
            game.Press(KeyCode.UpArrow);
            game.Until(() => game.Find(Hall + "/NewGuideHolder/NoticeNewPlayer") == null);
        }
    }

    [Fact]
    public void UnpaidPurchaseChangesNothingAndAPaidOneAddsTheMoney()
    {
        using (GameRun game = new GameRun())
        {
            game.Server.AccountMoney = 100000;   // below the free map's fee: role select opens the money shop
            game.EnterHall();
            game.Until(() => game.Find(Task) != null);
            game.Wait(3);
            game.Press(KeyCode.Return);          // the task popup's OK
            Assert.Null(game.Find(Task));
            game.Wait(3);                        // OK is locked while the first-time hint waits to show
            game.Press(KeyCode.Return);          // start: "enter the tutorial?" OK
            game.Until(() => game.Find(Msg) != null);
            Assert.Equal("确定进入新手教学吗?", game.Text(Msg + "/Text"));
            game.Press(KeyCode.Return);
            game.Until(() => game.Find(Shop) != null && game.Selected != null && game.Selected.name == "Product");

            Buy(game);
            game.Until(() => game.Server.Received.OfType<PayCompleteRequest>().Any() && game.Find(GameRun.WaitBox) == null);
            Assert.Equal(1, game.Server.Received.OfType<PayCompleteRequest>().Single().Result);
            game.Wait(1);
            Assert.Null(game.Find(Msg));
            Assert.Equal("10万", HallMoney(game));

            AndroidDevice.AnswerNextPayAsPaid();
            Buy(game);
            game.Until(() => game.Find(Msg) != null);
            Assert.Equal("购买成功", game.Text(Msg + "/Text"));
            Assert.Equal("20万", HallMoney(game));
            game.Press(KeyCode.Return);
            Assert.Null(game.Find(Shop));
            Assert.Equal("BtyRole(Clone)", game.Selected.name);
        }
    }

    [Fact]
    public void BackThenOkReturnsToLoginForgettingTheToken()
    {
        using (GameRun game = new GameRun())
        {
            game.EnterHall();
            game.Until(() => game.Find(Task) != null);
            game.Press(KeyCode.Escape);          // Back closes the task popup
            Assert.Null(game.Find(Task));
            BackToLogin(game);
            // a device login saves the token; Back, Cancel stays; Back, OK forgets it
            game.Press(KeyCode.Return);
            game.Until(() => game.Find(Task) != null);
            Assert.NotEqual("", PlayerPrefs.GetString(ClientConfig.DeviceID));
            game.Press(KeyCode.Escape);
            game.Wait(3);
            game.Press(KeyCode.Escape);
            game.Press(KeyCode.RightArrow);
            game.Press(KeyCode.Return);
            Assert.NotNull(game.Find(Hall));
            Assert.Equal("BtyStart", game.Selected.name);
            BackToLogin(game);
            Assert.Equal("", PlayerPrefs.GetString(ClientConfig.DeviceID));
        }
    }

    static void Buy(GameRun game)
    {
        game.Press(KeyCode.Return);
        Assert.Contains("确定购买", game.Text(Msg + "/Text"));
        game.Press(KeyCode.Return);
    }

    static string HallMoney(GameRun game)
    {
        return game.Find(GameRun.Hall).transform.Find("UI_Hall/RoleImage/MoneyText").GetComponent<Text>().text;
    }

    static void BackToLogin(GameRun game)
    {
        game.Wait(3);                            // OK is locked while the first-time hint waits to show
        game.Press(KeyCode.Escape);
        Assert.Equal("你确定要返回登录页面？", game.Text(Msg + "/Text"));
        game.Press(KeyCode.Return);
        game.Until(() => game.Find(GameRun.Login) != null && game.Find(GameRun.WaitBox) == null && game.Selected != null && game.Selected.name == "BtyFacility");
    }
}
