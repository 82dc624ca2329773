/*
 * Covers the local two-player home mode by key presses on a GameRun: the setup panel, the player
 * count, each seat's role, Start, and then turns alternating between 1P and 2P. The scripted
 * server's Rolls queue is taken one value per roll in seat order, and AccountPlays,
 * ControlNumbers, JobsOffered and MaxRounds shape what it offers next; each is set before the
 * press whose answer it governs. OpenSetup must run first and leaves the 2P count button selected,
 * PickTwo continues from there and presses Start, and StartTwoPlayerMatch chains both and waits
 * for the board. Assertions check scene paths present or absent and the requests the server
 * recorded.
 */
using System.Linq;
using Monopoly;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HomeTests
{
    const string Setup = GameRun.Hall + "/UI_HomeRolePrewar";
    const string Board = "Main/UIRoot/UI_Canvas/UI_Interface(Clone)";

    [Fact]
    public void TwoPlayerMatchReachesTheBoardAndTheTurnPassesToTheSecondSeat()
    {
        using (GameRun game = new GameRun())
        {
            // Only 1P's roll is scripted; 1P's treasure needs no answer, so the turn passes to 2P
            // with no further presses.
            game.Server.Rolls.Enqueue(5);        // 1P lands on a treasure: no choice to make
            StartTwoPlayerMatch(game);
            game.Until(() => game.Find(Board + "/UI_DiceOrCard") != null);
            Assert.Equal("1P", game.Text(Board + "/Role/UserInfo/NameText"));
            Assert.Equal("2P", game.Text(Board + "/RoleAI_2/UserInfo/NameText"));
            // CurrentControlImage marks the seat whose turn it is; it must move from Role to
            // RoleAI_2 after 1P rolls.
            Assert.NotNull(game.Find(Board + "/Role/CurrentControlImage"));
            game.Press(KeyCode.Return);          // 1P rolls
            game.Until(() => game.Find(Board + "/RoleAI_2/CurrentControlImage") != null, 20);
            Assert.Null(game.Find(Board + "/Role/CurrentControlImage"));
            // The dice panel coming back with DickButton selected means it is now 2P's turn.
            game.Until(() => game.Find(Board + "/UI_DiceOrCard") != null && game.Selected.name == "DickButton");
            game.Press(KeyCode.Return);          // 2P rolls
            // Done once the server has recorded two GameBeatRequest messages after 2P's press.
            game.Until(() => game.Server.Received.OfType<GameBeatRequest>().Count() == 2);
        }
    }

    [Fact]
    public void HomeEndScreenShowsTheWinner()
    {
        using (GameRun game = new GameRun())
        {
            game.Server.MaxRounds = 1;
            // Queued in seat order: 1P takes 9, 2P takes 5, and with one round the game then ends.
            game.Server.Rolls.Enqueue(9);        // 1P goes to prison
            game.Server.Rolls.Enqueue(5);        // 2P finds a treasure and ends the richer
            StartTwoPlayerMatch(game);
            // Each pass waits for the current seat's dice button and rolls, first 1P, then 2P.
            for (int seat = 0; seat < 2; seat++)
            {
                game.Until(() => game.Find(Board + "/UI_DiceOrCard") != null && game.Selected.name == "DickButton", 20);
                game.Press(KeyCode.Return);
            }
            game.Until(() => game.Find(Board + "/UI_HomeGameEnd") != null, 20);
            // the winner's picture: 2P's role, BossCai
            Assert.Equal("BossCai", game.Find(Board + "/UI_HomeGameEnd/Image_Loser/MLoseOrWin/Image").GetComponent<Image>().sprite.name);
            // Return on the end screen must bring back the hall panel.
            game.Press(KeyCode.Return);
            game.Until(() => game.Find(GameRun.Hall + "/UI_Hall") != null);
        }
    }

    [Fact]
    public void StartWithNoPlaysLeftOpensTheShopInsteadOfMatching()
    {
        using (GameRun game = new GameRun())
        {
            // With no plays left, opening the setup shows the plays shop at once, with Product
            // selected.
            game.Server.AccountPlays = 0;
            OpenSetup(game);
            // the plays shop opens at once; closed, it opens again on Start
            Assert.Equal("Product", game.Selected.name);
            game.Press(KeyCode.Escape);
            // Escape closes the shop at once, so this is checked without a wait.
            Assert.Null(game.Find(GameRun.Hall + "/UI_Shop"));
            PickTwo(game);
            // PickTwo ends by pressing Start, which must open the shop again and send no match
            // request.
            game.Until(() => game.Find(GameRun.Hall + "/UI_Shop") != null);
            Assert.Empty(game.Server.Received.OfType<MatchHomeRequest>());
        }
    }

    [Fact]
    public void StartIsOffOnTheNextVisitUntilEveryPlayerHasPicked()
    {
        using (GameRun game = new GameRun())
        {
            OpenSetup(game);
            // The first visit picks the count and both roles, then leaves by the button below
            // BtyMatch instead of starting.
            game.Press(KeyCode.Return);          // 2 players
            game.Press(KeyCode.Return);
            game.Press(KeyCode.Return);
            Assert.Equal("BtyMatch", game.Selected.name);
            // Without this pause the first-time hint would still hold OK and the press would be
            // lost.
            game.Wait(1.5);                      // the first-time hint locks OK a moment
            game.Press(KeyCode.DownArrow);
            game.Press(KeyCode.Return);          // Return
            // Each pass returns to the hall, opens setup again and waits for OkButton; the second
            // pass stops there so PickTwo can run.
            for (int visit = 0; visit < 2; visit++)
            {
                game.Until(() => game.Find(GameRun.Hall + "/UI_Hall") != null && game.Selected != null && game.Selected.name == "BtyStart");
                game.Press(KeyCode.DownArrow);
                game.Press(KeyCode.Return);
                game.Until(() => game.Selected != null && game.Selected.name == "OkButton");
                if (visit == 1) break;
                // On the first revisit these presses come before any role is picked: they must
                // send no match request, and the next pass expects the hall again.
                for (int i = 0; i < 3; i++) game.Press(KeyCode.DownArrow);
                game.Press(KeyCode.Return);
                game.Wait(1);
                Assert.Empty(game.Server.Received.OfType<MatchHomeRequest>());
            }
            PickTwo(game);
            game.Until(() => game.Server.Received.OfType<MatchHomeRequest>().Any());
            // After picking anew, the match request carries roles 1 and 2, the first two roles.
            Assert.Equal(new[] { 1, 2 }, game.Server.Received.OfType<MatchHomeRequest>().Single().HomeRoleList);
        }
    }

    [Fact]
    public void ControlDicePanelShowsOnlyTheNumbersOfferedThisTime()
    {
        // The trailing slash lets each check add a child name, such as Dice_3/BtyDice_3.
        const string Numbers = Board + "/UI_CtrollDice/Viewport/Content/";
        using (GameRun game = new GameRun())
        {
            StartTwoPlayerMatch(game);
            for (int seat = 0; seat < 2; seat++)
            {
                game.Until(() => game.Find(Board + "/UI_DiceOrCard") != null && game.Selected.name == "DickButton", 20);
                game.Press(KeyCode.UpArrow);
                game.Press(KeyCode.LeftArrow);
                game.Press(KeyCode.LeftArrow);
                game.Press(KeyCode.Return);      // the control dice card
                game.Until(() => game.Selected != null && game.Selected.name == "BtyDice_1");
                // The second seat only opens the panel; its contents are checked after the loop.
                if (seat == 1) break;
                // 1P is offered all numbers, up to 6.
                Assert.NotNull(game.Find(Numbers + "Dice_6/BtyDice_6"));
                // Four Rights move from BtyDice_1 to BtyDice_5, the five steps.
                for (int i = 0; i < 4; i++) game.Press(KeyCode.RightArrow);
                game.Press(KeyCode.Return);      // 1P takes five steps, to a treasure
                // Set after 1P's choice so only 2P's offer is limited to 3.
                game.Server.ControlNumbers = 3;
            }
            Assert.NotNull(game.Find(Numbers + "Dice_3/BtyDice_3"));
            Assert.Null(game.Find(Numbers + "Dice_4/BtyDice_4"));
            // Dice_3 present but Dice_4 and Dice_6 absent shows the panel was rebuilt with just
            // the three offered, not left with 1P's six.
            Assert.Null(game.Find(Numbers + "Dice_6/BtyDice_6"));
        }
    }

    [Fact]
    public void TalentMarketShowsOnlyTheJobsOfferedThisTime()
    {
        // The trailing slash lets each check add a job name, such as Work_1.
        const string Jobs = Board + "/UI_Talentmarket/WorkBG/Content/";
        using (GameRun game = new GameRun())
        {
            // Seats alternate, so 1P rolls 12 then 6 and 2P rolls 12 then 6; both reach a total of
            // 18.
            foreach (int roll in new[] { 12, 12, 6, 6 }) game.Server.Rolls.Enqueue(roll);
            StartTwoPlayerMatch(game);
            for (int turn = 0; turn < 4; turn++)
            {
                game.Until(() => game.Find(Board + "/UI_DiceOrCard") != null && game.Selected.name == "DickButton", 20);
                game.Press(KeyCode.Return);
                if (turn == 3) break;
                // The first two rolls land on land offers, refused by Right then Return.
                if (turn < 2)
                {
                    game.Until(() => game.Selected != null && game.Selected.name == "BuyButton", 20);
                    game.Press(KeyCode.RightArrow);
                    game.Press(KeyCode.Return);  // no, thanks
                    continue;
                }
                // On 1P's second roll the talent market offers at least three jobs; 1P takes the
                // first, then the server is told to offer one.
                game.Until(() => game.Find(Jobs + "Work_3") != null, 20);
                game.Press(KeyCode.Return);      // 1P takes the first job
                game.Server.JobsOffered = 1;
            }
            game.Until(() => game.Find(Jobs + "Work_1") != null, 20);
            Assert.Null(game.Find(Jobs + "Work_2"));
            // 2P's market shows only Work_1, so the earlier jobs were not left over.
            Assert.Null(game.Find(Jobs + "Work_3"));
        }
    }

    /// <summary>From the hall: home mode, 2 players, 1P and 2P take the first two roles, Start.</summary>
    static void StartTwoPlayerMatch(GameRun game)
    {
        OpenSetup(game);
        PickTwo(game);
        game.Until(() => game.Find(Board) != null);
        // The match must carry roles 1 and 2, the first two, in seat order.
        Assert.Equal(new[] { 1, 2 }, game.Server.Received.OfType<MatchHomeRequest>().Single().HomeRoleList);
    }

    static void OpenSetup(GameRun game)
    {
        // Enters the hall, closes the task popup and the free-match hint, then moves down to the
        // Tutorial button, which opens the home setup.
        game.EnterHall();
        game.Until(() => game.Find(GameRun.Hall + "/UI_Task") != null);
        game.Press(KeyCode.Escape);              // closes the task popup
        game.Until(() => game.Find(GameRun.Hall + "/UI_Hall/NewGuideHolder/NoticeFreMatch") != null);
        game.Press(KeyCode.UpArrow);             // closes the hint
        game.Press(KeyCode.DownArrow);
        Assert.Equal("Tutorial", game.Selected.name);
        game.Press(KeyCode.Return);
        // Waits until the setup hint is shown and the wait box gone, so the next presses reach the
        // setup.
        game.Until(() => game.Find(Setup + "/NewGuide/SeleadTypeNotice") != null && game.Find(GameRun.WaitBox) == null);
        // The hint ignores presses for a moment, so the first press of PickTwo would otherwise be
        // lost.
        game.Wait(1.5);                          // the hint listens after a moment
    }

    static void PickTwo(GameRun game)
    {
        // Starts on the OkButton inside the 2P group, the focus that OpenSetup leaves.
        Assert.Equal("OkButton", game.Selected.name);
        Assert.Equal("2P", game.Selected.transform.parent.name);
        game.Press(KeyCode.Return);              // 2 players (and the hint closes)
        // The prompt names the seat picking; Card2 in the preview shows a role's cards are listed.
        Assert.Equal("1P选择角色", game.Text(Setup + "/Prewar/Image/Text"));
        Assert.NotNull(game.Find(Setup + "/Prewar/Camera/Model/CardPreview/Card2"));
        // Each Return takes the role under the focus, first for 1P, then for 2P, after which focus
        // moves to BtyMatch.
        game.Press(KeyCode.Return);
        Assert.Equal("2P选择角色", game.Text(Setup + "/Prewar/Image/Text"));
        game.Press(KeyCode.Return);
        Assert.Equal("BtyMatch", game.Selected.name);
        // Without this pause the first-time hint would still hold OK, and the Start press would be
        // lost.
        game.Wait(1.5);                          // the first-time hint locks OK a moment
        game.Press(KeyCode.Return);
    }
}
