/*
 * Drives the level scenes through GameTest's scripted commands and checks board setup, tile moves,
 * the win and time-up flows, tools, pausing, the award, seasons, the story, the letter, the back
 * key and the test panel. Each test opens a scene with Start, feeds Run strings such as drag,
 * click, wait, key, type and net, then reads object state, the current scene name and the printed
 * log. The helpers above the tests share lookups: TimeText reads the countdown label, SpriteShown
 * tells whether a block's sprite child is active, and WinLevel01 plays level_01's winning move and
 * waits out the win sequence.
 */
using System.Linq;
using MadLevelManager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelSceneTests : GameTest
{
    static string TimeText()
    {
        return Get<Text>("Background/Time").text;
    }

    static bool SpriteShown(int block)
    {
        // A hidden sprite child is how an empty or broken block shows on the board.
        return Block(block).transform.Find("sprite").gameObject.activeSelf;
    }

    /// <summary>level_01 is won by dragging its one displaced tile back.</summary>
    static void WinLevel01()
    {
        // Block 4 starts at (1,0) beside the empty block 3 at (1,1), so one rightward drag
        // finishes the board; the 11-second wait covers the walk and letter animations.
        Run("drag block_4 20 0", "wait 11");
    }

    [Fact]
    public void BoardBuildsNineTilesWithTheEmptyHiddenAndThePinShown()
    {
        Start("level_13");
        Run("wait 0.1");
        Assert.Equal(9, Find("TileObjects").transform.childCount);
        // Only block 8, the empty one, has its sprite hidden out of the nine.
        Assert.Equal(new[] { 8 }, Enumerable.Range(0, 9).Where(i => !SpriteShown(i)));
        // Block 0 is the pin: it cannot move, shows its ding marker and stays at (0,0) through the
        // shuffle.
        Assert.True(Block(0).IsNoMove);
        Assert.True(Block(0).transform.Find("ding").gameObject.activeSelf);
        Assert.False(Block(1).transform.Find("ding").gameObject.activeSelf);
        Assert.Equal((0, 0), Cell(0));
        // The shuffle logs its step count, which differs between levels.
        Assert.Contains("STEP:65", Printed());
    }

    [Fact]
    public void MovingATileSwapsItWithTheEmptyNeighbour()
    {
        Start("level_01");
        Assert.Equal((1, 0), Cell(4));
        // A horizontal delta of 10 is below the drag threshold, so block 4 stays put; 20 is
        // enough.
        Run("drag block_4 10 0");
        Assert.Equal((1, 0), Cell(4));
        Run("drag block_4 20 0", "wait 0.4");
        Assert.Equal((1, 1), Cell(4));
        // Cells read as (row, column): block 4 moves from column 0 to column 1 and the empty block
        // 3 takes its old cell.
        Assert.Equal((1, 0), Cell(3));
        Assert.Equal(new Vector3(-2, 2, 0), Block(4).transform.localPosition);
    }

    [Fact]
    public void WinningWalksTheGirlToTheMailboxAndOpensTheLetter()
    {
        Start("level_01");
        WinLevel01();
        Assert.Equal(1f, ScaleOf("MaskPanel"));
        // The clock still reads 120 after the 11-second wait, so the win stops the countdown
        // straight away.
        Assert.Equal("120", TimeText());
        Assert.Equal(new Vector3(18, 638, 0), Find("Logics/Girl").transform.localPosition);
        Assert.Equal(-880f, Find("Logics/Boy").transform.localPosition.x);
        Assert.True(Active("Letter"));
        Assert.Equal(1f, ScaleOf("star_3"));
        string printed = Printed();
        Assert.Contains("[sound] throw_postcard", printed);
        Assert.Contains("[sound] win", printed);
        // The letter must be opened before the dialog and its next_button appear.
        Run("click open", "wait 0.4");
        Assert.False(Active("Letter"));
        Assert.True(Active("Dialog"));
        Run("click next_button");
        // Going on to the next level also marks level_01 as done in the profile.
        Assert.False(MadLevelProfile.IsLocked("level_01"));
        Assert.Equal("level_02", Scene);
    }

    [Fact]
    public void DialogReloadsAndGoesBackToSelect()
    {
        Start("level_01");
        WinLevel01();
        Run("click open", "wait 0.4", "click reload_button");
        Assert.Contains("[scene] level_01", Printed());
        Assert.False(Active("Letter"));
        // The reload puts the board back to its shuffled start, so the same winning move works
        // again.
        WinLevel01();
        Run("click open", "wait 0.4", "click Dialog/BackToSelect");
        Assert.Equal("Select", Scene);
    }

    [Fact]
    public void TimeUpOpensTheFailPanel()
    {
        Start("level_05");
        // 120 seconds run the clock to zero; the extra second lets the fail panel open.
        Run("wait 121");
        Assert.Equal("0", TimeText());
        Assert.Equal(1f, ScaleOf("FailPanel"));
        Assert.True(Active("NoLetter"));
        Assert.Contains("[sound] lost", Printed());
        Run("click NoLetter/reload");
        Assert.Contains("[scene] level_05", Printed());
        // The reload restarted the clock, so another full 121 seconds are needed before the fail
        // panel and its home button return.
        Run("wait 121", "click NoLetter/home");
        Assert.Equal("Start", Scene);
    }

    [Fact]
    public void ToolsHammerClockAndTrophy()
    {
        Start("level_13");
        Run("click tools_button");
        Assert.True(Active("ToolsUI/background"));
        Run("click hammer");
        Assert.True(Active("hammer_window"));
        Assert.True(Active("hammer/circle"));
        // The hammer does not break the pin: block 0 keeps its sprite, and the hammer is armed
        // again before block 2.
        Run("click TileObjects/block_0");
        Assert.True(SpriteShown(0));
        Run("click hammer", "click TileObjects/block_2");
        Assert.False(SpriteShown(2));
        Assert.True(Block(2).HideFlag);
        // Only the successful break uses a hammer, taking the count from 99 to 98.
        Assert.Equal(98, MagicObjectController.GetInstance().hammer_num);
        Assert.False(Active("hammer/circle"));
        Run("click clock");
        // The clock tool adds 60 seconds to the 120 still showing.
        Assert.Equal("180", TimeText());
        Assert.True(Active("clock_window"));
        Run("wait 2");
        Assert.False(Active("clock_window"));
        // The trophy wins the level outright, unlocking level_13 and using one trophy.
        Run("click trophy", "wait 0.5");
        Assert.True(Active("Letter"));
        Assert.False(MadLevelProfile.IsLocked("level_13"));
        Assert.Equal(98, MagicObjectController.GetInstance().trophy_num);
        Run("click tools_button");
        Assert.False(Active("ToolsUI/background"));
        // Running the clock out after a win leaves the letter up and never plays the lost sound.
        Run("wait 181");
        Assert.True(Active("Letter"));
        Assert.False(Active("NoLetter"));
        Assert.DoesNotContain("[sound] lost", Printed());
    }

    [Fact]
    public void PausingStopsTheTimerUntilTheWindowCloses()
    {
        Start("level_05");
        Run("click Background/Pause", "wait 2");
        Assert.True(Active("PausePanel"));
        Assert.Equal("120", TimeText());
        Run("click PausePanel/close", "wait 2");
        Assert.False(Active("PausePanel"));
        // Counting resumes only once the pause window closes, so the 2 seconds spent paused are
        // not lost.
        Assert.Equal("119", TimeText());
        Run("click Background/Reload");
        Assert.Contains("[scene] level_05", Printed());
        Run("click Background/BackToSelect");
        Assert.Equal("Select", Scene);
    }

    [Fact]
    public void AwardOnTheDialogGivesARandomTool()
    {
        Start("level_05");
        // The trophy skips play to reach the dialog; with the network off, the award button shows
        // the network panel instead.
        Run("click tools_button", "click trophy", "wait 0.5", "click open", "wait 0.4", "net off", "click mian_button");
        Assert.True(Active("ResultPanel/NetPanel"));
        Assert.False(Active("AwardPanel"));
        MagicObjectController tools = MagicObjectController.GetInstance();
        int before = tools.clock_num + tools.hammer_num + tools.trophy_num;
        Run("net on", "click mian_button");
        Assert.True(Active("AwardPanel"));
        Run("click AwardPanel/Mail", "wait 2.5");
        Assert.True(Active("AwardPanel/Panel"));
        Assert.Equal(before + 1, tools.clock_num + tools.hammer_num + tools.trophy_num);
        string[] icons = { "Panel/clock", "Panel/hammer", "Panel/trophy" };
        // The award shows exactly one tool: two of the three icons stay fully transparent.
        Assert.Equal(2, icons.Count(icon => Get<Image>(icon).color.a == 0f));
        Assert.Contains("[sound] get_award", Printed());
        Run("click AwardPanel/close", "wait 0.2");
        Assert.False(Active("AwardPanel"));
        // The award is given only once per dialog, so a second press does not reopen the panel.
        Run("click mian_button");
        Assert.False(Active("AwardPanel"));
    }

    [Fact]
    public void SeasonPicksMusicSpritesAndCap()
    {
        // Level 25 falls in the summer range, which sets the music, background and girl's cap.
        Start("level_25");
        Run("wait 0.1");
        Assert.Contains("[sound] bg_music_summer", Printed());
        Assert.Equal("bg_summer", Get<Image>("Container/Background").overrideSprite.name);
        Assert.True(Active("Girl/cap_summer"));
        Assert.False(Active("Girl/cap_spring"));
        Assert.Equal("25", Get<Text>("Level/Text").text);
    }

    [Fact]
    public void StoryShowsOnLevel01AndCloses()
    {
        Start("level_01");
        Assert.True(Active("TipsPanel/story"));
        // After 8.5 seconds the story has slid its last image to x 0 and its close button to y
        // -840.
        Run("wait 8.5");
        Assert.Equal(0f, Find("story/img03").transform.localPosition.x);
        Assert.Equal(-840f, Find("story/storyClose").transform.localPosition.y);
        Run("click storyClose");
        Assert.False(Active("TipsPanel/story"));
        // The story panel is shown only on level_01.
        Start("level_02");
        Assert.False(Active("TipsPanel"));
    }

    [Fact]
    public void LetterHasARandomContentAndDialogBackground()
    {
        Start("level_05");
        Run("click tools_button", "click trophy", "wait 0.5", "click open", "wait 0.4");
        string content = Get<Image>("Letter/content").overrideSprite.name;
        // The letter picks a random content sprite from three families and the dialog one of two
        // backgrounds.
        Assert.Matches("^(face|food|weather)_", content);
        Assert.Matches("^window_bg_(boy|girl)$", Get<Image>("ResultPanel/Dialog").overrideSprite.name);
    }

    [Fact]
    public void BackKeyOpensSelect()
    {
        Start("level_05");
        Run("key Escape");
        Assert.Equal("Select", Scene);
    }

    [Fact]
    public void TestPanelOpensTypedLevelAndRunsItsButtons()
    {
        Start("level_05");
        // A single digit is not accepted, so the scene stays; the field needs two digits such as
        // 07.
        Run("type Test/InputField 7", "click Test/next");
        Assert.Equal("level_05", Scene);
        Run("type Test/InputField 07", "click Test/next");
        Assert.Equal("level_07", Scene);
        // 81 lies past the last level, 80, so the scene stays on level_07.
        Run("type Test/InputField 81", "key KeypadEnter");
        Assert.Equal("level_07", Scene);
        Run("type Test/InputField 09", "key KeypadEnter");
        Assert.Equal("level_09", Scene);
        Run("click Test/load_next");
        Assert.Equal("level_10", Scene);
        Run("click Test/complete", "click Test/add_hammer");
        Assert.False(MadLevelProfile.IsLocked("level_10"));
        // The debug button adds 100 hammers to the starting 99.
        Assert.Equal(199, MagicObjectController.GetInstance().hammer_num);
        Run("click Test/reload");
        Assert.Contains("[scene] level_10", Printed());
    }
}
