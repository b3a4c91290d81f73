/*
 * Win checks for levels 54 to 61 of a block puzzle, one private method per level, where the row
 * and column values tested run from 0 to 2. Each method fetches the current blocks from
 * GameWinController.Instance.GetBlockScriptList(), empties the shared block_list, and reads the
 * rowIndex and colIndex of a few blocks, picked by list position, to decide which layout the board
 * is in. For the matching layout it adds chosen blocks to block_list, gives each a new
 * vectory_pos_list of Vector2 cells, and replaces the shared points array. Only after that does it
 * return IsAllBlockWin(), so that call sees the block_list and targets built for the current board
 * rather than those left by an earlier call.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;
using LitJson;

public partial class LevelVectoryManager    {

    /// <summary>
    /// Tells apart three layouts by where blocks 5, 2 and 1 sit, and gives blocks 6, 7 and 8
    /// exactly one target cell each. If none of the three layouts matches, block_list stays empty,
    /// while points and the targets of blocks 6 to 8 keep whatever an earlier call left in them.
    /// </summary>
    private bool IsWinLevel54()
    {
        // The indexer reads up to position 8, so the list must hold at least nine blocks; a
        // shorter List throws ArgumentOutOfRangeException at the first index past its end.
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        // Cleared before any test so blocks added on an earlier call, possibly for another level,
        // never reach IsAllBlockWin alongside this level's blocks.
        block_list.Clear();

        // The branches form an else-if chain, so only the first matching layout is used. Here
        // block 5 is at (1,2) and blocks 2 and 1 are at (0,2) and (0,1).
        if (block_script_list[5].rowIndex == 1 && block_script_list[5].colIndex == 2 && block_script_list[2].rowIndex == 0 && block_script_list[2].colIndex == 2 && block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1)
        {
            BlockScript block_script = block_script_list[6];
            block_list.Add(block_script);
            Vector2 vector2 = new Vector2(2, 0);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
            // Assignment replaces the block's list with a new one instead of adding to the old
            // one, so targets set by an earlier call are dropped.
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[7];
            block_list.Add(block_script1);
            Vector2 vector21 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            BlockScript block_script2 = block_script_list[8];
            block_list.Add(block_script2);
            Vector2 vector22 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list2 = new List<Vector2>() { vector22 };
            block_script2.vectory_pos_list = vectory_pos_list2;

            // The first and third branches give blocks 6 to 8 the same cells, (2,0), (2,1) and
            // (2,2), and differ only in this points array.
            points = new Vector3[] { new Vector3(-362, -358, 0), new Vector3(358, -358, 0), new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(0, 638, 0) };
        }
        else if (block_script_list[5].rowIndex == 2 && block_script_list[5].colIndex == 0 && block_script_list[2].rowIndex == 0 && block_script_list[2].colIndex == 2 && block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1)
        {
            BlockScript block_script = block_script_list[6];
            block_list.Add(block_script);
            // Blocks 2 and 1 sit where they did in the first branch, but block 5 is at (2,0), and
            // the three targets shift to (1,0), (1,1) and (1,2).
            Vector2 vector2 = new Vector2(1, 0);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[7];
            block_list.Add(block_script1);
            Vector2 vector21 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            BlockScript block_script2 = block_script_list[8];
            block_list.Add(block_script2);
            Vector2 vector22 = new Vector2(1, 2);
            List<Vector2> vectory_pos_list2 = new List<Vector2>() { vector22 };
            block_script2.vectory_pos_list = vectory_pos_list2;

            points = new Vector3[] { new Vector3(-362, 2, 0), new Vector3(358, 2, 0), new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(0, 638, 0) };
        }
        else if (block_script_list[5].rowIndex == 0 && block_script_list[5].colIndex == 1 && block_script_list[2].rowIndex == 1 && block_script_list[2].colIndex == 2 && block_script_list[1].rowIndex == 1 && block_script_list[1].colIndex == 1)
        {
            BlockScript block_script = block_script_list[6];
            block_list.Add(block_script);
            // Here block 5 is at (0,1) and blocks 2 and 1 have moved down to row 1; the targets
            // match the first branch again.
            Vector2 vector2 = new Vector2(2, 0);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[7];
            block_list.Add(block_script1);
            Vector2 vector21 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            BlockScript block_script2 = block_script_list[8];
            block_list.Add(block_script2);
            Vector2 vector22 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list2 = new List<Vector2>() { vector22 };
            block_script2.vectory_pos_list = vectory_pos_list2;

            points = new Vector3[] { new Vector3(-362, -358, 0), new Vector3(358, -358, 0), new Vector3(358, 2, 0), new Vector3(-2, 2, 0), new Vector3(0, 638, 0) };
        }

        // Runs whether or not a branch matched; with no match it sees an empty block_list.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Checks whether blocks 0, 1 and 2 fill row 0 or row 1 in column order, and then gives blocks
    /// 5 and 8 the same pair of target cells.
    /// </summary>
    private bool IsWinLevel55()
    {
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        // Worked case: blocks 0, 1 and 2 at (0,0), (0,1) and (0,2) select the pair (1,2) and (2,2)
        // for both blocks 5 and 8.
        if (block_script_list[0].rowIndex == 0 && block_script_list[0].colIndex == 0 && block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1 && block_script_list[2].rowIndex == 0 && block_script_list[2].colIndex == 2)
        {
            BlockScript block_script = block_script_list[5];
            block_list.Add(block_script);
            Vector2 vector2 = new Vector2(1, 2);
            Vector2 vector21 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            // Block 8 gets its own List with equal values, so later changes to one block's list
            // leave the other's unchanged.
            BlockScript block_script1 = block_script_list[8];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(1, 2);
            Vector2 vector23 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(358, 362, 0), new Vector3(-362, 362, 0), new Vector3(-255, 638, 0) };
        }
        else if (block_script_list[0].rowIndex == 1 && block_script_list[0].colIndex == 0 && block_script_list[1].rowIndex == 1 && block_script_list[1].colIndex == 1 && block_script_list[2].rowIndex == 1 && block_script_list[2].colIndex == 2)
        {
            BlockScript block_script = block_script_list[5];
            block_list.Add(block_script);
            // In the row-1 layout the shared pair becomes (0,0) and (2,2), and points moves from
            // the y 362 pair used above to a y 2 pair.
            Vector2 vector2 = new Vector2(0, 0);
            Vector2 vector21 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[8];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(0, 0);
            Vector2 vector23 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(358, 2, 0), new Vector3(-362, 2, 0), new Vector3(-255, 638, 0) };
        }

        // With blocks 0 to 2 in any other placement, block_list is empty here and points is not
        // reassigned.
        return IsAllBlockWin();
    }


    /// <summary>
    /// Has a single layout, blocks 1 and 0 at (0,1) and (0,0), and gives four blocks two target
    /// cells each.
    /// </summary>
    private bool IsWinLevel56()
    {
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        if (block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1 && block_script_list[0].rowIndex == 0 && block_script_list[0].colIndex == 0)
        {
            BlockScript block_script = block_script_list[3];
            block_list.Add(block_script);
            Vector2 vector2 = new Vector2(1, 0);
            Vector2 vector21 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            // Blocks 4 and 8 share the pair (1,1) and (2,2), listed in the same order.
            BlockScript block_script1 = block_script_list[4];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(1, 1);
            Vector2 vector23 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            BlockScript block_script2 = block_script_list[7];
            block_list.Add(block_script2);
            // Block 7 holds the same two cells as block 3, but listed in the reverse order.
            Vector2 vector24 = new Vector2(2, 1);
            Vector2 vector25 = new Vector2(1, 0);
            List<Vector2> vectory_pos_list2 = new List<Vector2>() { vector24, vector25 };
            block_script2.vectory_pos_list = vectory_pos_list2;

            BlockScript block_script3 = block_script_list[8];
            block_list.Add(block_script3);
            Vector2 vector26 = new Vector2(1, 1);
            Vector2 vector27 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list3 = new List<Vector2>() { vector26, vector27 };
            block_script3.vectory_pos_list = vectory_pos_list3;

            // Seven points here, written over two source lines, where the other levels in this
            // file use between one and five.
            points = new Vector3[] { new Vector3(358, -358, 0), new Vector3(-2, -358, 0), new Vector3(-2, 2, 0), new Vector3(-362, 2, 0), new Vector3(-362, 362, 0),
                new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };
        }

        // If block 0 or block 1 is anywhere else, no block is added and points keeps its previous
        // value.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Picks between blocks 4 and 5 side by side at columns 1 and 2 in row 1 or in row 2, then
    /// gives blocks 2 and 7 the same target pair.
    /// </summary>
    private bool IsWinLevel57()
    {
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        if (block_script_list[4].rowIndex == 1 && block_script_list[4].colIndex == 1 && block_script_list[5].rowIndex == 1 && block_script_list[5].colIndex == 2)
        {
            BlockScript block_script = block_script_list[2];
            block_list.Add(block_script);
            // Row-1 case: the pair is (0,2) and (2,1).
            Vector2 vector2 = new Vector2(0, 2);
            Vector2 vector21 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[7];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(0, 2);
            Vector2 vector23 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(-2, 2, 0), new Vector3(358, 2, 0), new Vector3(366, 638, 0) };
        }
        else if (block_script_list[4].rowIndex == 2 && block_script_list[4].colIndex == 1 && block_script_list[5].rowIndex == 2 && block_script_list[5].colIndex == 2)
        {
            BlockScript block_script = block_script_list[2];
            block_list.Add(block_script);
            // Row-2 case: the pair is (0,2) and (1,2); (0,2) stays in both cases while the second
            // cell changes.
            Vector2 vector2 = new Vector2(0, 2);
            Vector2 vector21 = new Vector2(1, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[7];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(0, 2);
            Vector2 vector23 = new Vector2(1, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(-2, -358, 0), new Vector3(358, -358, 0), new Vector3(366, 638, 0) };
        }

        // If blocks 4 and 5 sit in neither row, block_list is empty here.
        return IsAllBlockWin();
    }

    /// <summary>
    /// One layout only, using the same test on blocks 4 and 5 as the row-1 case of level 57, but
    /// here blocks 1, 2 and 8 each get a single target cell.
    /// </summary>
    private bool IsWinLevel58()
    {
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        if(block_script_list[4].rowIndex == 1 && block_script_list[4].colIndex == 1 && block_script_list[5].rowIndex == 1 && block_script_list[5].colIndex == 2)
        {
            BlockScript block_script = block_script_list[1];
            block_list.Add(block_script);
            Vector2 vector2 = new Vector2(0, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[2];
            block_list.Add(block_script1);
            Vector2 vector21 = new Vector2(0, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            BlockScript block_script2 = block_script_list[8];
            block_list.Add(block_script2);
            Vector2 vector22 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list2 = new List<Vector2>() { vector22 };
            block_script2.vectory_pos_list = vectory_pos_list2;

            // Five points, the first four all using the coordinates 358, -2, 2 and 362 seen
            // throughout these levels.
            points = new Vector3[] { new Vector3(358, 2, 0), new Vector3(-2, 2, 0), new Vector3(-2, 362, 0), new Vector3(358, 362, 0), new Vector3(366, 638, 0) };
        }

        return IsAllBlockWin();
    }

    /// <summary>
    /// Only block 1's row decides the branch, with its column fixed at 1; blocks 4 and 7 always get
    /// the same two targets, and points is the single point (18, 638, 0) in every case.
    /// </summary>
    private bool IsWinLevel59()
    {
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        if (block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1)
        {
            BlockScript block_script = block_script_list[4];
            block_list.Add(block_script);
            // The pair is the two (r,1) cells whose r differs from block 1's row: row 0 gives
            // (1,1) and (2,1), row 1 gives (0,1) and (2,1), and row 2 gives (1,1) and (0,1).
            Vector2 vector2 = new Vector2(1, 1);
            Vector2 vector21 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[7];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(1, 1);
            Vector2 vector23 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[]{ new Vector3(18, 638, 0)};
        }
        else if(block_script_list[1].rowIndex == 1 && block_script_list[1].colIndex == 1)
        {
            BlockScript block_script = block_script_list[4];
            block_list.Add(block_script);
            Vector2 vector2 = new Vector2(0, 1);
            Vector2 vector21 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[7];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(0, 1);
            Vector2 vector23 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(18, 638, 0) };
        }
        else if (block_script_list[1].rowIndex == 2 && block_script_list[1].colIndex == 1)
        {
            BlockScript block_script = block_script_list[4];
            block_list.Add(block_script);
            // In this branch the pair is listed as (1,1) then (0,1), the reverse of the ascending
            // order used in the other two branches.
            Vector2 vector2 = new Vector2(1, 1);
            Vector2 vector21 = new Vector2(0, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[7];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(1, 1);
            Vector2 vector23 = new Vector2(0, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(18, 638, 0) };
        }

        // With block 1 outside column 1, none of the three branches runs and block_list is empty.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Nests two levels of tests: the outer one places blocks 0 and 1 as a pair in one of three
    /// spots, the inner one reads block 3 to give blocks 4 and 7 one target cell each, and the
    /// points array is chosen apart from the inner test in the first two layouts.
    /// </summary>
    private bool IsWinLevel60()
    {
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        if (block_script_list[0].rowIndex == 0 && block_script_list[0].colIndex == 0 && block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1)
        {
            // If block 3 is at neither (1,0) nor (2,0), no block is added, yet points below is
            // still replaced.
            if (block_script_list[3].rowIndex == 1 && block_script_list[3].colIndex == 0)
            {
                BlockScript block_script = block_script_list[4];
                block_list.Add(block_script);
                Vector2 vector2 = new Vector2(1, 1);
                List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
                block_script.vectory_pos_list = vectory_pos_list;

                BlockScript block_script1 = block_script_list[7];
                block_list.Add(block_script1);
                Vector2 vector21 = new Vector2(2, 1);
                List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
                block_script1.vectory_pos_list = vectory_pos_list1;
            }
            else if (block_script_list[3].rowIndex == 2 && block_script_list[3].colIndex == 0)
            {
                BlockScript block_script = block_script_list[4];
                block_list.Add(block_script);
                Vector2 vector2 = new Vector2(2, 1);
                List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
                block_script.vectory_pos_list = vectory_pos_list;

                BlockScript block_script1 = block_script_list[7];
                block_list.Add(block_script1);
                // Block 7's target here is (1,0), not a column-1 cell as in the branch above.
                Vector2 vector21 = new Vector2(1, 0);
                List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
                block_script1.vectory_pos_list = vectory_pos_list1;
            }

            // This reads block 7's own rowIndex and colIndex, so the choice of points does not
            // depend on which inner branch ran.
            if (block_script_list[7].rowIndex == 2 && block_script_list[7].colIndex == 1)
            {
                points = new Vector3[] { new Vector3(-2, 2, 0), new Vector3(-362, 2, 0), new Vector3(-362, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };
            }
            else
            {
                points = new Vector3[] { new Vector3(-2, -358, 0), new Vector3(-362, -358, 0), new Vector3(-362, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };
            }

        }
        else if (block_script_list[0].rowIndex == 1 && block_script_list[0].colIndex == 0 && block_script_list[1].rowIndex == 1 && block_script_list[1].colIndex == 1)
        {
            // Only block 3 at (2,0) gives targets in this layout; with block 3 elsewhere
            // block_list stays empty while points is still set below.
            if (block_script_list[3].rowIndex == 2 && block_script_list[3].colIndex == 0)
            {
                BlockScript block_script = block_script_list[4];
                block_list.Add(block_script);
                Vector2 vector2 = new Vector2(2, 1);
                List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
                block_script.vectory_pos_list = vectory_pos_list;

                BlockScript block_script1 = block_script_list[7];
                block_list.Add(block_script1);
                Vector2 vector21 = new Vector2(0, 1);
                List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
                block_script1.vectory_pos_list = vectory_pos_list1;
            }

            points = new Vector3[] { new Vector3(-2, -358, 0), new Vector3(-362, -358, 0), new Vector3(-362, 2, 0), new Vector3(-2, 2, 0), new Vector3(18, 638, 0) };
        }
        else if(block_script_list[0].rowIndex == 2 && block_script_list[0].colIndex == 1 && block_script_list[1].rowIndex == 2 && block_script_list[1].colIndex == 2)
        {
            // In this layout points is set only inside the two inner branches, so with block 3 at
            // neither (0,1) nor (1,1) points keeps its previous value.
            if(block_script_list[3].rowIndex == 0 && block_script_list[3].colIndex == 1)
            {
                BlockScript block_script = block_script_list[4];
                block_list.Add(block_script);
                Vector2 vector2 = new Vector2(0, 2);
                List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
                block_script.vectory_pos_list = vectory_pos_list;

                BlockScript block_script1 = block_script_list[7];
                block_list.Add(block_script1);
                Vector2 vector21 = new Vector2(1, 2);
                List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
                block_script1.vectory_pos_list = vectory_pos_list1;

                points = new Vector3[] { new Vector3(-2, -358, 0), new Vector3(358, -358, 0), new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };
            }
            else if (block_script_list[3].rowIndex == 1 && block_script_list[3].colIndex == 1)
            {
                // Block 3 one row lower than in the branch above moves block 4's target from (0,2)
                // to (1,2) and block 7's from (1,2) to (0,1).
                BlockScript block_script = block_script_list[4];
                block_list.Add(block_script);
                Vector2 vector2 = new Vector2(1, 2);
                List<Vector2> vectory_pos_list = new List<Vector2>() { vector2 };
                block_script.vectory_pos_list = vectory_pos_list;

                BlockScript block_script1 = block_script_list[7];
                block_list.Add(block_script1);
                Vector2 vector21 = new Vector2(0, 1);
                List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector21 };
                block_script1.vectory_pos_list = vectory_pos_list1;

                points = new Vector3[] { new Vector3(-2, -358, 0), new Vector3(358, -358, 0), new Vector3(358, 2, 0), new Vector3(-2, 2, 0), new Vector3(18, 638, 0) };
            }

        }

        // No outer branch matching leaves block_list empty for this call.
        return IsAllBlockWin();
    }


    /// <summary>
    /// Finds which row blocks 7 and 8 share at columns 1 and 2, then gives blocks 1 and 4 an equal
    /// target pair for that row.
    /// </summary>
    private bool IsWinLevel61()
    {
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();

        if (block_script_list[7].rowIndex == 2 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 2 && block_script_list[8].colIndex == 2)
        {
            BlockScript block_script = block_script_list[1];
            block_list.Add(block_script);
            // Row-2 case: the pair is (0,1) and (1,1).
            Vector2 vector2 = new Vector2(0, 1);
            Vector2 vector21 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[4];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(0, 1);
            Vector2 vector23 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(358, -356, 0), new Vector3(-2, -358, 0), new Vector3(18, 638, 0) };
        }
        else if(block_script_list[7].rowIndex == 0 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 0 && block_script_list[8].colIndex == 2)
        {
            BlockScript block_script = block_script_list[1];
            block_list.Add(block_script);
            // Row-0 case: the pair moves to (1,2) and (2,2).
            Vector2 vector2 = new Vector2(1, 2);
            Vector2 vector21 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[4];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(1, 2);
            Vector2 vector23 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };
        }
        else if(block_script_list[7].rowIndex == 1 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 1 && block_script_list[8].colIndex == 2)
        {
            BlockScript block_script = block_script_list[1];
            block_list.Add(block_script);
            // Row-1 case: the pair is (0,1) and (2,2), mixing one cell from each of the other two
            // cases.
            Vector2 vector2 = new Vector2(0, 1);
            Vector2 vector21 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { vector2, vector21 };
            block_script.vectory_pos_list = vectory_pos_list;

            BlockScript block_script1 = block_script_list[4];
            block_list.Add(block_script1);
            Vector2 vector22 = new Vector2(0, 1);
            Vector2 vector23 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { vector22, vector23 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[] { new Vector3(358, 2, 0), new Vector3(-2, 2, 0), new Vector3(18, 638, 0) };
        }


        // When blocks 7 and 8 are not side by side at columns 1 and 2 in one of the three rows, no
        // branch runs and block_list is empty.
        return IsAllBlockWin();
    }

}
