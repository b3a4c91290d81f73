/*
 * Builds a 3x3 sliding-tile board for the current level and keeps its model in step with the
 * scene. Awake parses the level into a flat list of tile types and fills a fixed table of screen
 * coordinates. It then creates one block per cell, sorts the blocks into empty (type 99) and
 * immovable (types 995 to 999) groups, and scrambles the board by sliding the empty blocks.
 * Movement checks read the blocks_array grid by each block's row and column, and ExchageBlocks
 * swaps two blocks in both their indices and the grid. RefreshAllBlocksPosition re-places every
 * block afterward, and GetCurrentSeason maps the numeric level argument to a season band.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using MadLevelManager;
using DG.Tweening;

public class GameLogicController : MonoBehaviour {
    /// <summary>
    /// Set only in Awake, so the last GameLogicController to wake becomes the shared instance.
    /// </summary>
    private static GameLogicController _instance = null;

    public TextAsset MapAsset;
    /// <summary>
    /// Flat list of tile types in row-major order: cell (row, col) reads entry row * COL_NUM + col.
    /// </summary>
    private int[] level_list;

    //游戏中存储 棋盘中方块的一维数组
    private Vector2[] blocks_position = new Vector2[9];
    //空方块列表
    private List<BlockScript> empty_blocks_array = new List<BlockScript>();
    //不能移动的方块列表
    private List<BlockScript> no_move_block_list = new List<BlockScript>();
    //游戏中的二维对象，表示池子
    public BlockScript[,] blocks_array;
    //游戏中棋盘的父对象
    private Transform chess_parent;
    //棋盘中要生成的预制体
    private GameObject block_prefab;

    //移动特效种类
    public int moveType;

    /// <summary>
    /// When no instance exists, a new GameObject gets this component; Unity runs Awake inside
    /// AddComponent on an active object, which assigns _instance, so the getter returns the new
    /// component.
    /// </summary>
    public static GameLogicController Instance {
        get {
            if (_instance == null) {
                GameObject obj = new GameObject ();
                obj.name = "GameLogicController";
                obj.AddComponent<GameLogicController> ();
                Debug.LogError ("GameLogicController Instance  is null，already created..");
            }
            return _instance;
        }
    }
    /// <summary>
    /// Order matters: InitBlocks indexes level_list, so the level must be parsed first, and
    /// SetGameDifficulty moves the blocks gathered into empty_blocks_array, so it runs after
    /// InitBlocks.
    /// </summary>
    void Awake () {
        _instance = this;
        ResourceLoader.GetInstance ().LoadBlocksSprites ();
        //解析关卡数据
        level_list = LevelSettingManager.Instance ().AnalysislevelSettingJson (MadLevel.currentLevelName, MapAsset);
        // Fills the coordinate table that HandleBlockPosition reads before any block is created.
        InitBlocksPositionValue ();
        InitBlocks ();
        SetGameDifficulty ();
    }

    /// <summary>
    /// Direction chosen by the previous shuffle step; -1 means none yet, so the first draw is
    /// always accepted.
    /// </summary>
    private int lastRandomIndex = -1;
    void Start () {
        // moveType is public and set to 1 here in Start, after Awake has already built and
        // shuffled the board.
        moveType = 1;
    }

    /// <summary>
    /// 初始化棋盘布局对象
    /// </summary>
    private void InitBlocks () {
        chess_parent = transform.GetComponent<Transform> ("UICamera/ScreenAdaptor/Canvas/Container/Logics/TileObjects");
        block_prefab = Resources.Load<GameObject> ("Prefabs/block");

        blocks_array = new BlockScript[MyClass.ROW_NUM, MyClass.COL_NUM];
        // index advances once per cell, so with three columns cell (1, 2) takes level_list[5].
        int index = 0;
        for (int row_i = 0; row_i < MyClass.ROW_NUM; row_i++) {
            for (int col_j = 0; col_j < MyClass.COL_NUM; col_j++) {
                //根据棋盘的布局生成相应数量的预制体对象
                GameObject obj = GameObject.Instantiate (block_prefab);
                obj.name = "block_" + index;
                obj.transform.SetParent (chess_parent);
                obj.transform.localScale = Vector3.one;
                BlockScript script = obj.GetComponent<BlockScript> ();
                script.UpdateBlockCurrentPos (row_i, col_j);
                int mType = level_list[index];
                string spriteName = "block_" + mType;
                //将对象的子Image更新为相应的图片
                script.UpdateChildImageSprite (spriteName);

                //将对象存入对应的列表
                if (mType == 99) {
                    // Type 99 marks a missing tile; these blocks are hidden by HideEmptyBlocks
                    // after the loop.
                    empty_blocks_array.Add (script);
                }
                if (mType == 999 || mType == 998 || mType == 997 || mType == 996 || mType == 995) {
                    no_move_block_list.Add (script);
                }
                blocks_array[row_i, col_j] = script;
                index++;
            }
        }
        // Both groups are flagged only after every cell exists, and GameWinController collects the
        // blocks last, once all of them sit under the tile container.
        HideEmptyBlocks ();
        SetNoMoveBlocks ();
        GameWinController.Instance.SetBlocksListInWin ();
    }

    /// <summary>
    /// 将该方块设置为不能移动的方块
    /// </summary>
    private void SetNoMoveBlocks () {
        for (int i = 0; i < no_move_block_list.Count; i++) {
            no_move_block_list[i].IsNoMove = true;
        }
    }


    /// <summary>
    /// 将缺失方块 设置为透明
    /// </summary>
    private void HideEmptyBlocks () {
        foreach (BlockScript item in empty_blocks_array) {
            item.HideFlag = true;
        }
    }

    /// <summary>
    /// 获取棋盘布局中对应行列的 横纵坐标 值
    /// </summary>
    public Vector2 HandleBlockPosition (int rowIndex, int colIndex) {
        // Row r and column c map to table index r * 3 + c; for example, (1, 2) gives index 5,
        // which is (358, 2). A negative column, or a row outside 0 to 2, returns Vector2.zero.
        Vector2 block_position = Vector2.zero;
        if (rowIndex == 0) {
            if (colIndex >= 0) {
                block_position = blocks_position[colIndex];
            }
        } else if (rowIndex == 1) {
            if (colIndex >= 0) {
                block_position = blocks_position[colIndex + 3];
            }
        } else if (rowIndex == 2) {
            if (colIndex >= 0) {
                block_position = blocks_position[colIndex + 6];
            }
        }
        return block_position;
    }
    /// <summary>
    /// 初始化棋盘布局的 横纵坐标 值
    /// </summary>
    private void InitBlocksPositionValue () {
        // Columns sit at x = -362, -2 and 358, and rows sit at y = 362, 2 and -358, so
        // neighbouring cells are 360 units apart on both axes.
        blocks_position[0] = new Vector2 (-362f, 362f);
        blocks_position[1] = new Vector2 (-2f, 362f);
        blocks_position[2] = new Vector2 (358f, 362f);
        blocks_position[3] = new Vector2 (-362f, 2f);
        blocks_position[4] = new Vector2 (-2f, 2f);
        blocks_position[5] = new Vector2 (358f, 2f);
        blocks_position[6] = new Vector2 (-362f, -358f);
        blocks_position[7] = new Vector2 (-2f, -358f);
        blocks_position[8] = new Vector2 (358f, -358f);
    }

    /// <summary>
    /// 判断该方块目标位置是否是空方块
    /// </summary>
    public bool IsCanMove (BlockScript bs) {
        // A block may move only into a hidden neighbour in its move direction. At the board edge,
        // such as column 0 moving LEFT, the result is false, and so is any direction other than
        // the four.
        if (bs.move_dir_state == BlockMoveDir.LEFT) {
            if (bs.colIndex == 0) return false;
            BlockScript targetScript = blocks_array[bs.rowIndex, (bs.colIndex - 1)];
            return targetScript.HideFlag;
        } else if (bs.move_dir_state == BlockMoveDir.RIGHT) {
            if (bs.colIndex == 2) return false;
            BlockScript targetScript = blocks_array[bs.rowIndex, (bs.colIndex + 1)];
            return targetScript.HideFlag;
        } else if (bs.move_dir_state == BlockMoveDir.UP) {
            if (bs.rowIndex == 0) return false;
            BlockScript targetScript = blocks_array[bs.rowIndex - 1, bs.colIndex];
            return targetScript.HideFlag;
        } else if (bs.move_dir_state == BlockMoveDir.DOWN) {
            if (bs.rowIndex == 2) return false;
            BlockScript targetScript = blocks_array[bs.rowIndex + 1, bs.colIndex];
            return targetScript.HideFlag;
        }
        return false;
    }

    /// <summary>
    /// 方块（包含透明方块、除外）目标位置是否可以移动
    /// </summary>
    public bool IsHideBlockCanMove (BlockScript bs) {
        // Same neighbour test as IsCanMove, except that moving off the board edge returns true
        // instead of false; a direction other than the four still returns false.
        if (bs.move_dir_state == BlockMoveDir.LEFT) {
            if (bs.colIndex == 0) return true;
            BlockScript targetScript = blocks_array[bs.rowIndex, (bs.colIndex - 1)];
            return targetScript.HideFlag;
        } else if (bs.move_dir_state == BlockMoveDir.RIGHT) {
            if (bs.colIndex == 2) return true;
            BlockScript targetScript = blocks_array[bs.rowIndex, (bs.colIndex + 1)];
            return targetScript.HideFlag;
        } else if (bs.move_dir_state == BlockMoveDir.UP) {
            if (bs.rowIndex == 0) return true;
            BlockScript targetScript = blocks_array[bs.rowIndex - 1, bs.colIndex];
            return targetScript.HideFlag;
        } else if (bs.move_dir_state == BlockMoveDir.DOWN) {
            if (bs.rowIndex == 2) return true;
            BlockScript targetScript = blocks_array[bs.rowIndex + 1, bs.colIndex];
            return targetScript.HideFlag;
        }
        return false;
    }


    /// <summary>
    /// 更新池子中的数据
    /// </summary>
    private void RefreshBlocksArray (ref BlockScript b1, ref BlockScript b2) {
        // Swaps the two grid slots themselves, because both arguments arrive by ref from
        // blocks_array.
        BlockScript temp = b1;
        b1 = b2;
        b2 = temp;
    }

    /// <summary>
    /// 交换两个方块的行列及其在池子中的位置
    /// </summary>
    public void ExchageBlocks (BlockScript b1, BlockScript b2) {
        // Indices are swapped first, so each block's new indices point at the slot the other block
        // held, and swapping those slots puts each block where its indices say. With b1 at (0,0)
        // and b2 at (0,1), the index swap makes b1 (0,1), and slot (0,1), which held b2, then
        // receives b1. Screen positions are left alone until RefreshAllBlocksPosition runs.
        int row = b1.rowIndex, col = b1.colIndex;
        b1.rowIndex = b2.rowIndex;
        b1.colIndex = b2.colIndex;
        b2.rowIndex = row;
        b2.colIndex = col;
        RefreshBlocksArray (ref blocks_array[b1.rowIndex, b1.colIndex], ref blocks_array[b2.rowIndex, b2.colIndex]);
    }

    /// <summary>
    /// 动态更新彼此方块的坐标位置
    /// </summary>
    public void RefreshAllBlocksPosition () {
        // Walks every grid cell and re-applies each block's stored row and column, so its
        // placement matches the grid after exchanges.
        for (int i = 0; i < MyClass.ROW_NUM; i++) {
            for (int j = 0; j < MyClass.COL_NUM; j++) {
                BlockScript scriptTemp = blocks_array[i, j];
                scriptTemp.UpdateBlockCurrentPos (scriptTemp.rowIndex, scriptTemp.colIndex);
            }
        }
    }

    /// <summary>
    /// 根据游戏关卡设定游戏难度
    /// </summary>
    private void SetGameDifficulty () {
        //第一个关卡提供引导
        if (MadLevel.currentLevelName == "level_01") {
            // For level_01, each empty block slides right just once, so the board gets a single
            // shuffle step.
            for (int i = 0; i < 1; i++) {
                Vector2 dir = Vector2.right;
                for (int j = 0; j < empty_blocks_array.Count; j++) {
                    empty_blocks_array[j].TranslateHideBlock (dir);
                }
            }
        } else if (MadLevel.currentLevelName == "level_44" || MadLevel.currentLevelName == "level_63") {
            //防止逻辑混乱
            return;
        } else {
            // Shuffle length is STEP_NUM times the numeric level argument; an argument of 3 gives
            // 3 * STEP_NUM slides, and a null argument converts to 0, so no slide happens.
            int index = Convert.ToInt32 (MadLevel.arguments);
            Debug.Log ("STEP:" + StringUtils.STEP_NUM * index);
            for (int i = 0; i < StringUtils.STEP_NUM * index; i++) {
                // Each step picks one of four directions, never the one used in the step before,
                // and slides every empty block that way. Indices 0 to 3 stand for left, right,
                // down and up.
                int randomIndex = RandomIndex (lastRandomIndex);
                Vector2 dir = Vector2.zero;
                switch (randomIndex) {
                    case 0:
                        dir = Vector2.left;
                        break;
                    case 1:
                        dir = Vector2.right;
                        break;
                    case 2:
                        dir = Vector2.down;
                        break;
                    case 3:
                        dir = Vector2.up;
                        break;
                    default:
                        break;
                }

                for (int j = 0; j < empty_blocks_array.Count; j++) {
                    empty_blocks_array[j].TranslateHideBlock (dir);
                }
            }
        }
    }

    /// <summary>
    /// 产生不重复随机数
    /// </summary>
    private int RandomIndex (int lastIndex) {
        // Random.Range with int bounds excludes the upper bound, so this returns 0 to 3. A draw
        // equal to the last one is redrawn by recursion, and the kept value goes to
        // lastRandomIndex. Opposite directions can still follow each other.
        int index = UnityEngine.Random.Range (0, 4);
        if (lastIndex == index) {
            return RandomIndex (lastIndex);
        }
        lastRandomIndex = index;
        return index;
    }

    public Season GetCurrentSeason () {
        // Level 20 and below, including 0, is Spring; 21 to 40 is Summer, 41 to 60 Autumn and 61
        // to 80 Winter, and anything above 80 stays Season.Empty. Level 45, for example, gives
        // Autumn.
        Season season = Season.Empty;
        int curLevel = Convert.ToInt32 (MadLevel.arguments);
        if (curLevel <= 20) {
            season = Season.Spring;
        } else if (curLevel > 20 && curLevel <= 40) {
            season = Season.Summer;
        } else if (curLevel > 40 && curLevel <= 60) {
            season = Season.Autumn;
        } else if (curLevel > 60 && curLevel <= 80) {
            season = Season.Winter;
        }
        return season;
    }

}
