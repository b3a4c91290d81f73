/*
 * Gates interstitial ads with two thresholds. The caller counts finished rounds with AddRound,
 * asks Enable whether enough rounds and enough real time have both passed since the last Reset,
 * and calls Reset after showing an ad to restart both counters.
 */
using UnityEngine;

namespace AdsUtils
{
    [System.Serializable]
    public class InterAdConfig
    {
        /// <summary>
        /// 间隔关卡
        /// </summary>
        public int roundInterval;
        /// <summary>
        /// 间隔时间
        /// </summary>
        public float timeInterval;
        /// <summary>
        /// 当前累计关卡数
        /// </summary>
        public int Round
        {
            get;
            private set;
        }
        /// <summary>
        /// 上次显示的时间
        /// </summary>
        public float LastTime
        {
            get;
            private set;
        }

        /// <summary>
        /// 增加关卡数
        /// </summary>
         public void AddRound()
        {
            Round++;
        }


        public void Reset()
        {
            Round = 0;
            LastTime = Time.realtimeSinceStartup;
        }
        /// <summary>
        /// 是否可以播放插屏广告
        /// </summary>
        /// <returns></returns>
        public bool Enable()
        {
            // Example: with roundInterval 3 and timeInterval 60, Round 3 and 45 s elapsed gives
            // false. Before the first Reset, LastTime is 0, so elapsed time counts from app start.
            return  Round >= roundInterval && Time.realtimeSinceStartup - LastTime >= timeInterval;
        }
    }
}
