/*
 * UI-driven tests of the new-player tutorial: EnterTutorial walks a fresh GameRun from the hall
 * through role selection's hints onto the tutorial board, and the tests then check the board's
 * players and first roll, or leaving it with Escape. Each step waits for the next hint object by
 * path before pressing a key, with fixed Wait pauses before some presses.
 */
using UnityEngine;
using Xunit;

public class TutorialTests
{
    const string Board = "Main/UIRoot/UI_Canvas/UI_Interface_1(Clone)";
    const string Hint = GameRun.Hall + "/UI_RolePrewar/NewGuide/";

    /// <summary>A new user: hall → free match → OK to the tutorial offer → role select's hints → Match.</summary>
    static void EnterTutorial(GameRun game)
    {
        game.PressFreeMatch();
        game.Press(KeyCode.Return);              // OK to "enter the tutorial?"
        game.Until(() => game.Find(Hint + "SeleadRoleNotice") != null);
        game.Wait(1.5);
        game.Press(KeyCode.DownArrow);           // role, then skin
        game.Until(() => game.Find(Hint + "SeleadSkinNotice") != null);
        game.Press(KeyCode.DownArrow);
        game.Until(() => game.Find(Hint + "SeleadCardNotice") != null);
        game.Wait(1.5);
        game.Press(KeyCode.Return);              // buy the card package, OK
        game.Press(KeyCode.Return);
        game.Until(() => game.Find(Hint + "LookCardNotice") != null);
        game.Press(KeyCode.DownArrow);
        game.Until(() => game.Find(Hint + "SeleadButtonNotice") != null);
        game.Wait(1.5);
        game.Press(KeyCode.Return);              // Match
        // The board counts as ready once the dice-or-card panel exists and selection rests on
        // DickButton, so the next keys act on it.
        game.Until(() => game.Find(Board + "/UI_DiceOrCard") != null && game.Selected.name == "DickButton");
    }

    [Fact]
    public void TutorialBoardHasTwoPlayersAndTheFirstRollMovesOneStep()
    {
        using (GameRun game = new GameRun())
        {
            EnterTutorial(game);
            Assert.Equal(UserInfo.Instance.nickName, game.Text(Board + "/Role/UserInfo/NameText"));
            // Only RoleAI_1 exists: the tutorial match has the user and a single AI.
            Assert.NotNull(game.Find(Board + "/RoleAI_1"));
            Assert.Null(game.Find(Board + "/RoleAI_2"));
            // the role introduction: six hints, each closed by a direction key
            game.Until(() => game.Find(Board + "/Guide/Notice_RoleInfo/IntroducePrision") != null);
            // Each of the six hints gets half a second before its DownArrow.
            for (int i = 0; i < 6; i++) { game.Wait(0.5); game.Press(KeyCode.DownArrow); }
            game.Until(() => game.Find(Board + "/Guide/Notice_LandBuy/IntroduceDick") != null);
            game.Press(KeyCode.Return);
            game.Until(() => game.Find(Board + "/Guide/Notice_LandBuy/LandBuyGuide") != null);
            // After Return and the land-buy guide, the user's player stands on block index 1, one
            // step on.
            Assert.Equal(1, PlayerManager.Instance.getPlayer(UserInfo.Instance.uid).currentBlockIndex());
        }
    }

    [Fact]
    public void BackThenOkLeavesTheTutorialForTheHallAndMarksItDone()
    {
        using (GameRun game = new GameRun())
        {
            EnterTutorial(game);
            game.Press(KeyCode.Escape);
            // Escape brings a confirmation up on the secondary canvas, and Return accepts it.
            Assert.Equal("确定退出新手引导?", game.Text("Main/UIRoot/SecondaryCanvas/UIComom(Clone)/Text"));
            game.Press(KeyCode.Return);
            game.Until(() => game.Find(GameRun.Hall + "/UI_Hall") != null);
            Assert.Null(game.Find(Board));
            // Leaving clears both first-time flags, so neither the tutorial game nor the Work
            // guide counts as first again.
            Assert.False(GuideHallManger.Instance.isFrist("LogicGuideGame"));
            Assert.False(GuideHallManger.Instance.isFrist("Work"));
        }
    }
}
