/*
 * End-to-end login tests that start a GameRun against a Server recording every request it
 * receives, then check the recorded requests, PlayerPrefs and UI objects found by hierarchy path.
 * Each test waits with game.Until for a state to appear instead of sleeping a fixed time. Tests
 * that share one Server across two GameRun instances stop it in a finally block, and passing the
 * first run's DataPath to the second run is what lets the second run see the first one's saved
 * data.
 */
using System.Linq;
using GameServers;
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
            // Single() also asserts that a fresh device sent exactly one CreateRoleRequest; its
            // Name must then show up as the hall's name text.
            string name = game.Server.Received.OfType<Logon.CreateRoleRequest>().Single().Name;
            game.Until(() => game.Text(GameRun.Hall + "/UI_Hall/RoleImage/NameText") == name);
        }
    }

    [Fact]
    public void SecondStartLogsInWithTheSavedToken()
    {
        Server server = Server.Start(0);
        try
        {
            string data;
            // Creating the role saves its token.
            using (GameRun game = new GameRun(server)) { game.EnterHall(); data = game.DataPath; }
            // Counting the first run's LoginRequests lets Skip(before) isolate the second run's,
            // so Single() fails if the second start sent none or more than one.
            int before = server.Received.OfType<Logon.LoginRequest>().Count();
            using (GameRun game = new GameRun(server, data))
            {
                game.Until(() => game.Find(GameRun.Hall) != null);
                Logon.LoginRequest login = server.Received.OfType<Logon.LoginRequest>().Skip(before).Single();
                Assert.Equal(PlayerPrefs.GetString(ClientConfig.DeviceID), login.Token);
                // Together with the check above, this rules out a pass where both sides are simply
                // unset.
                Assert.NotEqual("", login.Token);
            }
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void ForcedUpdateInstallsTheWholePackageFromASlowServerThatIgnoresTheResumeRange()
    {
        string data = System.IO.Directory.CreateTempSubdirectory("monopoly").FullName;
        string package = System.IO.Path.Combine(data, "monopoly.apk");
        // A 1000-byte file sits where the test expects the partial download, so the client has
        // bytes to resume from; the server ignores the range and answers slowly with the whole
        // package, and the final check requires the installed file to equal the full package
        // rather than the old bytes plus it.
        System.IO.File.WriteAllBytes(System.IO.Path.Combine(data, "monopolydownloading.srt"), new byte[1000]);
        Server server = Server.Start(0);
        server.ForcedUpdate = true;
        server.UpdateDelayMs = 1000;
        server.UpdateIgnoresRange = true;
        try
        {
            using (GameRun game = new GameRun(server, data))
            {
                // The wait ends only once the client hands the package path inside data to
                // AndroidDevice.
                game.Until(() => AndroidDevice.InstalledPath == package);
                Assert.Equal("发现新版本，请更新", game.Text(GameRun.Login + "/UIUpgrade/UpdagadeTip/Text"));
                Assert.Equal(server.UpdatePackage, System.IO.File.ReadAllBytes(package));
            }
        }
        finally { server.Stop(); }
    }

    [Fact]
    public void RefusedTokenIsDeletedAndTheLoginScreenStays()
    {
        string data = System.IO.Directory.CreateTempSubdirectory("monopoly").FullName;
        System.Environment.SetEnvironmentVariable("MONOPOLY_DATA", data);
        // A null server makes GameRun supply its own, reached below through game.Server; the
        // stored token is one that server is expected to refuse.
        PlayerPrefs.SetString(ClientConfig.DeviceID, "stale");
        using (GameRun game = new GameRun(null, data))
        {
            // Waiting for a LoginRequest and for the wait box to be gone means the reply has been
            // handled, not merely the request sent.
            game.Until(() => game.Server.Received.OfType<Logon.LoginRequest>().Any() && game.Find(GameRun.WaitBox) == null);
            Assert.Equal("stale", game.Server.Received.OfType<Logon.LoginRequest>().Single().Token);
            // The refusal clears the stored token, and the login screen's facility button is still
            // present.
            Assert.Equal("", PlayerPrefs.GetString(ClientConfig.DeviceID));
            Assert.NotNull(game.Find(GameRun.Login + "/BG_Image/Facility/BtyFacility"));
        }
    }
}
