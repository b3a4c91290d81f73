/*
 * Shows ads through a single persistent Ads component. A loaded rewarded video takes priority, and
 * only when none is loaded does the call count a round and possibly show an interstitial. The
 * Instance getter creates the component on a DontDestroyOnLoad object the first time it is read.
 * Its Awake then records itself and requests both ad kinds. Each shown ad is requested again right
 * after showing, so AutoShowAds can be called repeatedly.
 */
using System;
using UnityEngine;
using GoogleMobileAds.Api;

namespace AdsUtils
{
    public enum AdType
    {
        admob
    }

    enum ShowResult
    {
        Finished, ///视频播放完成
        Failed, ///视频播放失败
    }

    /// <summary>
    /// 广告：有激励视频就播放视频；没有视频时按 interAdConfig 的间隔播放插屏广告。
    /// 跨场景保留，第一次使用时创建。
    /// </summary>
    public class Ads : MonoBehaviour
    {
        private static Ads _instance = null;

        public static Ads Instance
        {
            get
            {
                if (_instance == null)
                {
                    GameObject go = new GameObject("Ads");
                    DontDestroyOnLoad(go);
                    _instance = go.AddComponent<Ads>();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Initial values for the interstitial gating. AutoShowAds calls AddRound, Enable and Reset
        /// on it, so its rules decide when an interstitial may appear.
        /// </summary>
        public InterAdConfig interAdConfig = new InterAdConfig { roundInterval = 3, timeInterval = 60 };

        [SerializeField]
        string videoAdUnitId = "video_ad_unit_id";//激励视频广告位
        [SerializeField]
        string interAdUnitId = "inter_ad_unit_id";//插屏广告位

        void Awake()
        {
            _instance = this;
            RequestVideo();
            RequestInterstitial();
        }

        //请求激励视频
        private void RequestVideo()
        {
            RewardedVideoAd.Instance.LoadAd(new AdRequest(), videoAdUnitId);
        }

        //请求插屏广告
        private void RequestInterstitial()
        {
            InterstitialAd.Instance.LoadAd(new AdRequest(), interAdUnitId);
        }

        /// <summary>
        /// onVideoClosed gets whether the video was watched to the end; onNoVideo runs when no
        /// video was loaded (whether or not an interstitial showed).
        /// </summary>
        public void AutoShowAds(Action<bool> onVideoClosed = null, Action onNoVideo = null)
        {
            if (RewardedVideoAd.Instance.IsLoaded())
            {
                RewardedVideoAd.Instance.Show(delegate (bool watched)
                {
                    if (onVideoClosed != null)
                    {
                        onVideoClosed(watched);
                    }
                    // Requested after the caller's callback, so a later AutoShowAds can find a
                    // fresh video once it has loaded.
                    RequestVideo();
                });
                // Returning here keeps the video path from counting an interstitial round or
                // calling onNoVideo.
                return;
            }
            interAdConfig.AddRound();
            if (interAdConfig.Enable() && InterstitialAd.Instance.IsLoaded())
            {
                InterstitialAd.Instance.Show();
                interAdConfig.Reset();
                RequestInterstitial();
            }
            if (onNoVideo != null)
            {
                onNoVideo();
            }
        }
    }
}
