/*
 * Checks the running level at every physics step for a win or a timeout and drives the end-of-game
 * UI. GameLogicController hands over the board through SetBlocksListInWin once the blocks exist. A
 * win pauses the timer, masks the screen and walks the Girl to the mailbox before the victory
 * panel shows, while a timeout opens the fail panel. When the trophy flag is set, both characters
 * are hidden before the victory panel appears.
 */
using UnityEngine;
using MadLevelManager;
using System.Collections.Generic;
using System;

public class GameWinController : MonoBehaviour {

    private Transform chess_parent;
    private static GameWinController _instance = null;

    //游戏中的方块集合
    private List<BlockScript> block_list = new List<BlockScript>();

    //游戏是否结束（胜利或时间用完）
    private bool isGameOver = false;
    //是否触发彩蛋
    private bool isTrophy = false;

    /// <summary>
    /// Same lazy fallback as GameLogicController.Instance: AddComponent runs Awake, which sets
    /// _instance.
    /// </summary>
    public static GameWinController Instance {
        get {
            if (_instance == null) {
                GameObject obj = new GameObject();
                obj.name = "GameWinController";
                obj.AddComponent<GameWinController>();
                Debug.LogError("GameWinController Instance  is null，already created..");
            }
            return _instance;
        }
    }

    void Awake()
    {
        _instance = this;
    }

    public void SetBlocksListInWin()
    {
        chess_parent = transform.GetComponent<Transform>("UICamera/ScreenAdaptor/Canvas/Container/Logics/TileObjects");
        // GetComponentsInChildren returns blocks in hierarchy order, and the first nine, one per
        // cell of the 3x3 board, are kept; a second call appends nine more to block_list.
        BlockScript[] blocks_array = chess_parent.GetComponentsInChildren<BlockScript>();
        for (int i = 0; i < 9; i++)
        {
            block_list.Add(blocks_array[i]);
        }
    }

    public List<BlockScript> GetBlockScriptList()
    {
        return block_list;
    }

    /// <summary>
    /// isGameOver latches after either branch runs, so neither fires again. The win is checked
    /// first, so a win and a time-up in the same step count as a win.
    /// </summary>
    void FixedUpdate()
    {
        if (IsPlayerWinGame() && isGameOver == false)
        {
            this.isGameOver = !this.isGameOver;
            Debug.Log("游戏胜利");
            TimerCountDown.Instance.Pause();
            MainUIController.Instance.ShowMaskPanel(true);
            // ShowVectoryPanel is passed as the callback rather than called here.
            Girl.Instance.WalkToMailbox(ShowVectoryPanel);
        }
        if (TimerCountDown.Instance.GetTimeUp() && isGameOver == false)
        {
            this.isGameOver = !this.isGameOver;
            MainUIController.Instance.ShowFailPanel();
            Debug.Log("游戏失败");
        }
    }

    /// <summary>
    /// 玩家是否胜利
    /// </summary>
    public bool IsPlayerWinGame()
    {
        // The numeric level argument selects which level's win condition LevelVectoryManager
        // checks.
        int args = Convert.ToInt32(MadLevel.arguments);
        return LevelVectoryManager.GetInstance().IsGameWin(args);
    }

    /// <summary>
    /// 展示胜利界面
    /// </summary>
    void ShowVectoryPanel()
    {
        if (isTrophy)
        {
            Girl.Instance.gameObject.SetActive(false);
            Boy.Instance.gameObject.SetActive(false);
        }
        MainUIController.Instance.ShowVectoryPanel();
    }

    /// <summary>
    /// 设置是否触发彩蛋
    /// </summary>
    public void SetIsTrophy(bool isTrue = true)
    {
        this.isTrophy = isTrue;
    }

    public bool GetIsTrophy()
    {
        return isTrophy;
    }

}
