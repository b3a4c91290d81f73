/*
 * Runs the per-level checks for levels 62 to 68. Each method reads the current block list from
 * GameWinController.Instance and clears block_list. It then compares the row and column of a few
 * fixed blocks against a small set of layouts. When a layout matches, it adds other fixed blocks
 * to block_list, gives each of them a fresh vectory_pos_list of grid pairs, and replaces the
 * shared points array with a fixed set of Vector3 values. The verdict comes from IsAllBlockWin,
 * which each method calls last, so this setup always happens before it; nothing here resets points
 * or a block's list when no layout matches.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class LevelVectoryManager
{
    /// <summary>
    /// Covers three layouts that differ only in the row that blocks 6 and 7 share, with block 6 in
    /// column 0 and block 7 in column 1. Blocks 1 and 4 get two-entry lists, and the first two
    /// points follow that row.
    /// </summary>
    bool IsWinLevel62()
    {
        // Indexes up to 7 are read below, so the list must hold at least 8 blocks, or List
        // indexing throws ArgumentOutOfRangeException.
        List<BlockScript> blockScriptsList = GameWinController.Instance.GetBlockScriptList();
        // Cleared on every call so that blocks added by an earlier call, or by another level's
        // check, do not stay in the list. Each matching case then adds its own blocks.
        block_list.Clear();
        #region 6 (2,0),7 (2,1),1  ,  4
        // The cases are separate ifs rather than else-ifs, but each tests block 6 in a different
        // row, so at most one can match. If none matches, block_list stays empty and points keeps
        // its earlier value.
        if (
            blockScriptsList[6].rowIndex == 2 && blockScriptsList[6].colIndex == 0 &&
            blockScriptsList[7].rowIndex == 2 && blockScriptsList[7].colIndex == 1 
            )
        {
            var other = blockScriptsList[1];
            block_list.Add(other);
            Vector2 move_target = new Vector2(0, 1);
            Vector2 move_origina = new Vector2(1, 1);
            // Each chosen block receives a new list that replaces any earlier one. Blocks 1 and 4
            // get the same contents here, (0,1) then (1,1), and both pairs stay in the 0 to 2
            // range that the row and column checks use.
            List<Vector2> list = new List<Vector2>() {move_target,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[4];
            block_list.Add(other);
            move_target = new Vector2(0, 1);
            move_origina = new Vector2(1, 1);
            list = new List<Vector2>() { move_target, move_origina };
            other.vectory_pos_list = list;
            
            // Row 2 for blocks 6 and 7 pairs with y = -358 in the first two points. The next cases
            // use y = 2 for row 1 and y = 362 for row 0, while the last point stays (18, 638) in
            // all three.
            points = new Vector3[3]
            {
                new Vector3(-362, -358, 0),
                new Vector3(-2, -358, 0),
                new Vector3(18, 638, 0),
            };

        }

        if (
            blockScriptsList[6].rowIndex == 1 && blockScriptsList[6].colIndex == 0 &&
            blockScriptsList[7].rowIndex == 1 && blockScriptsList[7].colIndex == 1 
            )

        {
            var other = blockScriptsList[1];
            block_list.Add(other);

            // In this row 1 case, blocks 1 and 4 get the same two pairs in opposite order: block 1
            // gets (2,0) then (0,1), and block 4 gets (0,1) then (2,0).
            Vector2 move_target = new Vector2(2, 0);
            Vector2 move_origina = new Vector2(0, 1);
            List<Vector2> list = new List<Vector2>() { move_target, move_origina };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[4];
            block_list.Add(other);
            move_target = new Vector2(0, 1);
            move_origina = new Vector2(2, 0);
            list = new List<Vector2>() { move_target, move_origina };
            other.vectory_pos_list = list;
            
            points = new Vector3[3]
            {
                new Vector3(-362, 2, 0),
                new Vector3(-2, 2, 0),
                new Vector3(18, 638, 0),
            };
        }

        // In the row 0 case, both blocks get (2,0) then (1,0), and the first two points move up to
        // y = 362.
        if (
            blockScriptsList[6].rowIndex == 0 && blockScriptsList[6].colIndex == 0 &&
            blockScriptsList[7].rowIndex == 0 && blockScriptsList[7].colIndex == 1 
            )

        {
            var other = blockScriptsList[1];
            block_list.Add(other);

            Vector2 move_target = new Vector2(2, 0);
            Vector2 move_origina = new Vector2(1, 0);
            List<Vector2> list = new List<Vector2>() { move_target, move_origina };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[4];
            block_list.Add(other);
            move_target = new Vector2(2, 0);
            move_origina = new Vector2(1, 0);
            list = new List<Vector2>() { move_target, move_origina };
            other.vectory_pos_list = list;
            
            points = new Vector3[3]
            {
                new Vector3(-362, 362, 0),
                new Vector3(-2, 362, 0),
                new Vector3(18, 638, 0),
            };
        }
        #endregion
        // The result is whatever IsAllBlockWin returns. The cases above only change block_list,
        // points and the chosen blocks' vectory_pos_list before that call.
        return IsAllBlockWin();
    }
    
    /// <summary>
    /// In both cases blocks 0, 7 and 5 must fill row 0. The case is picked by where block 2 sits,
    /// (1,2) or (2,1), and that decides whether blocks 6 and 8 get row 2 or row 1 pairs.
    /// </summary>
    bool IsWinLevel63()
    {
        // Index 8 is read below, so this check and the level 64 to 68 checks need at least 9
        // blocks in the list.
        List<BlockScript> blockScriptsList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        #region 0 (0,0),7 (0,1),5 (0,2),2 (1,2),6 ,8  
        if (
            blockScriptsList[0].rowIndex == 0 && blockScriptsList[0].colIndex == 0 && 
            blockScriptsList[7].rowIndex == 0 && blockScriptsList[7].colIndex == 1 &&
            blockScriptsList[5].rowIndex == 0 && blockScriptsList[5].colIndex == 2 &&
            blockScriptsList[2].rowIndex == 1 && blockScriptsList[2].colIndex == 2 
            )
        {
            
            // Blocks 6 and 8 each get a one-entry list here, unlike the two-entry lists in levels
            // 62 and 64.
            var other = blockScriptsList[6];
            block_list.Add(other);

            // Block 6 gets (2,1) and block 8 gets (2,2). When block 2 sits at (2,1) instead, they
            // move to row 1 as (1,1) and (1,2).
            Vector2 move_target = new Vector2(2, 1);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            // Of the five points, only the first two differ between the cases: y = -358 here
            // against y = 2 in the next case. The last three are shared.
            points = new Vector3[5]
            {
                new Vector3(-2, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(358, 362, 0),
                new Vector3(-362, 362, 0),
                new Vector3(-255, 638, 0),
            };
        }

        // Block 2 at (2,1) rather than (1,2) is the only difference from the case above, so the
        // two cannot match together.
        if (
            blockScriptsList[0].rowIndex == 0 && blockScriptsList[0].colIndex == 0 && 
            blockScriptsList[7].rowIndex == 0 && blockScriptsList[7].colIndex == 1 &&
            blockScriptsList[5].rowIndex == 0 && blockScriptsList[5].colIndex == 2 &&
            blockScriptsList[2].rowIndex == 2 && blockScriptsList[2].colIndex == 1 
            )
        {
            var other = blockScriptsList[6];
            block_list.Add(other);

            Vector2 move_target = new Vector2(1, 1);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(1, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            points = new Vector3[5]
            {
                new Vector3(-2, 2, 0),
                new Vector3(358, 2, 0),
                new Vector3(358, 362, 0),
                new Vector3(-362, 362, 0),
                new Vector3(-255, 638, 0),
            };
        }
        #endregion
        // This call is reached whether or not either layout matched.
        return IsAllBlockWin();
    }
    /// <summary>
    /// Follows the same pattern as level 62, but uses blocks 7 and 8 in columns 1 and 2. The three
    /// cases differ only in their shared row, and blocks 1 and 4 get identical two-entry lists in
    /// each case.
    /// </summary>
    bool IsWinLevel64()
    {
        List<BlockScript> blockScriptsList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        #region 7 (2,1),8 (2,2),1 ,4
        if (
            blockScriptsList[7].rowIndex == 2 && blockScriptsList[7].colIndex == 1 &&
            blockScriptsList[8].rowIndex == 2 && blockScriptsList[8].colIndex == 2 
            )
        {
            
            var other = blockScriptsList[1];
            block_list.Add(other);

            Vector2 move_target = new Vector2(0, 1);
            Vector2 move_origina = new Vector2(1, 1);
            List<Vector2> list = new List<Vector2>() {move_target,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[4];
            block_list.Add(other);
            move_target = new Vector2(0, 1);
            move_origina = new Vector2(1, 1);
            list = new List<Vector2>() { move_target, move_origina };
            other.vectory_pos_list = list;
            
            // For row 2 the first point is (358, -356) and the second is (-2, -358). The row 0 and
            // row 1 cases below use y = 362 and y = 2 for both points.
            points = new Vector3[3]
            {
                new Vector3(358, -356, 0),
                new Vector3(-2, -358, 0),
                new Vector3(18, 638, 0),
            };
        }

        // The cases here run in row order 2, 0, 1. That order has no effect, because each case
        // needs block 7 in a different row and only one can match.
        if (
            blockScriptsList[7].rowIndex == 0 && blockScriptsList[7].colIndex == 1 &&
            blockScriptsList[8].rowIndex == 0 && blockScriptsList[8].colIndex == 2 
            )
        {
            var other = blockScriptsList[1];
            block_list.Add(other);

            // In the row 0 case, both blocks get (1,2) then (2,2).
            Vector2 move_target = new Vector2(1, 2);
            Vector2 move_origina = new Vector2(2, 2);
            List<Vector2> list = new List<Vector2>() { move_target ,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[4];
            block_list.Add(other);
            move_target = new Vector2(1, 2);
            move_origina = new Vector2(2, 2);
            list = new List<Vector2>() { move_target ,move_origina };
            other.vectory_pos_list = list;
            
            points = new Vector3[3]
            {
                new Vector3(358, 362, 0),
                new Vector3(-2, 362, 0),
                new Vector3(18, 638, 0),
            };
        }

        if (
            blockScriptsList[7].rowIndex == 1 && blockScriptsList[7].colIndex == 1 &&
            blockScriptsList[8].rowIndex == 1 && blockScriptsList[8].colIndex == 2 
            )

        {
            // In the row 1 case, both blocks get (0,1) then (2,2), which takes the first pair of
            // the row 2 case and the second pair of the row 0 case.
            var other = blockScriptsList[1];
            block_list.Add(other);

            Vector2 move_target = new Vector2(0, 1);
            Vector2 move_origina = new Vector2(2, 2);
            List<Vector2> list = new List<Vector2>() { move_target ,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[4];
            block_list.Add(other);
            move_target = new Vector2(0, 1);
            move_origina = new Vector2(2, 2);
            list = new List<Vector2>() { move_target ,move_origina };
            other.vectory_pos_list = list;
            
            points = new Vector3[3]
            {
                new Vector3(358, 2, 0),
                new Vector3(-2, 2, 0),
                new Vector3(18, 638, 0),
            };
        }
        #endregion
        return IsAllBlockWin();
        
    }
  
    /// <summary>
    /// Covers three layouts keyed on blocks 5, 2 and 1. Each match gives blocks 6, 7 and 8
    /// one-entry lists along a single row, either (2,0), (2,1), (2,2) or (1,0), (1,1), (1,2), plus
    /// five points ending at (0, 638).
    /// </summary>
    bool IsWinLevel65()
    {
        List<BlockScript> blockScriptsList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        
        #region 5 (1,2),2 (0,2),1 (0,1)
        // Block 5 at (1,2), with blocks 2 and 1 in row 0, sends blocks 6 to 8 to row 2.
        if (
            blockScriptsList[5].rowIndex == 1 && blockScriptsList[5].colIndex == 2 &&
            blockScriptsList[2].rowIndex == 0 && blockScriptsList[2].colIndex == 2 &&
            blockScriptsList[1].rowIndex == 0 && blockScriptsList[1].colIndex == 1 
            )
        {
            var other = blockScriptsList[6];
            block_list.Add(other);
            Vector2 move_target = new Vector2(2,0);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(2, 1);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            // Compared with the block 5 at (2,0) case, only the first two points change, from y =
            // -358 to y = 2. Compared with the third case, only the third and fourth points
            // change, from y = 362 to y = 2.
            points = new Vector3[5]
            {
                new Vector3(-362, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(358, 362, 0),
                new Vector3(-2, 362, 0),
                new Vector3(0, 638, 0),
            };
        }

        // This case differs from the first only in block 5's cell, (2,0) instead of (1,2), and the
        // pairs move to row 1.
        if (
            blockScriptsList[5].rowIndex == 2 && blockScriptsList[5].colIndex == 0 &&
            blockScriptsList[2].rowIndex == 0 && blockScriptsList[2].colIndex == 2 &&
            blockScriptsList[1].rowIndex == 0 && blockScriptsList[1].colIndex == 1 
            )
        {
            var other = blockScriptsList[6];
            block_list.Add(other);
            Vector2 move_target = new Vector2(1,0);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(1, 1);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(1, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            points = new Vector3[5]
            {
                new Vector3(-362, 2, 0),
                new Vector3(358, 2, 0),
                new Vector3(358, 362, 0),
                new Vector3(-2, 362, 0),
                new Vector3(0, 638, 0),
            };
        }

        // Here blocks 2 and 1 sit in row 1 and block 5 is at (0,1). The pairs are the row 2 ones
        // from the first case.
        if (
            blockScriptsList[5].rowIndex == 0 && blockScriptsList[5].colIndex == 1 &&
            blockScriptsList[2].rowIndex == 1 && blockScriptsList[2].colIndex == 2 &&
            blockScriptsList[1].rowIndex == 1 && blockScriptsList[1].colIndex == 1 
            )
        {
            var other = blockScriptsList[6];
            block_list.Add(other);
            Vector2 move_target = new Vector2(2,0);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(2, 1);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            points = new Vector3[5]
            {
                new Vector3(-362, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(358, 2, 0),
                new Vector3(-2, 2, 0),
                new Vector3(0, 638, 0),
            };
        }
        #endregion
        // When no layout matches, the three blocks keep whatever vectory_pos_list they held before
        // this call.
        return IsAllBlockWin();
    }
    /// <summary>
    /// Covers two layouts where blocks 1 and 2 share a row in columns 1 and 2. Blocks 5 to 8 get
    /// one-entry lists, and only block 5's pair and the third and fourth points differ between the
    /// cases.
    /// </summary>
    bool IsWinLevel66()
    {
        List<BlockScript> blockScriptsList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        #region 1 (0,1),2 (0,2)  ,5 , 6, 7, 8
        if (
            blockScriptsList[1].rowIndex == 0 && blockScriptsList[1].colIndex == 1 &&
            blockScriptsList[2].rowIndex == 0 && blockScriptsList[2].colIndex == 2 
            )
        {
            // Block 5 gets (1,2) when blocks 1 and 2 are in row 0, and (0,1) when they are in row
            // 1. Blocks 6 to 8 get row 2 in both cases.
            var other = blockScriptsList[5];
            block_list.Add(other);
            Vector2 move_target = new Vector2(1,2);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[6];
            block_list.Add(other);
            move_target = new Vector2(2,0);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(2, 1);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            // These points match level 65's first case, except that the last point is (18, 638)
            // rather than (0, 638).
            points = new Vector3[5]
            {
                new Vector3(-362, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(358, 362, 0),
                new Vector3(-2, 362, 0),
                new Vector3(18, 638, 0),
            };
        }

        if (
            blockScriptsList[1].rowIndex == 1 && blockScriptsList[1].colIndex == 1 &&
            blockScriptsList[2].rowIndex == 1 && blockScriptsList[2].colIndex == 2 
            )
        {
            var other = blockScriptsList[5];
            block_list.Add(other);
            Vector2 move_target = new Vector2(0,1);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[6];
            block_list.Add(other);
            move_target = new Vector2(2,0);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(2, 1);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            // Compared with the row 0 case, the third and fourth points drop from y = 362 to y =
            // 2. The rest are unchanged.
            points = new Vector3[5]
            {
                new Vector3(-362, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(358, 2, 0),
                new Vector3(-2, 2, 0),
                new Vector3(18, 638, 0),
            };
        }
        #endregion
        return IsAllBlockWin();
    }

    /// <summary>
    /// Covers two layouts where blocks 4 and 5 sit side by side. Blocks 1 and 7 get identical
    /// lists, and so do blocks 2 and 8. Only the first entry of each list changes between the
    /// cases; the second stays (0,1) or (0,2).
    /// </summary>
    bool IsWinLevel67()
    {
        List<BlockScript> blockScriptsList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        #region 4 (1,1),5 (1,2),1 ,2 ,7 ,8 
        if (
            blockScriptsList[4].rowIndex == 1 && blockScriptsList[4].colIndex == 1 &&
            blockScriptsList[5].rowIndex == 1 && blockScriptsList[5].colIndex == 2 
            )
        {
            // With blocks 4 and 5 at (1,1) and (1,2), blocks 1 and 7 get (2,1) then (0,1), and
            // blocks 2 and 8 get (2,2) then (0,2).
            var other = blockScriptsList[1];
            block_list.Add(other);
            Vector2 move_target = new Vector2(2,1);
            Vector2 move_origina = new Vector2(0,1);
            List<Vector2> list = new List<Vector2>() { move_target,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[2];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            move_origina = new Vector2(0,2);
            list = new List<Vector2>() { move_target ,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(2,1);
            move_origina = new Vector2(0,1);
            list = new List<Vector2>() { move_target,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            move_origina = new Vector2(0,2);
            list = new List<Vector2>() { move_target ,move_origina};
            other.vectory_pos_list = list;
            
            // Of the seven points, the second layout changes x from 358 to -362 in the second and
            // third points and keeps the other five.
            points = new Vector3[7]
            {
                new Vector3(-2, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(358, 2, 0),
                new Vector3(-2, 2, 0),
                new Vector3(-2, 362, 0),
                new Vector3(358, 362, 0),
                new Vector3(366, 638, 0),
            };
        }

        // With blocks 4 and 5 at (2,0) and (2,1), the first entries move to (1,0) for blocks 1 and
        // 7 and to (1,1) for blocks 2 and 8.
        if (
            blockScriptsList[4].rowIndex == 2 && blockScriptsList[4].colIndex == 0&&
            blockScriptsList[5].rowIndex == 2 && blockScriptsList[5].colIndex == 1
            )
        {
            var other = blockScriptsList[1];
            block_list.Add(other);
            Vector2 move_target = new Vector2(1,0);
            Vector2 move_origina = new Vector2(0,1);
            List<Vector2> list = new List<Vector2>() { move_target,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[2];
            block_list.Add(other);
            move_target = new Vector2(1, 1);
            move_origina = new Vector2(0,2);
            list = new List<Vector2>() { move_target ,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(1,0);
            move_origina = new Vector2(0,1);
            list = new List<Vector2>() { move_target,move_origina};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(1, 1);
            move_origina = new Vector2(0,2);
            list = new List<Vector2>() { move_target ,move_origina};
            other.vectory_pos_list = list;
            
            points = new Vector3[7]
            {
                new Vector3(-2, -358, 0),
                new Vector3(-362, -358, 0),
                new Vector3(-362, 2, 0),
                new Vector3(-2, 2, 0),
                new Vector3(-2, 362, 0),
                new Vector3(358, 362, 0),
                new Vector3(366, 638, 0),
            };
        }
        
        #endregion
        // The cases test blocks 4 and 5 in different cells, so at most one of them can run before
        // this call.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Uses the same three layouts, pairs and points as IsWinLevel65, entry for entry. The two
    /// methods are separate copies, so a change to one does not carry over to the other.
    /// </summary>
    bool IsWinLevel68()
    {
        List<BlockScript> blockScriptsList = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        #region 5 ( 1,2),2(0,2),1 (0,1)
        // Block 5 at (1,2), with blocks 2 and 1 in row 0, gives blocks 6 to 8 the row 2 pairs.
        if (
            blockScriptsList[5].rowIndex == 1 && blockScriptsList[5].colIndex == 2 &&
            blockScriptsList[2].rowIndex == 0 && blockScriptsList[2].colIndex == 2 &&
            blockScriptsList[1].rowIndex == 0 && blockScriptsList[1].colIndex == 1 
            )
        {
            var other = blockScriptsList[6];
            block_list.Add(other);
            Vector2 move_target = new Vector2(2,0);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(2, 1);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            points = new Vector3[5]
            {
                new Vector3(-362, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(358, 362, 0),
                new Vector3(-2, 362, 0),
                new Vector3(0, 638, 0),
            };
        }

        // Block 5 at (2,0) moves the pairs to row 1, and the first two points to y = 2.
        if (
            blockScriptsList[5].rowIndex == 2 && blockScriptsList[5].colIndex == 0 &&
            blockScriptsList[2].rowIndex == 0 && blockScriptsList[2].colIndex == 2 &&
            blockScriptsList[1].rowIndex == 0 && blockScriptsList[1].colIndex == 1 
            )
        {
            var other = blockScriptsList[6];
            block_list.Add(other);
            Vector2 move_target = new Vector2(1,0);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(1, 1);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(1, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            points = new Vector3[5]
            {
                new Vector3(-362, 2, 0),
                new Vector3(358, 2, 0),
                new Vector3(358, 362, 0),
                new Vector3(-2, 362, 0),
                new Vector3(0, 638, 0),
            };
        }

        // With blocks 2 and 1 in row 1, the pairs return to row 2, and the third and fourth points
        // take y = 2.
        if (
            blockScriptsList[5].rowIndex == 0 && blockScriptsList[5].colIndex == 1 &&
            blockScriptsList[2].rowIndex == 1 && blockScriptsList[2].colIndex == 2 &&
            blockScriptsList[1].rowIndex == 1 && blockScriptsList[1].colIndex == 1 
            )
        {
            var other = blockScriptsList[6];
            block_list.Add(other);
            Vector2 move_target = new Vector2(2,0);
            List<Vector2> list = new List<Vector2>() { move_target};
            other.vectory_pos_list = list;
            
            other = blockScriptsList[7];
            block_list.Add(other);
            move_target = new Vector2(2, 1);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            other = blockScriptsList[8];
            block_list.Add(other);
            move_target = new Vector2(2, 2);
            list = new List<Vector2>() { move_target };
            other.vectory_pos_list = list;
            
            points = new Vector3[5]
            {
                new Vector3(-362, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(358, 2, 0),
                new Vector3(-2, 2, 0),
                new Vector3(0, 638, 0),
            };
        }
        #endregion
        // When no layout matches, block_list is empty at this call and points still holds whatever
        // an earlier call set.
        return IsAllBlockWin();
    }
   
}
