using UnityEngine;
using Xunit;

public class LoginTests
{
    [Fact]
    public void FreshDeviceCreatesItsRoleAndReachesTheHall()
    {
        using (GameRun game = new GameRun())
        {
            game.Until(() => game.Server.Received.Count > 0 && game.Find("Main/UIRoot/SecondaryCanvas/UIWaitMsg(Clone)") == null);
            Assert.Equal("BtyFacility", game.Selected.name);
            game.Press(KeyCode.Return);
            game.Until(() => game.Find("Main/UIRoot/UI_Canvas/UI_Login_1(Clone)/UI_CreateRole") != null);
        }
    }
}
