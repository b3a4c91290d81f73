/*
 * Decides whether the current level of a puzzle board with rows and columns 0 to 2 is won, and
 * records the path to show for it. IsGameWin maps a level number to that level's check. Each check
 * reads the blocks from GameWinController, looks at the cell of one or two key blocks through
 * rowIndex and colIndex, and picks a layout from that. The layout gives chosen blocks their target
 * cells in vectory_pos_list, puts them in the shared block_list and sets points. IsAllBlockWin
 * then asks each listed block whether it passes.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 通关条件管理器
/// </summary>
public partial class LevelVectoryManager
{
    /// <summary>
    /// 点选的点
    /// </summary>
    public Vector3[] points;
    /// <summary>
    /// 女孩在的点
    /// </summary>
    public int girl_point;

    private Transform chess_parent;
    /// <summary>
    /// The one shared instance. GetInstance creates it on the first call and returns the same
    /// object after that, so block_list and points hold whatever the last check left in them.
    /// </summary>
    static LevelVectoryManager instance;

    /// <summary>
    /// Private so that instances come only from GetInstance, which keeps every caller on the same
    /// block_list and points.
    /// </summary>
    private LevelVectoryManager()
    {

    }

    public static LevelVectoryManager GetInstance()
    {
        if(instance == null)
        {
            instance = new LevelVectoryManager();
        }
        return instance;
    }

    /// <summary>
    /// 参与通过条件验证的方块
    /// </summary>
    List<BlockScript> block_list = new List<BlockScript>();

    /// <summary>
    /// 通过验证逻辑：当参与验证逻辑的方块数量绝对大于0，且当这些方块都通过验证条件时，关卡验证通过
    /// </summary>
    private bool IsAllBlockWin()
    {
        // Each level check clears the list first and refills it only when a layout matches. An
        // empty list therefore means no layout fit the board. Without this test the loop below
        // would find nothing to fail and report a win.
        if(block_list.Count == 0)
        {
            return false;
        }
        // Stops at the first block that fails. With three blocks where the second fails, the third
        // is never asked.
        for(int i=0;i<block_list.Count;i++)
        {
            if(!block_list[i].IsBlockVectory())
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// 验证是否通过关卡条件
    /// </summary>
    public bool IsGameWin(int level)
    {
        // Levels 1 to 80 each go to their own check. Zero, negatives and anything above 80 fall to
        // default and count as not won. Each check clears block_list and may overwrite points, so
        // read points after this call, not before.
        switch(level)
        {
            case 1:
                return this.IsWinLevel01();
            case 2:
                return this.IsWinLevel02();
            case 3:
                return this.IsWinLevel03();
            case 4:
                return this.IsWinLevel04();
            case 5:
                return this.IsWinLevel05();
            case 6:
                return this.IsWinLevel06();
            case 7:
                return this.IsWinLevel07();
            case 8:
                return this.IsWinLevel08();
            case 9:
                return this.IsWinLevel09();
            case 10:
                return this.IsWinLevel10();
            case 11:
                return this.IsWinLevel11();
            case 12:
                return this.IsWinLevel12();
            case 13:
                return this.IsWinLevel13();
            case 14:
                return this.IsWinLevel14();
            case 15:
                return this.IsWinLevel15();
            case 16:
                return this.IsWinLevel16();
            case 17:
                return this.IsWinLevel17();
            case 18:
                return this.IsWinLevel18();
            case 19:
                return this.IsWinLevel19();
            case 20:
                return this.IsWinLevel20();
            case 21:
                return this.IsWinLevel21();
            case 22:
                return this.IsWinLevel22();
            case 23:
                return this.IsWinLevel23();
            case 24:
                return this.IsWinLevel24();
            case 25:
                return this.IsWinLevel25();
            case 26:
                return this.IsWinLevel26();
            case 27:
                return this.IsWinLevel27();
            case 28:
                return this.IsWinLevel28();
            case 29:
                return this.IsWinLevel29();
            case 30:
                return this.IsWinLevel30();
            case 31:
                return this.IsWinLevel31();
            case 32:
                return this.IsWinLevel32();
            case 33:
                return this.IsWinLevel33();
            case 34:
                return this.IsWinLevel34();
            case 35:
                return this.IsWinLevel35();
            case 36:
                return this.IsWinLevel36();
            case 37:
                return this.IsWinLevel37();
            case 38:
                return this.IsWinLevel38();
            case 39:
                return this.IsWinLevel39();
            case 40:
                return this.IsWinLevel40();
            case 41:
                return this.IsWinLevel41();
            case 42:
                return this.IsWinLevel42();
            case 43:
                return this.IsWinLevel43();
            case 44:
                return this.IsWinLevel44();
            case 45:
                return this.IsWinLevel45();
            case 46:
                return this.IsWinLevel46();
            case 47:
                return this.IsWinLevel47();
            case 48:
                return this.IsWinLevel48();
            case 49:
                return this.IsWinLevel49();
            case 50:
                return this.IsWinLevel50();
            case 51:
                return this.IsWinLevel51();
            case 52:
                return this.IsWinLevel52();
            case 53:
                return this.IsWinLevel53();
            case 54:
                return this.IsWinLevel54();
            case 55:
                return this.IsWinLevel55();
            case 56:
                return this.IsWinLevel56();
            case 57:
                return this.IsWinLevel57();
            case 58:
                return this.IsWinLevel58();
            case 59:
                return this.IsWinLevel59();
            case 60:
                return this.IsWinLevel60();
            case 61:
                return this.IsWinLevel61();
            case 62:
                return this.IsWinLevel62();
            case 63:
                return this.IsWinLevel63();
            case 64:
                return this.IsWinLevel64();
            case 65:
                return this.IsWinLevel65();
            case 66:
                return this.IsWinLevel66();
            case 67:
                return this.IsWinLevel67();
            case 68:
                return this.IsWinLevel68();
            case 69:
                return this.IsWinLevel69();
            case 70:
                return this.IsWinLevel70();
            case 71:
                return this.IsWinLevel71();
            case 72:
                return this.IsWinLevel72();
            case 73:
                return this.IsWinLevel73();
            case 74:
                return this.IsWinLevel74();
            case 75:
                return this.IsWinLevel75();
            case 76:
                return this.IsWinLevel76();
            case 77:
                return this.IsWinLevel77();
            case 78:
                return this.IsWinLevel78();
            case 79:
                return this.IsWinLevel79();
            case 80:
                return this.IsWinLevel80();

            default:
                return false;
        }
    }

    /// <summary>
    /// 关卡1 的通关条件
    /// </summary>
    private bool IsWinLevel01()
    {
        // List indexes are read as fixed block identities, not as cells; where a block sits comes
        // from its rowIndex and colIndex. Index 7 is read, so the list must hold at least eight
        // blocks, or the List indexer throws ArgumentOutOfRangeException.
        List<BlockScript>  block_scripts = GameWinController.Instance.GetBlockScriptList();
        // Cleared before the layout checks so the result depends only on this call. Without it,
        // blocks added by an earlier check would stay in the list and be judged again.
        block_list.Clear();
        var block1 = block_scripts[1];
        var block4 = block_scripts[4];
        var block6 = block_scripts[6];
        var block7 = block_scripts[7];
       // The three layouts need block6 and block7 in different rows (2, 1 or 0), so at most one
       // branch fills block_list. If none matches, the list stays empty and the level is not won,
       // and points keeps whatever the last matching check assigned.
       bool isWin1 = block6.rowIndex == 2 && block6.colIndex == 0 && block7.rowIndex == 2 && block7.colIndex == 1;
        if(isWin1)
        {
            // Read as (row, col), these targets lie outside row 2, where block6 and block7 were
            // just found. block4 gets the same two cells.
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(1,1),
            };
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,1),
                new Vector2(0,1),
            };

            // The blocks enter block_list only inside a matching branch. That is what lets
            // IsAllBlockWin return false when no layout fits.
            block_list.Add(block1);
            block_list.Add(block4);
            // In every layout the walk ends at (18, 638). The first points follow the grid: x
            // -362, -2 and 358 go with columns 0, 1 and 2, and y 362, about 0 and -358 go with
            // rows 0, 1 and 2. With the pair in row 2, the path starts at (-362, -358), the cell
            // block6 sits in.
            points = new Vector3[3] {new Vector3(-362,-358,0), new Vector3(-2, -358, 0), new Vector3(18, 638, 0) };


        }
        // Layout two has the pair in row 1. Read as (row, col), block1 and block4 aim at (0,1) and
        // (2,0), cells outside row 1. The path starts at (-362, -2), column 0 of row 1, where
        // block6 sits.
        bool isWin2 = block6.rowIndex == 1 && block6.colIndex == 0&& block7.rowIndex == 1 && block7.colIndex == 1;
        if (isWin2)
        {
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(2,0),
            };
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,0),
                new Vector2(0,1),
            };

            block_list.Add(block1);
            block_list.Add(block4);
            points = new Vector3[3] { new Vector3(-362, -2, 0), new Vector3(-2, -2, 0), new Vector3(18, 638, 0) };


        }

        // Layout three has the pair in row 0. The targets move to column 0 in rows 1 and 2, and
        // the path starts at (-362, 362), row 0 of column 0.
        bool isWin3 = block6.rowIndex == 0 && block6.colIndex == 0 && block7.rowIndex == 0 && block7.colIndex == 1;
        if (isWin3)
        {
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,0),
                new Vector2(2,0),
            };
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,0),
                new Vector2(1,0),
            };

            block_list.Add(block1);
            block_list.Add(block4);
            points = new Vector3[3] { new Vector3(-362, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };


        }


        // Runs once after all three checks. block_list holds either the two blocks of the one
        // matching layout or nothing.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡二 的通关条件
    /// </summary>
    private bool IsWinLevel02()
    {
        // Index 8 is read here, so the list needs at least nine blocks.
        List<BlockScript> block_scripts = GameWinController.Instance.GetBlockScriptList();

        block_list.Clear();
        var block1 = block_scripts[1];
        var block4 = block_scripts[4];
        var block7 = block_scripts[7];
        var block8 = block_scripts[8];
        // Here block7 and block8 sit in columns 1 and 2, so each path starts at x 358 instead of
        // -362.
        bool isWin1 = block7.rowIndex == 2 && block7.colIndex == 1 && block8.rowIndex == 2 && block8.colIndex == 2;
        // Layout one has the pair in row 2. block1 and block4 get the same targets, (0,1) and
        // (1,1): the column-1 cells above block7.
        if (isWin1)
        {
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(1,1),
            };
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(1,1),
            };

            block_list.Add(block1);
            block_list.Add(block4);
            // The path starts at column 2 in row 2, the cell block8 holds, then moves left to
            // column 1 before leaving.
            points = new Vector3[3] { new Vector3(358, -356, 0), new Vector3(-2, -358, 0), new Vector3(18, 638, 0) };


        }
        // The three checks need different cells, so at most one passes. That is why the row-0
        // layout can be tested before the row-1 layout. With the pair in row 0, both blocks aim at
        // (1,2) and (2,2): column 2 below block8.
        bool isWin2 = block7.rowIndex == 0 && block7.colIndex == 1 && block8.rowIndex == 0 && block8.colIndex == 2;
        if (isWin2)
        {
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,2),
                new Vector2(2,2),
            };
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,2),
                new Vector2(2,2),
            };

            block_list.Add(block1);
            block_list.Add(block4);
            points = new Vector3[3] { new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };


        }


        // Layout three has the pair in row 1. The targets are (0,1), above block7, and (2,2),
        // below block8. The points use y 2 for row 1.
        bool isWin3 = block7.rowIndex == 1 && block7.colIndex == 1 && block8.rowIndex == 1 && block8.colIndex == 2;
        if (isWin3)
        {
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(2,2),
            };
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(2,2),
            };

            block_list.Add(block1);
            block_list.Add(block4);
            points = new Vector3[3] { new Vector3(358, 2, 0), new Vector3(-2, 2, 0), new Vector3(18, 638, 0) };

        }
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡3 的通关条件
    /// </summary>
    private bool IsWinLevel03()
    {

        // Index 8 is read, so the list needs at least nine blocks. Six blocks are taken. block3
        // only picks the layout and is never put in block_list.
        List<BlockScript> block_scripts = GameWinController.Instance.GetBlockScriptList();


        block_list.Clear();
        var block0 = block_scripts[0];
        var block1 = block_scripts[1];
        var block3 = block_scripts[3];
        var block6 = block_scripts[6];
        var block7 = block_scripts[7];
        var block8 = block_scripts[8];
        // Only block3's cell picks the layout. The three checks test different cells, so at most
        // one matches.
        bool isWin1 = block3.rowIndex == 1 && block3.colIndex == 0;
        if (isWin1)
        {
            // With block3 in row 1, block0 and block1 stay in row 0 and block6 to block8 fill row
            // 2, one cell each.
            block0.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,0),
            };
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
            };
            block6.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,0),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,1),
            };
            block8.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,2),
            };
            // The order of adding only decides which block IsAllBlockWin asks first. All five
            // single-cell targets must be met at once, and one block out of place fails the level.
            block_list.Add(block0);
            block_list.Add(block1);
            block_list.Add(block6);
            block_list.Add(block7);
            block_list.Add(block8);

            // The path starts at (358, -358), row 2 of column 2. It runs left along row 2 to
            // column 0, up column 0 to row 0, and right to column 1, then leaves for (18, 638).
            // There is one point per turn, five in all.
            points = new Vector3[5] { new Vector3(358, -358, 0), new Vector3(-362, -358, 0), new Vector3(-362, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };


        }

        // With block3 in row 2, block6 to block8 move up to row 1, and the path turns along row 1
        // instead of row 2.
        bool isWin2 = block3.rowIndex == 2 && block3.colIndex == 2;
        if (isWin2)
        {
            block0.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,0),
            };
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
            };
            block6.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,0),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,1),
            };
            block8.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,2),
            };
            block_list.Add(block0);
            block_list.Add(block1);
            block_list.Add(block6);
            block_list.Add(block7);
            block_list.Add(block8);

            points = new Vector3[5] { new Vector3(358, 2, 0), new Vector3(-362, 2, 0), new Vector3(-362, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };


        }
        // With block3 at (0,1), block0 and block1 move down to row 1, and the path's middle corner
        // is in row 1.
        bool isWin3 = block3.rowIndex == 0 && block3.colIndex == 1;
        if (isWin3)
        {
            block0.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,0),
            };
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,1),
            };
            block6.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,0),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,1),
            };
            block8.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,2),
            };
            block_list.Add(block0);
            block_list.Add(block1);
            block_list.Add(block6);
            block_list.Add(block7);
            block_list.Add(block8);

            points = new Vector3[5] { new Vector3(358, -358, 0), new Vector3(-362, -358, 0), new Vector3(-362, 2, 0), new Vector3(-2, 2, 0), new Vector3(18, 638, 0) };


        }
        // If block3 sits in any cell other than (1,0), (2,2) or (0,1), block_list stays empty and
        // the level is not won.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡4 的通关条件
    /// </summary>
    private bool IsWinLevel04()
    {
        // Only indexes up to 7 are read. block1 is the key and stays out of block_list; block4 and
        // block7 must fill the other two cells of column 1.
        List<BlockScript> block_scripts = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        var block1 = block_scripts[1];
        var block4 = block_scripts[4];
        var block7 = block_scripts[7];

        // There is one layout for each row block1 can take in column 1. With block1 at (0,1),
        // block4 and block7 both aim at (1,1) and (2,1).
        bool isWin1 = block1.rowIndex == 0 && block1.colIndex == 1;
        if (isWin1)
        {
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,1),
                new Vector2(2,1),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,1),
                new Vector2(2,1),
            };

            block_list.Add(block4);
            block_list.Add(block7);
            // There are no turns in this level, so points holds only the end (18, 638). Every
            // layout in levels 1 to 5 ends at that same point.
            points = new Vector3[1] {  new Vector3(18, 638, 0) };


        }
        // With block1 at (1,1), the cells (0,1) and (2,1) are left, and those are the targets.
        bool isWin2 = block1.rowIndex == 1 && block1.colIndex == 1;
        if (isWin2)
        {
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(2,1),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(2,1),
            };

            block_list.Add(block4);
            block_list.Add(block7);
            points = new Vector3[1] { new Vector3(18, 638, 0) };


        }

        // If block1 is anywhere else, for example in column 0, none of the three checks pass.
        // block_list stays empty and the level is not won.
        bool isWin3 = block1.rowIndex == 2 && block1.colIndex == 1;
        if (isWin3)
        {
            block4.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(1,1),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
                new Vector2(1,1),
            };

            block_list.Add(block4);
            block_list.Add(block7);
            points = new Vector3[1] { new Vector3(18, 638, 0) };


        }
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡5 的通关条件
    /// </summary>
    private bool IsWinLevel05()
    {

        // block5 picks the layout and stays out of block_list. block1 and block2 take columns 1
        // and 2 of row 0 or row 1. block6 to block8 take every column of row 2 or row 1. Index 8
        // is read, so nine blocks are needed.
        List<BlockScript> block_scripts = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        var block1 = block_scripts[1];
        var block2 = block_scripts[2];
        var block5 = block_scripts[5];
        var block6 = block_scripts[6];
        var block7 = block_scripts[7];
        var block8 = block_scripts[8];
        // block5 at (1,2) keeps block1 and block2 in row 0 and block6 to block8 in row 2.
        bool isWin1 = block5.rowIndex == 1 && block5.colIndex == 2;
        if (isWin1)
        {
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
            };
            block2.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,2),
            };
            block6.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,0),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,1),
            };
            block8.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,2),
            };
            block_list.Add(block1);
            block_list.Add(block2);
            block_list.Add(block6);
            block_list.Add(block7);
            block_list.Add(block8);

            // The path starts at row 2 of column 0 and runs right to column 2 at x 358. It climbs
            // to row 0, turns left to column 1, then leaves. Level 3 takes the same route from the
            // other side.
            points = new Vector3[5] { new Vector3(-362, -358, 0), new Vector3(358, -358, 0), new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };


        }
        // block5 at (2,0) moves block6 to block8 up to row 1, so the first two points of the path
        // move to y 2.
        bool isWin2 = block5.rowIndex == 2 && block5.colIndex == 0;
        if (isWin2)
        {
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,1),
            };
            block2.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(0,2),
            };
            block6.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,0),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,1),
            };
            block8.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,2),
            };
            block_list.Add(block1);
            block_list.Add(block2);
            block_list.Add(block6);
            block_list.Add(block7);
            block_list.Add(block8);

            points = new Vector3[5] { new Vector3(-362, 2, 0), new Vector3(358, 2, 0), new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };


        }
        // block5 at (0,1) moves block1 and block2 down to row 1, so the path climbs column 2 only
        // to y 2 before it turns left.
        bool isWin3 = block5.rowIndex == 0 && block5.colIndex == 1;
        if (isWin3)
        {
            block1.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,1),
            };
            block2.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(1,2),
            };
            block6.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,0),
            };
            block7.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,1),
            };
            block8.vectory_pos_list = new List<Vector2>()
            {
                new Vector2(2,2),
            };
            block_list.Add(block1);
            block_list.Add(block2);
            block_list.Add(block6);
            block_list.Add(block7);
            block_list.Add(block8);

            points = new Vector3[5] { new Vector3(-362, -358, 0), new Vector3(358, -358, 0), new Vector3(358, 2, 0), new Vector3(-2, 2, 0), new Vector3(18, 638, 0) };


        }
        // As in the other levels, a block5 cell that matches no layout leaves block_list empty.
        // The check returns false, and points keeps the value set before.
        return IsAllBlockWin();
    }
}
