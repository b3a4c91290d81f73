/*
 * Holds the win checks for levels 69 through 79 of LevelVectoryManager. Each method fetches the
 * block list from GameWinController and clears the shared block_list field. It then looks at where
 * a few chosen blocks sit, by rowIndex and colIndex, and picks a case. For that case it adds some
 * other blocks to block_list, gives each of them a new vectory_pos_list of target cells, and
 * replaces the shared points array. The method returns whatever IsAllBlockWin reports, so all of
 * this state is in place before that call. Within one level the cases test different rows for the
 * same block, so at most one case fires; when none fires, block_list stays empty and points keeps
 * its earlier value.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class LevelVectoryManager
{
    /// <summary>
    /// 关卡69策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel69()
    {
        // Blocks are read by fixed list positions up to 7, so the list must hold at least eight
        // entries, or the List indexer throws ArgumentOutOfRangeException.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        // Every case below appends to block_list rather than replacing it, so clearing it first
        // keeps out blocks added by an earlier call.
        block_list.Clear();

        //检测3种情况，0号位  2和5号位  3、6和8号位 
        if (blockList[1].rowIndex == 0 && blockList[1].colIndex == 1
            && blockList[2].rowIndex == 0 && blockList[2].colIndex == 2)  //0号位
        {
            //4号位
            BlockScript block4 = blockList[4];
            // This case fires when block 1 is at row 0, column 1 and block 2 is at row 0, column
            // 2. Blocks 4 and 7 then both get the targets (1,1) and (2,1).
            block_list.Add(block4);
            Vector2 winPos0 = new Vector2(1, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            // Each block gets its own new list, so a later change to one block's targets does not
            // reach the other block.
            block4.vectory_pos_list = list1;
            //7号位
            BlockScript block7 = blockList[7];
            block_list.Add(block7);
            Vector2 winPos2 = new Vector2(1, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block7.vectory_pos_list = list2;

            // The whole points array is replaced with three entries. Across the three cases only
            // the y of the first two entries changes: 362, 2 and -358 for rows 0, 1 and 2. The
            // last entry stays (366, 638, 0).
            points = new Vector3[]{
                new Vector3(-2f,362f,0f),
                new Vector3(358f,362f,0f),
                new Vector3(366f,638f,0f),
            };
        }
        // Same two blocks one row lower. Block 1 cannot have rowIndex 0 and 1 at once, so this
        // case and the first never both fire, and block_list ends with at most two entries.
        if (blockList[1].rowIndex == 1 && blockList[1].colIndex == 1
            && blockList[2].rowIndex == 1 && blockList[2].colIndex == 2)  //2号位
        {
            //4号位
            BlockScript block4 = blockList[4];
            block_list.Add(block4);
            // The row-1 targets are (0,2) and (2,1), where row 0 used (1,1) and (2,1).
            Vector2 winPos0 = new Vector2(0, 2);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block4.vectory_pos_list = list1;
            //7号位
            BlockScript block7 = blockList[7];
            block_list.Add(block7);
            Vector2 winPos2 = new Vector2(0, 2);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block7.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-2f,2f,0f),
                new Vector3(358f,2f,0f),
                new Vector3(366f,638f,0f),
            };
        }
        // Row-2 case. Both blocks get (0,2) and (1,2), and the points drop to y = -358.
        if (blockList[1].rowIndex == 2 && blockList[1].colIndex == 1
            && blockList[2].rowIndex == 2 && blockList[2].colIndex == 2)  //2号位
        {
            //4号位
            BlockScript block4 = blockList[4];
            block_list.Add(block4);
            Vector2 winPos0 = new Vector2(0, 2);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(1, 2);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block4.vectory_pos_list = list1;
            //7号位
            BlockScript block7 = blockList[7];
            block_list.Add(block7);
            Vector2 winPos2 = new Vector2(0, 2);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(1, 2);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block7.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-2f,-358f,0f),
                new Vector3(358f,-358f,0f),
                new Vector3(366f,638f,0f),
            };
        }

        // If no case matched, block_list is empty, no block's vectory_pos_list was set in this
        // call, and points still holds the array from an earlier call. IsAllBlockWin's result is
        // returned with that state in place.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡70策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel70()
    {
        // Indices up to 7 are read, so at least eight entries are needed. Blocks 6 and 7, side by
        // side in columns 0 and 1 of one row, pick the case.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        //检测3种情况，6和7最后一个位置在(2，0) (2,1)     (1, 0) (1, 1)       (0, 0) (0, 1)
        if (blockList[6].rowIndex == 2 && blockList[6].colIndex == 0
            && blockList[7].rowIndex == 2 && blockList[7].colIndex == 1)  //(2,0) (2,1) 
        {
            //0号位
            BlockScript block0 = blockList[0];
            // Row-2 case. Blocks 0 and 3 both get the targets (0,0) and (1,0).
            block_list.Add(block0);
            Vector2 winPos0 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(1, 0);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block0.vectory_pos_list = list1;

            BlockScript block3 = blockList[3];
            block_list.Add(block3);
            Vector2 winPos2 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(1, 0);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block3.vectory_pos_list = list2;
            
            // Here the first two x values are -2 and -362 and the last point is (-255, 638, 0).
            // The y still follows the matched row: -358 for row 2.
            points = new Vector3[]{
                new Vector3(-2f,-358f,0f),
                new Vector3(-362f,-358f,0f),
                new Vector3(-255f,638f,0f),
            };
        }
        // Row-1 case. It cannot fire together with the row-2 or row-0 case, because block 6 has
        // only one rowIndex.
        if (blockList[6].rowIndex == 1 && blockList[6].colIndex == 0
            && blockList[7].rowIndex == 1 && blockList[7].colIndex == 1)  //(1, 0) (1, 1) 
        {
            BlockScript block0 = blockList[0];
            block_list.Add(block0);
            Vector2 winPos0 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block0.vectory_pos_list = list1;

            BlockScript block3 = blockList[3];
            block_list.Add(block3);
            // Block 3 gets the same two cells as block 0 but in the opposite order: (2,1) first,
            // then (0,0).
            Vector2 winPos2 = new Vector2(2, 1);
            Vector2 winPos3 = new Vector2(0, 0);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block3.vectory_pos_list = list2;
            
            points = new Vector3[]{
                new Vector3(-2f,2f,0f),
                new Vector3(-362f,2f,0f),
                new Vector3(-255f,638f,0f),
            };
        }
        // Row-0 case. Both blocks get (2,1) then (1,1), with the points at y = 362.
        if (blockList[6].rowIndex == 0 && blockList[6].colIndex == 0
            && blockList[7].rowIndex == 0 && blockList[7].colIndex == 1)  //(0, 0) (0, 1) 
        {
            BlockScript block0 = blockList[0];
            block_list.Add(block0);
            Vector2 winPos0 = new Vector2(2, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(1, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block0.vectory_pos_list = list1;

            BlockScript block3 = blockList[3];
            block_list.Add(block3);
            Vector2 winPos2 = new Vector2(2, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(1, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block3.vectory_pos_list = list2;
            
            points = new Vector3[]{
                new Vector3(-2f,362f,0f),
                new Vector3(-362f,362f,0f),
                new Vector3(-255f,638f,0f),
            };
        }

        // With blocks 6 and 7 in any other place, nothing is added and points is left as it was
        // before IsAllBlockWin is called.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡71策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel71()
    {
        // No position test here, so the same blocks and targets are set up on every call.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        // Blocks 1, 4 and 7 each get three targets: (0,1), (1,1) and (2,1). The first coordinate
        // runs 0 to 2 and the second stays at 1.
        BlockScript block1 = blockList[1];
        block_list.Add(block1);
        Vector2 winPos0 = new Vector2(0, 1);   //横着的3x2的，相对于(0,0)格子
        Vector2 winPos1 = new Vector2(1, 1);
        Vector2 winPos2 = new Vector2(2, 1);
        List<Vector2> list1 = new List<Vector2> { winPos0, winPos1, winPos2 };
        block1.vectory_pos_list = list1;

        BlockScript block4 = blockList[4];
        block_list.Add(block4);
        Vector2 winPos3 = new Vector2(0, 1);   //横着的3x2的，相对于(0,0)格子
        Vector2 winPos4 = new Vector2(1, 1);
        Vector2 winPos5 = new Vector2(2, 1);
        List<Vector2> list2 = new List<Vector2> { winPos3, winPos4, winPos5 };
        block4.vectory_pos_list = list2;

        BlockScript block7 = blockList[7];
        block_list.Add(block7);
        Vector2 winPos6 = new Vector2(0, 1);   //横着的3x2的，相对于(0,0)格子
        Vector2 winPos7 = new Vector2(1, 1);
        Vector2 winPos8 = new Vector2(2, 1);
        List<Vector2> list3 = new List<Vector2> { winPos6, winPos7, winPos8 };
        block7.vectory_pos_list = list3;

        // The points array has one entry here, unlike the three-entry arrays of the levels that
        // pick a case.
        points = new Vector3[]{
                new Vector3(0f,638f,0f),
            };

        // block_list always holds three blocks on this path, so the empty-list outcome of the
        // other levels cannot happen.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡72策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel72()
    {
        // Index 8 is read, so the list needs at least nine entries.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        //最后一个位置如果在(2, 1) (2, 2) 那么win=block1和block4
        if (blockList[7].rowIndex == 2 && blockList[7].colIndex == 1
            && blockList[8].rowIndex == 2 && blockList[8].colIndex == 2)   //右上
        {
            // Only one layout is handled: block 7 at (2,1) and block 8 at (2,2). Blocks 1 and 4
            // then both get the targets (0,1) and (1,1).
            BlockScript block1 = blockList[1];
            block_list.Add(block1);
            Vector2 winPos0 = new Vector2(0, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(1, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block1.vectory_pos_list = list1;

            BlockScript block4 = blockList[4];
            block_list.Add(block4);
            Vector2 winPos2 = new Vector2(0, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(1, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block4.vectory_pos_list = list2;

            // The first two points differ in both x and y, (358,-356) and (-2,-358), and the last
            // point is (18, 638, 0).
            points = new Vector3[]{
                new Vector3(358f,-356f,0f),
                new Vector3(-2f,-358f,0f),
                new Vector3(18f,638f,0f),
            };
        }

        // With block 7 or block 8 anywhere else, block_list stays empty and points keeps its
        // earlier value for this call.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡73策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel73()
    {
        // Blocks 6 and 7 pick the case, as in level 70, but only rows 2 and 1 are handled.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        //第一种情况：最后一个位置物块在（2，1）（2，0）这两个位置 ，win条件使用block0 block3
        if (blockList[7].rowIndex == 2 && blockList[7].colIndex == 1
            && blockList[6].rowIndex == 2 && blockList[6].colIndex == 0)
        {
            // Block 6 at (2,0) and block 7 at (2,1). Blocks 0 and 3 get (0,0) and (1,0), the same
            // targets and points as level 70's row-2 case.
            BlockScript block0 = blockList[0];
            block_list.Add(block0);
            Vector2 winPos0 = new Vector2(0, 0);   //横着的2x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(1, 0);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block0.vectory_pos_list = list1;

            BlockScript block3 = blockList[3];
            block_list.Add(block3);
            Vector2 winPos2 = new Vector2(0, 0);   //横着的2x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(1, 0);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block3.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-2f,-358f,0f),
                new Vector3(-362f,-358f,0f),
                new Vector3(-255f,638f,0f),
            };
        }
        //第二种情况：最后一个位置物块在（1，1）（1，0）这两个位置 ，win条件使用block0 block3
        if (blockList[7].rowIndex == 1 && blockList[7].colIndex == 1
            && blockList[6].rowIndex == 1 && blockList[6].colIndex == 0)
        {
            // Row-1 case. Both blocks get (0,0) then (2,1) in the same order, where level 70
            // listed block 3's cells the other way round.
            BlockScript block0 = blockList[0];
            block_list.Add(block0);
            Vector2 winPos0 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block0.vectory_pos_list = list1;

            BlockScript block3 = blockList[3];
            block_list.Add(block3);
            Vector2 winPos2 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block3.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-2f,2f,0f),
                new Vector3(-362f,2f,0f),
                new Vector3(-255f,638f,0f),
            };
        }


        // No row-0 case exists here, so with blocks 6 and 7 on row 0 the result comes back with an
        // empty block_list.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡74策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel74()
    {
        // Blocks 3, 4 and 5 must all lie along one row, in columns 0, 1 and 2, for a case to fire.
        // If only some of them match, no case fires.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        //第一种情况：物块在(1,0) (1,1) (1,2)  那么win=block2和block6
        if (blockList[3].rowIndex == 1 && blockList[3].colIndex == 0
            && blockList[4].rowIndex == 1 && blockList[4].colIndex == 1
            && blockList[5].rowIndex == 1 && blockList[5].colIndex == 2)
        {
            // Row-1 case. Block 2 gets (0,2) then (2,0); block 6 gets the same two cells in
            // reverse order.
            BlockScript block2 = blockList[2];
            block_list.Add(block2);
            Vector2 winPos0 = new Vector2(0, 2);   //竖着的2x3的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 0);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block2.vectory_pos_list = list1;

            BlockScript block6 = blockList[6];
            block_list.Add(block6);
            Vector2 winPos2 = new Vector2(2, 0);   //竖着的2x3的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(0, 2);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block6.vectory_pos_list = list2;

            // In all three cases of this level the first point has x = -362, with y at 362, 2 or
            // -358 for rows 0, 1 and 2. The last point is (366, 638, 0).
            points = new Vector3[]{
                new Vector3(-362f,2f,0f),
                new Vector3(358f,2f,0f),
                new Vector3(366f,638f,0f),
            };
        }
        //第二种情况：物块在(2,0) (2,1) (2,2)  那么win=block2和block6
        if (blockList[3].rowIndex == 2 && blockList[3].colIndex == 0
            && blockList[4].rowIndex == 2 && blockList[4].colIndex == 1
            && blockList[5].rowIndex == 2 && blockList[5].colIndex == 2)
        {
            // Row-2 case. Block 2 gets (0,2) then (1,2), and block 6 gets the same cells reversed.
            BlockScript block2 = blockList[2];
            block_list.Add(block2);
            Vector2 winPos0 = new Vector2(0, 2);   //横着的2x3的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(1, 2);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block2.vectory_pos_list = list1;

            BlockScript block6 = blockList[6];
            block_list.Add(block6);
            Vector2 winPos2 = new Vector2(1, 2);   //横着的2x3的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(0, 2);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block6.vectory_pos_list = list2;


            points = new Vector3[]{
                new Vector3(-362f,-358f,0f),
                new Vector3(358f,-358f,0f),
                new Vector3(366f,638f,0f),
            };
        }
        //第三种情况：物块在(0,0) (0,1) (0,2)  那么win=block2和block6
        if (blockList[3].rowIndex == 0 && blockList[3].colIndex == 0
            && blockList[4].rowIndex == 0 && blockList[4].colIndex == 1
            && blockList[5].rowIndex == 0 && blockList[5].colIndex == 2)
        {
            // Row-0 case. Both blocks get (1,0) and (2,0), listed in the same order.
            BlockScript block2 = blockList[2];
            block_list.Add(block2);
            Vector2 winPos0 = new Vector2(1, 0);   //横着的2x3的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 0);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block2.vectory_pos_list = list1;

            BlockScript block6 = blockList[6];
            block_list.Add(block6);
            Vector2 winPos2 = new Vector2(1, 0);   //横着的2x3的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 0);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block6.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-362f,362f,0f),
                new Vector3(358f,362f,0f),
                new Vector3(366f,638f,0f),
            };
        }

        // Only one of the three rows can match, so block_list holds either zero or two blocks when
        // the result is returned.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡75策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel75()
    {
        // No block is added, no targets are set and points is not replaced. The return value
        // therefore comes from IsAllBlockWin with an empty block_list and whatever points array is
        // already held.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡76策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel76()
    {
        // Like level 71, this runs with no position test. Index 8 is read, so nine entries are
        // required.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        // Blocks 2, 5 and 8 each get (0,2), (1,2) and (2,2). The second coordinate is fixed at 2
        // here, rather than 1 as in level 71.
        BlockScript block2 = blockList[2];
        block_list.Add(block2);
        Vector2 winPos0 = new Vector2(0, 2);   //横着的3x1的，相对于(0,0)格子
        Vector2 winPos1 = new Vector2(1, 2);
        Vector2 winPos2 = new Vector2(2, 2);
        List<Vector2> list1 = new List<Vector2> { winPos0, winPos1,winPos2 };
        block2.vectory_pos_list = list1;

        BlockScript block5 = blockList[5];
        block_list.Add(block5);
        Vector2 winPos3 = new Vector2(0, 2);   //横着的3x1的，相对于(0,0)格子
        Vector2 winPos4 = new Vector2(1, 2);
        Vector2 winPos5 = new Vector2(2, 2);
        List<Vector2> list2 = new List<Vector2> { winPos3, winPos4, winPos5 };
        block5.vectory_pos_list = list2;

        BlockScript block8 = blockList[8];
        block_list.Add(block8);
        // Block 8 lists the same three cells in reverse order, starting from (2,2).
        Vector2 winPos6 = new Vector2(2, 2);   //横着的3x1的，相对于(0,0)格子
        Vector2 winPos7 = new Vector2(1, 2);
        Vector2 winPos8 = new Vector2(0, 2);
        List<Vector2> list3 = new List<Vector2> { winPos6, winPos7, winPos8 };
        block8.vectory_pos_list = list3;

        // The single point (366, 638, 0) is also the last point in every case of levels 69 and 74.
        points = new Vector3[]{
                new Vector3(366f,638f,0f),
            };

        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡77策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel77()
    {
        // Blocks 3 and 4, in columns 0 and 1 of one row, pick the case. Only rows 1 and 0 are
        // handled.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        //第一种情况：最后一个物块位置在(1,1) (1,0)  block0和block7那么win
        if (blockList[4].rowIndex == 1 && blockList[4].colIndex == 1
            && blockList[3].rowIndex == 1 && blockList[3].colIndex == 0)
        {
            // Block 4 at (1,1) and block 3 at (1,0). Blocks 0 and 7 both get (0,0) and (2,1).
            BlockScript block0 = blockList[0];
            block_list.Add(block0);
            Vector2 winPos0 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block0.vectory_pos_list = list1;

            BlockScript block7 = blockList[7];
            block_list.Add(block7);
            Vector2 winPos2 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block7.vectory_pos_list = list2;


            // This case's points array has four entries instead of three: (-2,-358,0) comes before
            // the row-1 pair (-2,2) and (-362,2).
            points = new Vector3[]{
                new Vector3(-2f,-358f,0f),
                new Vector3(-2f,2f,0f),
                new Vector3(-362f,2f,0f),
                new Vector3(-255f,638f,0f),
            };
        }

        //第二种情况：最后一个物块位置在(0,1) (0,0)  block0和block7那么win
        if (blockList[4].rowIndex == 0 && blockList[4].colIndex == 1
            && blockList[3].rowIndex == 0 && blockList[3].colIndex == 0)
        {
            // Row-0 case. Both blocks get (1,1) and (2,1), with a three-entry points array at y =
            // 362.
            BlockScript block0 = blockList[0];
            block_list.Add(block0);
            Vector2 winPos0 = new Vector2(1, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block0.vectory_pos_list = list1;

            BlockScript block7 = blockList[7];
            block_list.Add(block7);
            Vector2 winPos2 = new Vector2(1, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block7.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-2f,362f,0f),
                new Vector3(-362f,362f,0f),
                new Vector3(-255f,638f,0f),
            };
        }

        // With blocks 3 and 4 on row 2 or split across rows, no block is added before the result
        // is returned.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡78策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel78()
    {
        // Blocks 0, 1 and 2 must fill columns 0, 1 and 2 of one row. Only rows 0 and 1 are
        // handled.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        //第一种情况：最后一个物块位置在(0,0) (0,1) (0,2)  block5和block8那么win
        if (blockList[0].rowIndex == 0 && blockList[0].colIndex == 0
            && blockList[1].rowIndex == 0 && blockList[1].colIndex == 1 
            && blockList[2].rowIndex == 0 && blockList[2].colIndex == 2 )
        {
            // Row-0 case. Blocks 5 and 8 both get (1,2) and (2,2).
            BlockScript block5 = blockList[5];
            block_list.Add(block5);
            Vector2 winPos0 = new Vector2(1, 2);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 2);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block5.vectory_pos_list = list1;

            BlockScript block8 = blockList[8];
            block_list.Add(block8);
            Vector2 winPos2 = new Vector2(1, 2);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 2);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block8.vectory_pos_list = list2;

            // Here the first point has x = 358 and the second has x = -362. Level 74 had these x
            // values the other way round.
            points = new Vector3[]{
                new Vector3(358f,362f,0f),
                new Vector3(-362f,362f,0f),
                new Vector3(-255f,638f,0f),
            };
        }

        //第二种情况：最后一个物块位置在(1,0) (1,1) (1,2) block5和block8那么win
        if (blockList[0].rowIndex == 1 && blockList[0].colIndex == 0
            && blockList[1].rowIndex == 1 && blockList[1].colIndex == 1
            && blockList[2].rowIndex == 1 && blockList[2].colIndex == 2)
        {
            // Row-1 case. Both blocks get (0,0) and (2,2), with the points moved to y = 2.
            BlockScript block5 = blockList[5];
            block_list.Add(block5);
            Vector2 winPos0 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 2);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block5.vectory_pos_list = list1;

            BlockScript block8 = blockList[8];
            block_list.Add(block8);
            Vector2 winPos2 = new Vector2(0, 0);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 2);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block8.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(358f,2f,0f),
                new Vector3(-362f,2f,0f),
                new Vector3(-255f,638f,0f),
            };
        }


        // With the three blocks on row 2, or not lined up on one row, block_list stays empty.
        return IsAllBlockWin();
    }

    /// <summary>
    /// 关卡79策略
    /// </summary>
    /// <returns></returns>
    private bool IsWinLevel79()
    {
        // Index 8 is read, so nine entries are needed. Blocks 7 and 8, in columns 1 and 2 of one
        // row, pick the case.
        List<BlockScript> blockList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        //最后一个位置如果在(2, 1) (2, 2) 那么win=block2和block5
        if (blockList[7].rowIndex == 2 && blockList[7].colIndex == 1
            && blockList[8].rowIndex == 2 && blockList[8].colIndex == 2)   //右上
        {
            // Row-2 case, the same trigger as level 72 but with different blocks and targets.
            // Blocks 2 and 5 get (0,2) and (1,2), matching level 69's row-2 targets and points.
            BlockScript block2 = blockList[2];
            block_list.Add(block2);
            Vector2 winPos0 = new Vector2(0, 2);   //横着的2x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(1, 2);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block2.vectory_pos_list = list1;

            BlockScript block5 = blockList[5];
            block_list.Add(block5);
            Vector2 winPos2 = new Vector2(0, 2);   //横着的2x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(1, 2);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block5.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-2f,-358f,0f),
                new Vector3(358f,-358f,0f),
                new Vector3(366f,638f,0f),
            };
        }

        // Row-1 case. Both blocks get (0,2) and (2,1), with the same points as level 69's row-1
        // case.
        if (blockList[7].rowIndex == 1 && blockList[7].colIndex == 1
            && blockList[8].rowIndex == 1 && blockList[8].colIndex == 2)  //右中
        {
            BlockScript block2 = blockList[2];
            block_list.Add(block2);
            Vector2 winPos0 = new Vector2(0, 2);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block2.vectory_pos_list = list1;

            BlockScript block5 = blockList[5];
            block_list.Add(block5);
            Vector2 winPos2 = new Vector2(0, 2);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block5.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-2f,2f,0f),
                new Vector3(358f,2f,0f),
                new Vector3(366f,638f,0f),
            };
        }
        // Row-0 case. Targets (1,1) and (2,1) and the points at y = 362 repeat level 69's row-0
        // case, but the case is keyed on blocks 7 and 8 and sets targets on blocks 2 and 5.
        if (blockList[7].rowIndex == 0 && blockList[7].colIndex == 1
            && blockList[8].rowIndex == 0 && blockList[8].colIndex == 2)  //右
        {
            BlockScript block2 = blockList[2];
            block_list.Add(block2);
            Vector2 winPos0 = new Vector2(1, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos1 = new Vector2(2, 1);
            List<Vector2> list1 = new List<Vector2> { winPos0, winPos1 };
            block2.vectory_pos_list = list1;

            BlockScript block5 = blockList[5];
            block_list.Add(block5);
            Vector2 winPos2 = new Vector2(1, 1);   //横着的3x2的，相对于(0,0)格子
            Vector2 winPos3 = new Vector2(2, 1);
            List<Vector2> list2 = new List<Vector2> { winPos2, winPos3 };
            block5.vectory_pos_list = list2;

            points = new Vector3[]{
                new Vector3(-2f,362f,0f),
                new Vector3(358f,362f,0f),
                new Vector3(366f,638f,0f),
            };
        }

        // Because the three rows exclude each other, at most two blocks are added before
        // IsAllBlockWin's result is returned.
        return IsAllBlockWin();
    }
}
