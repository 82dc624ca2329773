/*
 * Drives the single-player flow by key presses on a GameRun and its scripted server: tutorial
 * prompt, role and card package choice, matching, dice rolls, land purchase and the end screen
 * back to the hall. The helpers chain in a fixed order: ToRoleSelect leaves the first role button
 * selected, Match expects to reach BtyMatch from there, and ToBoard joins them with three Down
 * presses. The server's Rolls queue and MaxRounds are set before the presses that use them.
 * Assertions read UI text by scene path, the requests the server recorded, and the managers'
 * state, and each test builds its own GameRun inside using.
 */
using System.Linq;
using Monopoly;
using UnityEngine;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Scene paths shared by the assertions; Hud is the player's info panel under the board, and
    /// the names must match the objects exactly, including "(Clone)".
    /// </summary>
    const string Prewar = GameRun.Hall + "/UI_RolePrewar/Prewar";
    const string Board = "Main/UIRoot/UI_Canvas/UI_Interface(Clone)";
    const string Hud = Board + "/Role/UserInfo";

    /// <summary>Hall → free match → Cancel on the tutorial offer → role select, the first role selected.</summary>
    static void ToRoleSelect(GameRun game)
    {
        game.Server.BotStepMs = 20;
        game.PressFreeMatch();
        // Checks that the tutorial offer is on screen before the two presses that answer it, so a
        // missing dialog fails here rather than in the later waits.
        Assert.Equal("确定进入新手教学吗?", game.Text("Main/UIRoot/SecondaryCanvas/UIComom(Clone)/Text"));
        game.Press(KeyCode.RightArrow);
        game.Press(KeyCode.Return);              // Cancel
        // Until polls until the predicate holds; the role button being selected marks that role
        // select has taken focus.
        game.Until(() => game.Selected != null && game.Selected.name == "BtyRole(Clone)");
    }

    /// <summary>From role select: Match, then the board until the dice panel has the focus.</summary>
    static void Match(GameRun game)
    {
        game.Until(() => game.Selected != null && game.Selected.name == "BtyMatch");
        game.Press(KeyCode.Return);
        // Only the slower waits, for the board and for turn changes, pass a second argument, here
        // 20.
        game.Until(() => game.Selected != null && game.Selected.name == "DickButton", 20);
    }

    /// <summary>The player's piece stands on the path node of this block (height aside).</summary>
    static void AssertPieceOn(int block)
    {
        Vector3 piece = PlayerManager.Instance.getActor().playerController().transform.position;
        Vector3 node = MapManager.Instance.getTransform(block, MapManager.NodeType.NT_Path).position;
        // Only the horizontal distance counts and must be under 0.5: piece (3, 1.2, 4) and node
        // (3.3, 0, 4.2) differ by (0.3, 0.2), magnitude 0.36, so it passes; on failure both
        // positions are printed.
        Assert.True(new Vector3(piece.x - node.x, 0, piece.z - node.z).magnitude < 0.5f, piece + " " + node);
    }

    static void ToBoard(GameRun game)
    {
        ToRoleSelect(game);
        for (int i = 0; i < 3; i++) game.Press(KeyCode.DownArrow);     // skin, card package, Match
        Match(game);
    }

    [Fact]
    public void ChosenRoleAndPaidCardPackageGoIntoAMatchThatShowsTheHud()
    {
        using (GameRun game = new GameRun())
        {
            ToRoleSelect(game);
            // Right moves to the second role; its name and BossCai model are checked here and
            // match RoleModelID 2 and getModelName later.
            game.Press(KeyCode.RightArrow);
            Assert.Equal("财老板", game.Text(Prewar + "/Image_Name/Role_Name"));
            Assert.NotNull(game.Find(Prewar + "/Camera/Model/BossCai(Clone)"));
            // Two Downs then Return open the card package choice; Right and Return then pick a
            // package and answer its purchase prompt.
            game.Press(KeyCode.DownArrow);
            game.Press(KeyCode.DownArrow);
            game.Press(KeyCode.Return);
            game.Press(KeyCode.RightArrow);
            game.Press(KeyCode.Return);          // "buy the package?" Cancel: it can be chosen again
            // Queued before the OK press so the payment that OK starts is answered as paid.
            AndroidDevice.AnswerNextPayAsPaid();
            game.Press(KeyCode.Return);
            game.Press(KeyCode.Return);          // "buy the package?" OK
            // The package panel shows two cards once paid, the same count sent as CardList; the
            // next wait lets the panel close before moving on.
            game.Until(() => game.Find(Prewar + "/UIShowCardPackage/Image") != null
                && game.Find(Prewar + "/UIShowCardPackage/Image").transform.childCount == 2);
            game.Until(() => game.Find(Prewar + "/UIShowCardPackage") == null);
            game.Press(KeyCode.DownArrow);
            Match(game);

            // Single also fails if more than one match request was sent.
            MatchGameRequest match = game.Server.Received.OfType<MatchGameRequest>().Single();
            Assert.Equal(2, match.RoleModelID);
            Assert.Equal(2, match.CardList.Count);
            // The HUD name must equal the name sent when the role was created; coins start at 150万
            // and energy full at 30/30.
            Assert.Equal(game.Server.Received.OfType<Logon.CreateRoleRequest>().Single().Name, game.Text(Hud + "/NameText"));
            Assert.Equal("150万", game.Text(Hud + "/CoinInfo/CoinText"));
            Assert.Equal("30/30", game.Text(Hud + "/EnergyInfo/EnergyText"));
            Assert.Equal("BossCai", PlayerManager.Instance.getActor().getModelName());
            Assert.Empty(Host.Errors);
        }
    }

    [Fact]
    public void RollMovesThePieceByTheServersCountAndReportsTheArrival()
    {
        using (GameRun game = new GameRun())
        {
            ToBoard(game);
            // The scripted server answers the next roll with 3, so the piece must end on block 3.
            game.Server.Rolls.Enqueue(3);
            game.Press(KeyCode.Return);
            // The buy panel appears on arrival at a free block, so its presence marks the end of
            // the move.
            game.Until(() => game.Find(Board + "/UI_House_Space/BuyHouseBG") != null);
            // one after the dice animation, one when the piece reached its node
            Assert.Equal(2, game.Server.Received.OfType<NextActionRequest>().Count());
            AssertPieceOn(3);
            // Energy falls from 30 to 26 after this one roll.
            Assert.Equal("26/30", game.Text(Hud + "/EnergyInfo/EnergyText"));
        }
    }

    [Fact]
    public void CancelOnTheLeavePromptLeavesTheControlDicePanelWorking()
    {
        using (GameRun game = new GameRun())
        {
            ToBoard(game);
            // Up, Left, Left then Return pick the control dice card, whose panel first selects
            // BtyDice_1.
            game.Press(KeyCode.UpArrow);
            game.Press(KeyCode.LeftArrow);
            game.Press(KeyCode.LeftArrow);
            game.Press(KeyCode.Return);          // the control dice card
            game.Until(() => game.Selected != null && game.Selected.name == "BtyDice_1");
            // Escape opens the leave prompt over the dice panel; the test then checks that Cancel
            // gives focus back so Right moves from 1 to 2.
            game.Press(KeyCode.Escape);
            Assert.Equal("你确定退出游戏吗?", game.Text("Main/UIRoot/SecondaryCanvas/UIComom(Clone)/Text"));
            game.Press(KeyCode.RightArrow);
            game.Press(KeyCode.Return);          // Cancel
            game.Press(KeyCode.RightArrow);
            game.Press(KeyCode.Return);          // two steps
            game.Until(() => game.Find(Board + "/UI_House_Space/BuyHouseBG") != null);
            // Number 2 sent and the piece on block 2 show the choice made after the prompt took
            // effect.
            Assert.Equal(2, game.Server.Received.OfType<ControlCardSelectRequest>().Single().Number);
            AssertPieceOn(2);
        }
    }

    [Fact]
    public void BuyingTheOfferedLandMakesItThePlayers()
    {
        using (GameRun game = new GameRun())
        {
            ToBoard(game);
            // A roll of 1 lands on block 1, which is offered for 10万.
            game.Server.Rolls.Enqueue(1);
            game.Press(KeyCode.Return);
            game.Until(() => game.Selected != null && game.Selected.name == "BuyButton");
            Assert.Equal("￥10万", game.Text(Board + "/UI_House_Space/BuyHouseBG/BlueBG/BuyText/BuyTextNumber"));
            game.Press(KeyCode.Return);
            // The house count turning 1 marks the purchase done; coins then drop by the 10万 price,
            // from 150万 to 140万.
            game.Until(() => game.Text(Hud + "/HouseInfo/HouseText") == "1");
            Assert.Equal(1, game.Server.Received.OfType<LandBuyRequest>().Single().LandIndex);
            Assert.Equal("140万", game.Text(Hud + "/CoinInfo/CoinText"));
            // The block's OwerID must be this user's uid, and the offer panel must be gone.
            Assert.Equal(UserInfo.Instance.uid, MapManager.Instance.getBuildingByIndex(1).info().OwerID);
            Assert.Null(game.Find(Board + "/UI_House_Space/BuyHouseBG"));
        }
    }

    [Fact]
    public void EndGameShowsTheEndScreenAndOkReturnsToARefreshedHall()
    {
        using (GameRun game = new GameRun())
        {
            // One round only, so the end screen follows the prisoner's turn.
            game.Server.MaxRounds = 1;
            ToBoard(game);
            game.Server.Rolls.Enqueue(9);        // prison: no choice to make
            game.Press(KeyCode.Return);
            // Waits for the prison notice with its full 30-second text before waiting for the end
            // screen.
            game.Until(() => game.Find(Hud + "/PrisionInfo") != null && game.Text(Hud + "/PrisionInfo/PrisionText") == "监禁中，剩余时间：30秒");
            game.Until(() => game.Find(Board + "/UI_GameEnd") != null, 20);
            // The end screen must focus its back-to-hall button; the total stays at the starting
            // 150万.
            Assert.Equal("BackHallButton", game.Selected.name);
            Assert.Equal("总共：150万", game.Text(Board + "/UI_GameEnd/Image_Loser/InfoBG/TotalMoneyText"));
            // Requests before this count are skipped, so only those sent after pressing OK are
            // checked.
            int before = game.Server.Received.Count;
            game.Press(KeyCode.Return);
            game.Until(() => game.Find(GameRun.Hall) != null && game.Server.Received.Skip(before).OfType<UpdateRankInfoRequest>().Any());
            // Exactly one user info update and at least one rank update follow the return to the
            // hall.
            Assert.Single(game.Server.Received.Skip(before).OfType<UpdateUserInfoRequest>());
            // After a second the board UI must be destroyed and no errors logged.
            game.Wait(1);
            Assert.Null(game.Find(Board));
            Assert.Empty(Host.Errors);
        }
    }
}
