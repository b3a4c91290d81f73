/*
 * Tests that play whole scenes through GameTest's commands and check four things: the printed
 * sound lines, language-table labels, how the screen adaptor fits two screen sizes, and when an
 * interstitial ad shows. They read results from text the game prints and from the scene objects
 * they find by path.
 */
using System.Reflection;
using AdsUtils;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EverywhereTests : GameTest
{
    [Fact]
    public void SoundsAndMusicPlayUnlessMuted()
    {
        Start("Start");
        Run("click Play");
        string printed = Printed();
        Assert.Contains("[sound] bg_music_begin", printed);
        Assert.Contains("[sound] click", printed);
        Start("level_05");
        AudioUtils.IsSoundPause = true;
        Run("wait 0.1");
        // Discards the output so far, so the assertion below sees only what was printed after
        // sound was paused.
        Printed();
        Run("drag block_0 0 -20", "click tools_button", "click clock");
        Assert.DoesNotContain("[sound]", Printed());
    }

    [Fact]
    public void LabelsComeFromTheLanguageTableAndAMissingKeyKeepsTheText()
    {
        Start("Start");
        Text known = Label("no_network");
        Text missing = Label("no_such_key");
        Run("wait 0.1");
        Assert.Equal("No network connection", known.text);
        Assert.Equal("as built", missing.text);
    }

    static Text Label(string key)
    {
        var go = new GameObject("label");
        Text text = go.AddComponent<Text>();
        text.text = "as built";
        UILanguageText language = go.AddComponent<UILanguageText>();
        // key is a non-public field, so it is set by reflection. The test checks the labels only
        // after Run("wait 0.1").
        typeof(UILanguageText).GetField("key", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(language, key);
        return text;
    }

    [Theory]
    [InlineData(540, 1200, 0.5f, 135f, 300f, 540f, 1200f)]
    [InlineData(1080, 1080, 0.5625f, 236.25f, 236.25f, 840f, 840f)]
    public void ScreenAdaptorFitsTheScreen(int width, int height, float scale, float x, float y, float fillX, float fillY)
    {
        Screen.width = width;
        Screen.height = height;
        Start("Start");
        Run("wait 0.1");
        Transform adaptor = Find("UICamera/ScreenAdaptor").transform;
        // The scale is compared to three decimal places. The position and the canvas size are
        // compared exactly.
        Assert.Equal(scale, adaptor.localScale.x, 3);
        Assert.Equal(new Vector3(x, y, 0), adaptor.localPosition);
        Assert.Equal(new Vector2(fillX, fillY), ((RectTransform)Find("ScreenAdaptor/Canvas").transform).sizeDelta);
    }

    [Fact]
    public void InterstitialShowsOnlyAfterEnoughRoundsAndTime()
    {
        Start("level_05");
        InterstitialAd.Instance.LoadForTest();
        // Two pause-and-close rounds followed by a 60-second wait must not show the ad yet. The
        // third pause must show it, and showing it resets Round to 0.
        Run("click Background/Pause", "click PausePanel/close", "click Background/Pause", "click PausePanel/close", "wait 60");
        Assert.DoesNotContain("[ad] interstitial", Printed());
        Run("click Background/Pause");
        Assert.Contains("[ad] interstitial", Printed());
        Assert.Equal(0, Ads.Instance.interAdConfig.Round);
    }
}
