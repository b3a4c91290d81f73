/*
 * Checks the puzzle rules beneath the scenes: drag thresholds and one move per gesture, empty and
 * broken tiles, the shuffle, win conditions for all 80 levels, season ranges, tools with no uses
 * left, the timer racing a win, unlock order, the level JSON reader and the interstitial ad gate.
 * Drag and EndDrag call a block's EventListener directly so one gesture can carry several deltas,
 * and PinnedBoard gives the fixed unshuffled level_13 layout used by the board rule tests.
 */
using System.Linq;
using LitJson;
using MadLevelManager;
using UnityEngine;
using UnityEngine.EventSystems;
using Xunit;

public class RuleTests : GameTest
{
    static void Drag(int block, float dx, float dy)
    {
        // The delta is passed straight in, so several calls before EndDrag count as one gesture.
        Block(block).GetComponent<EventListener>().OnDrag(new PointerEventData { delta = new Vector2(dx, dy) });
    }

    static void EndDrag(int block)
    {
        Block(block).GetComponent<EventListener>().OnEndDrag(new PointerEventData());
    }

    /// <summary>level_13 unshuffled: the pin is block 0 at (0,0), the empty block 8 at (2,2).</summary>
    static void PinnedBoard()
    {
        Start("level_13");
        Run("wait 0.1");
        Unshuffle();
    }

    [Fact]
    public void DragSwapsOnlyIntoAnEmptyNeighbourOncePerGesture()
    {
        PinnedBoard();
        // Block 2 would leave the board, block 4's right neighbour is a tile, block 0 is the pin,
        // and a delta of 15 is below the threshold, so none of them move.
        Run("drag block_2 20 0", "drag block_4 20 0", "drag block_0 20 0", "drag block_5 0 -15");
        Assert.Equal((0, 2), Cell(2));
        Assert.Equal((1, 1), Cell(4));
        Assert.Equal((0, 0), Cell(0));
        Assert.Equal((1, 2), Cell(5));
        Drag(5, 0, -20);
        Drag(5, 0, 20);
        // Down (-20) moves block 5 into the empty (2,2); the up drag in the same gesture is
        // ignored.
        Assert.Equal((2, 2), Cell(5));
        EndDrag(5);
        // After EndDrag a new gesture may move block 5 again, back up to (1,2).
        Drag(5, 0, 20);
        Assert.Equal((1, 2), Cell(5));
    }

    [Fact]
    public void EmptiesNeverSwapWithPinsOrEachOtherButTilesFillABrokenTile()
    {
        PinnedBoard();
        // Swapping puts the empty block 8 at (0,1), next to the pin at (0,0).
        GameLogicController.Instance.ExchageBlocks(Block(8), Block(1));
        // Left would reach the pin, so the empty stays at (0,1); up then swaps it with the tile at
        // (1,1).
        Block(8).TranslateHideBlock(Vector2.left);
        Assert.Equal((0, 1), Cell(8));
        Block(8).TranslateHideBlock(Vector2.up);
        Assert.Equal((1, 1), Cell(8));
        MagicObjectController.GetInstance().BoomBlock(Block(7));
        // Block 7 at (2,1) is now broken and counts as empty, so the empty cannot move into it.
        Block(8).TranslateHideBlock(Vector2.up);
        Assert.Equal((1, 1), Cell(8));
        // A tile may move into a broken cell: block 6 goes from (2,0) to (2,1).
        Run("drag block_6 20 0");
        Assert.Equal((2, 1), Cell(6));
    }

    [Fact]
    public void ShuffleMovesLevel01OneStepLeaves44And63AndScramblesTheOthers()
    {
        Start("level_01");
        Assert.Equal((1, 0), Cell(4));
        Assert.Equal((1, 1), Cell(3));
        foreach (string level in new[] { "level_44", "level_63" })
        {
            Start(level);
            // Unshuffled, block i sits at row i/3, column i%3, e.g. block 5 at (1,2).
            Assert.All(Enumerable.Range(0, 9), i => Assert.Equal((i / 3, i % 3), Cell(i)));
        }
        Start("level_02");
        Assert.Contains("STEP:10", Printed());
        // At least one block of level_02 must be off its home cell.
        Assert.Contains(Enumerable.Range(0, 9), i => Cell(i) != (i / 3, i % 3));
    }

    [Fact]
    public void EveryLevelIsWonFromItsStartExceptTheMovedAndEmptyRules()
    {
        int[] notWonAtStart = { 37, 44, 63, 75 };
        for (int level = 1; level <= 80; level++)
        {
            Start("level_" + level.ToString("00"));
            Unshuffle();
            // The win check must hold on the unshuffled board for every level except the four
            // listed.
            Assert.True(LevelVectoryManager.GetInstance().IsGameWin(level) != notWonAtStart.Contains(level), "level " + level);
        }
        Start("level_01");
        Assert.False(LevelVectoryManager.GetInstance().IsGameWin(1));
        // Level 81 lies past the last level and never counts as won.
        Assert.False(LevelVectoryManager.GetInstance().IsGameWin(81));
    }

    /// <summary>level_44 is not shuffled; these 14 moves, a shortest way to its rule, win it.</summary>
    [Fact]
    public void Level44IsWonByMovingTiles()
    {
        Start("level_44");
        Run("drag block_5 -20 0",
            "drag block_2 0 -20",
            "drag block_1 20 0",
            "drag block_5 0 20",
            "drag block_7 0 20",
            "drag block_8 -20 0",
            "drag block_2 0 -20",
            "drag block_1 0 -20",
            "drag block_5 20 0",
            "drag block_7 0 20",
            "drag block_1 -20 0",
            "drag block_2 0 20",
            "drag block_8 20 0",
            "drag block_6 20 0");
        Run("wait 11");
        Assert.True(Active("Letter"));
    }

    [Theory]
    [InlineData(20, Season.Spring)]
    [InlineData(21, Season.Summer)]
    [InlineData(40, Season.Summer)]
    [InlineData(41, Season.Autumn)]
    [InlineData(60, Season.Autumn)]
    [InlineData(61, Season.Winter)]
    [InlineData(80, Season.Winter)]
    public void SeasonRanges(int level, Season season)
    {
        // Seasons run 1–20 spring, 21–40 summer, 41–60 autumn, 61–80 winter; every level here has
        // two digits, so no zero padding is needed.
        Start("level_" + level);
        Assert.Equal(season, GameLogicController.Instance.GetCurrentSeason());
    }

    [Fact]
    public void ToolsWithNoneLeftOnlyClick()
    {
        Start("level_05");
        MagicObjectController tools = MagicObjectController.GetInstance();
        tools.clock_num = tools.hammer_num = tools.trophy_num = 0;
        Run("wait 0.1", "click tools_button");
        // The earlier output is read and dropped so the count below covers only the three tool
        // clicks.
        Printed();
        Run("click hammer", "click clock", "click trophy", "wait 0.5");
        // Splitting on the marker gives one more piece than it has occurrences, so 3 clicks give 4
        // pieces.
        Assert.Equal(3, Printed().Split("[sound] click").Length - 1);
        Assert.False(tools.GetBoom());
        Assert.False(Active("clock_window"));
        Assert.False(Active("Letter"));
        Assert.True(MadLevelProfile.IsLocked("level_05"));
        Assert.Equal("120", Get<UnityEngine.UI.Text>("Background/Time").text);
    }

    [Fact]
    public void TimeUpBeforeAWinBlocksTheWinAndAfterAWinIsIgnored()
    {
        Start("level_01");
        // Once time is up, the winning move no longer wins.
        Run("wait 121", "drag block_4 20 0", "wait 11");
        Assert.Equal(1f, ScaleOf("FailPanel"));
        Assert.False(Active("Letter"));
        Start("level_01");
        Run("drag block_4 20 0", "wait 1");
        // Cutting 200 seconds after the winning move runs the clock out during the win sequence,
        // which is ignored.
        TimerCountDown.Instance.AddTime(-200);
        Run("wait 11");
        Assert.Equal(0f, ScaleOf("FailPanel"));
        Assert.True(Active("Letter"));
    }

    [Fact]
    public void LevelsUnlockInTheOrderTheyAreDone()
    {
        Assert.Equal("level_01", MadLevel.FindFirstLockedLevelName());
        Start("level_05");
        MadlevelOption.GetInstance().LevelComplete();
        Run("wait 0.1");
        Assert.Equal("level_06", Scene);
        Assert.False(MadLevelProfile.IsLocked("level_05"));
        // Finishing level_05 unlocks only that level, so level_01 stays the first locked one.
        Assert.Equal("level_01", MadLevel.FindFirstLockedLevelName());
        Start("level_80");
        MadlevelOption.GetInstance().LevelComplete();
        Run("wait 0.1");
        // Level 80 has no next level, so finishing it stays in its scene.
        Assert.Equal("level_80", Scene);
        Assert.False(MadLevelProfile.IsLocked("level_80"));
    }

    [Fact]
    public void ALevelMissingFromTheJsonHasNoTiles()
    {
        var asset = new TextAsset { text = "{\"level_01\":[1,2,3,99,4,5,6,7,8]}" };
        Assert.Equal(9, LevelSettingManager.Instance().AnalysislevelSettingJson("level_01", asset).Length);
        // A level with no key in the JSON gets null instead of an array.
        Assert.Null(LevelSettingManager.Instance().AnalysislevelSettingJson("level_02", asset));
        Assert.Null(LevelSettingManager.Instance().AnalysisGirlPositionJson("level_81", asset));
    }

    [Fact]
    public void InterstitialGatesNeedBothRoundsAndTime()
    {
        var config = new AdsUtils.InterAdConfig { roundInterval = 3, timeInterval = 60 };
        config.AddRound();
        config.AddRound();
        Engine.Run(61);
        // Two rounds are not enough even after 61 seconds; the third round opens the gate.
        Assert.False(config.Enable());
        config.AddRound();
        Assert.True(config.Enable());
        config.Reset();
        config.AddRound();
        config.AddRound();
        config.AddRound();
        // After Reset three rounds alone do not pass; 60 further seconds make it pass.
        Assert.False(config.Enable());
        Engine.Run(60);
        Assert.True(config.Enable());
    }
}
