/*
 * Tracks counts of three consumable items (clock, hammer, trophy) in one shared instance reached
 * through GetInstance, and spends them on request. Each spending method acts and decrements only
 * when its count is at least one. When empty, the clock and trophy paths play a click sound and
 * the hammer path does nothing. InitValue loads counts from PlayerPrefs, InitFirstValue resets
 * them, and RandomObjectTool awards one random item.
 */
using UnityEngine;
using System;

public class MagicObjectController {
    /// <summary>
    /// Created on the first GetInstance call and reused after that.
    /// </summary>
    private static MagicObjectController instance = null;
    private bool isBoom = false;//锤子音效特殊处理，有可能中途改掉

    /// <summary>
    /// These start at 99 until InitValue or InitFirstValue overwrites them.
    /// </summary>
    public int clock_num = 99;
    public int hammer_num = 99;
    public int trophy_num = 99;
    //三个道具的变量分别表示道具有几个
    public MagicObjectController(){
    }
    public static MagicObjectController GetInstance(){
        if (instance == null) {
            instance = new MagicObjectController();
        }
        return instance;
    }
    //根据情况，必要的时候 初始化数量
    public void InitValue() {
        // Keys t1, t2 and t3 map to clock, hammer and trophy; an absent key yields 3, 4 or 5.
        clock_num=PlayerPrefs.GetInt("t1", 3);
        hammer_num=PlayerPrefs.GetInt("t2", 4);
        trophy_num=PlayerPrefs.GetInt("t3", 5);
    }
    // 当第二次上来时初始化数量
    public void InitFirstValue(){
        clock_num=3;
        hammer_num = 4;
        trophy_num=5;
    }
    //炸方块
    public void BoomBlock(BlockScript bs) {
        if (hammer_num >= 1) {
            // Hides the block's sprite and its "ding" light, then uses one hammer.
            bs.hideFlag=true;
            Transform transform=bs.transform.GetComponent<Transform>("sprite");
            GameObject YellowLightDefault = UIGetter.GetInstance().FindGameObject(bs.transform, "ding");
            YellowLightDefault.SetActive(false);//方块原本自身的光效关闭
            transform.gameObject.SetActive(false);

            hammer_num--;
        }
    }
    //下一关
    public void LoadNextLevel() {
         if (trophy_num>= 1) {
            GameWinController.Instance.SetIsTrophy(true);
             MainUIController.Instance.ShowVectoryPanel();
            AudioController.Instance.SoundPlay("win", 2f);
            // The win panel and level completion are triggered here, and the trophy count drops
            // only afterwards.
            MadlevelOption.GetInstance().LevelMaxComplete();
            trophy_num--;
        } else {
            AudioController.Instance.SoundPlay("click", 2f);
        }

    }
    //增加时间
    public void  AddTime(){
         if (clock_num >= 1) {
             MainUIController.Instance.ShowClockWindow();
              AudioController.Instance.SoundPlay("add_time", 2f);
              // Adds 60 to the countdown through TimerCountDown.
              TimerCountDown.Instance.AddTime(60);
              clock_num--;
        } else {
             AudioController.Instance.SoundPlay("click", 2f);
        }
        
    }
    public bool GetBoom() {
        return isBoom;
    }
    public void SetBoom(bool isTrue = true) {
        isBoom = isTrue;
    }

    public void AddClockNum() {
            clock_num++;
    }

    public void AddTrophyNum() {
        trophy_num++;
    }

    public void AddHammerNum(int count=1) {
        hammer_num+=count;
    }
    /// <summary>
    /// 随机道具
    /// </summary>
    public int RandomObjectTool()
    {
           // Range with int arguments excludes 11, so the result is 0 to 10: 3/11 trophy, 5/11
           // clock, 3/11 hammer; for example 5 adds a clock and returns 2.
           int rangeNum = UnityEngine.Random.Range(0, 11);
           if (rangeNum >= 0 && rangeNum <= 2)
           {
               AddTrophyNum();
               return 1;
           }
           else if (rangeNum >= 3 && rangeNum <= 7)
           {
               AddClockNum();
               return 2;
           }
           else if (rangeNum >= 8 && rangeNum<11)
           {
               AddHammerNum(1);
               return 3;
           }
           else
           {
               return 0;
           }
    }
}
