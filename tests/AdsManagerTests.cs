/*
 * Unit tests for AdsManager run against the stub SDK and engine, checking the singleton, banner
 * refresh timing, the hasAds rule, interstitials and reward callbacks through what the stubs print
 * to Console.
 */
using TJ.DevKit;
using UnityEngine;
using Xunit;

public class AdsManagerTests
{
    StringWriter output = new();
    AdsManager ads = AdsManager.Instance;

    public AdsManagerTests()
    {
        // xUnit makes a new class instance for each test, so each test captures only its own
        // output in a fresh writer.
        Console.SetOut(output);
    }

    [Fact]
    public void InstanceIsMadeOnce()
    {
        Assert.Same(ads, AdsManager.Instance);
    }

    [Fact]
    public void ShowBannerRunsOneRefreshLoop()
    {
        ads.ShowBanner();
        ads.ShowBanner();
        MonoBehaviour.Advance(29);
        MonoBehaviour.Advance(1);
        ads.CloseBanner();
        MonoBehaviour.Advance(30);
        // Two remove-then-show pairs and a final removal are expected, and the Advance(30) after
        // CloseBanner must add nothing more.
        Assert.Equal("banner removed\nbanner Match\nbanner removed\nbanner Match\nbanner removed\n", output.ToString());
    }

    [Fact]
    public void HasAdsFollowsTagsAndAdOpen()
    {
        // This assumes TJAds.tags is still empty, since the static list is never cleared between
        // tests.
        TJCfg.adOpen = true;
        Assert.False(ads.hasAds());
        TJAds.tags.Add("other");
        Assert.True(ads.hasAds());
        TJCfg.adOpen = false;
        Assert.False(ads.hasAds());
        TJAds.tags.Add(TJAds.Tag.channel);
        Assert.True(ads.hasAds());
    }

    [Fact]
    public void ShowInsterShowsInterstitial()
    {
        ads.ShowInster();
        Assert.Equal("interstitial\n", output.ToString());
    }

    [Fact]
    public void ShowIncentReportsTheReward()
    {
        bool? got = null;
        ads.ShowIncent(rewarded => got = rewarded);
        Assert.True(got);
        Assert.Empty(output.ToString());
        // filled is static, so it stays false for any test that runs after this one.
        TJAds.filled = false;
        ads.ShowIncent(rewarded => got = rewarded);
        Assert.False(got);
        Assert.Equal("暂无广告\n", output.ToString());
    }
}
