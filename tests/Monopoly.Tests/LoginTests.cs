using System.Linq;
using UnityEngine;
using Xunit;

public class LoginTests
{
    [Fact]
    public void FreshDeviceCreatesItsRoleAndReachesTheHall()
    {
        using (GameRun game = new GameRun())
        {
            game.EnterHall();
            string name = game.Server.Received.OfType<Logon.CreateRoleRequest>().Single().Name;
            game.Until(() => game.Text(GameRun.Hall + "/UI_Hall/RoleImage/NameText") == name);
        }
    }
}
