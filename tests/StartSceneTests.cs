/*
 * Checks the start scene: the loading bar and state change to the start button, the play button,
 * the gift button offline and online with each video outcome, the link, and the back key. The gift
 * tests show the shared rule that clicking the mask closes whichever panel it covers.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StartSceneTests : GameTest
{
    [Fact]
    public void LoadingBarRunsToTheStartButtonThatSlidesThePanelIn()
    {
        Start("Start");
        // The bar starts near 0.7, to two decimals, and fills in about 3 seconds, when the state
        // turns from Load to Start.
        Assert.Equal(0.7f, Get<Slider>("load_slider").value, 2);
        Run("wait 2.5");
        Assert.Equal(GameState.Load, GameStateManager.Instance.current_state);
        Run("wait 0.5");
        Assert.Equal(GameState.Start, GameStateManager.Instance.current_state);
        Assert.True(Get<Slider>("load_slider").value >= 0.99f);
        Assert.False(Active("start_button"));
        Run("wait 1");
        // The start button appears a second after the load ends.
        Assert.True(Active("start_button"));
        Run("click start_button", "wait 0.6");
        Assert.Equal(0f, Find("Container/Panel").transform.localPosition.x);
    }

    [Fact]
    public void PlayOpensSelect()
    {
        Start("Start");
        Run("click Play");
        Assert.Equal("Select", Scene);
    }

    [Fact]
    public void GiftOfflineShowsTheNetworkWindowThatTheMaskCloses()
    {
        Start("Start");
        Run("net off", "click Gift");
        Assert.True(Active("net_panel"));
        Assert.True(Active("mask_bg"));
        Run("click mask_bg", "wait 0.5");
        Assert.False(Active("net_panel"));
        Assert.False(Active("mask_bg"));
    }

    [Theory]
    [InlineData(null, 3)]
    [InlineData(true, 10)]
    [InlineData(false, 0)]
    public void GiftOnlineAwardsByTheVideo(bool? watched, int hammers)
    {
        Start("Start");
        if (watched.HasValue)
        {
            RewardedVideoAd.Instance.LoadForTest(watched.Value);
        }
        Run("click Gift", "wait 0.5");
        Assert.Equal(99 + hammers, MagicObjectController.GetInstance().hammer_num);
        Assert.True(Active("award_panel"));
        Assert.Equal(hammers > 0, Active("award_succ_tip"));
        Assert.Equal(hammers == 0, Active("award_fail_tip"));
        if (hammers > 0)
        {
            Assert.Equal(hammers.ToString(), Get<Text>("award_panel/Text").text);
        }
        Assert.True(Active("mask_bg"));
        Run("click mask_bg", "wait 0.5");
        Assert.False(Active("award_panel"));
        Assert.False(Active("mask_bg"));
    }

    [Fact]
    public void BackKeyQuitsAndTheLinkOpensItsUrl()
    {
        Start("Start");
        Run("click link");
        Assert.Contains("[url] http://example.com", Printed());
        Run("key Escape");
        // On the start scene the back key asks the app to quit.
        Assert.True(Engine.QuitRequested);
    }
}
