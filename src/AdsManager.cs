/*
 * Wraps the TJAds SDK behind a lazily created singleton that survives scene loads. It offers a
 * self-refreshing banner, interstitial and rewarded ads, and a check of whether ads apply.
 * Rewarded results reach the caller through a callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using TJ.DevKit;
using UnityEngine;
using UnityEngine.Events;

public class AdsManager : MonoBehaviour
{
    #region Instance

    private static AdsManager _instance;
    public static AdsManager Instance
    {
        get
        {
            // The first read of Instance builds a new GameObject and component, so callers never
            // need one placed in a scene.
            if (_instance == null)
            {
                GameObject go = new GameObject("AdsManager");
                go.AddComponent<AdsManager>();
                _instance = go.GetComponent<AdsManager>();

                //切换场景不销毁
                DontDestroyOnLoad(go);
            }

            return _instance;
        }
    }
    #endregion

    // Start is called before the first frame update
    void Start()
    {
    }
    private bool isBanner;
    public void ShowBanner()
    {
        if(!isBanner)
        {
            StartCoroutine(ShowBannerIE());
        }
    }

    public void CloseBanner()
    {
        // This stops every coroutine on this component, which ends the banner refresh loop.
        StopAllCoroutines();
        isBanner = false;
        TJAds.RemoveBanner();
    }

    /// <summary>
    /// Every 30 seconds of real time, the banner is removed and shown again, so a timeScale of zero
    /// does not pause the refresh.
    /// </summary>
    IEnumerator ShowBannerIE()
    {
        while (true)
        {
            TJAds.RemoveBanner();
            // Cleared only by CloseBanner, so later ShowBanner calls do not start a second refresh
            // loop.
            isBanner = true;
            TJAds.ShowBanner(new TJAds.Param()
            {
                place = TJAds.Place.Match,//广告位ID

            });
            yield return new WaitForSecondsRealtime(30);

        }
    }

    /// <summary>
    /// The channel tag means true; otherwise, with one or more tags, TJCfg.adOpen decides; with no
    /// tags, false.
    /// </summary>
    public bool hasAds()
    {
        if(TJAds.tags.Contains(TJAds.Tag.channel))
        {
            return true;
        }
        else
        {
            if(TJAds.tags.Count>=1 && !TJAds.tags.Contains(TJAds.Tag.channel))
            {
                if(TJCfg.adOpen)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

    }


    public void ShowInster()
    {
        TJAds.ShowNormal();
    }

    /// <summary>
    /// Passes true to act when the reward event fires; passes false and shows a toast when no ad is
    /// available.
    /// </summary>
    public void ShowIncent(Action<bool> act)
    {
        TJAds.Param param = new TJAds.Param();
        param.cbi.Add(TJ.DevKit.EventType.发放奖励, () =>
        {
            act(true);
        });
        param.cbi.Add(TJ.DevKit.EventType.没有广告, () =>
        {
            act(false);
            TJApp.ShowToast("暂无广告");
        });
        TJAds.ShowReward(param);
    }
}
