/*
 * Each IsWinLevelN method gets the blocks from GameWinController.Instance.GetBlockScriptList() and
 * checks where some of them sit, using their rowIndex and colIndex. From that it decides three
 * things: which blocks go into the shared block_list, which target cells each of those blocks gets
 * in its vectory_pos_list, and which Vector3 entries go into the shared points array. Only after
 * this setup does the method call IsAllBlockWin, and it returns that result unchanged. block_list
 * is cleared on every call, but points is replaced only inside a matching branch (or
 * unconditionally in level 38). Blocks are picked by fixed index into the returned list, so that
 * list's order must match the layout each method expects.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public partial class LevelVectoryManager
{
    /// <summary>
    /// Level 38 has no conditions. Blocks at indices 2, 5 and 8 are added on every call, each with
    /// the three cells (0,2), (1,2) and (2,2). The list must hold at least nine entries, or the
    /// lookup at index 8 throws ArgumentOutOfRangeException.
    /// </summary>
    private bool IsWinLevel38()
    {
        // The blocks are fetched fresh on each call, so the rowIndex and colIndex values read here
        // reflect where the blocks stand at the moment of the check.
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();

        // Clearing comes first because every branch below only calls Add. Without it, blocks added
        // by an earlier call, or by another level's method, would pile up in block_list.
        block_list.Clear();
        BlockScript block_script1 = blcok_script_list[2];
        block_list.Add(block_script1);
        Vector2 end_pos1 = new Vector2(0, 2);
        Vector2 end_pos2 = new Vector2(1, 2);
        Vector2 end_pos3 = new Vector2(2, 2);
        List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2, end_pos3 };
        // Assigning a new list replaces whatever vectory_pos_list the block held from an earlier
        // call; it does not append to it.
        block_script1.vectory_pos_list = vectory_pos_list;

        BlockScript block_script2 = blcok_script_list[5];
        block_list.Add(block_script2);
        Vector2 end_pos4 = new Vector2(0, 2);
        Vector2 end_pos5 = new Vector2(1, 2);
        Vector2 end_pos6 = new Vector2(2, 2);
        List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos4, end_pos5, end_pos6 };
        block_script2.vectory_pos_list = vectory_pos_list1;

        // Block 8 gets the same three cells as blocks 2 and 5, but listed in reverse order, from
        // (2,2) back to (0,2).
        BlockScript block_script3 = blcok_script_list[8];
        block_list.Add(block_script3);
        Vector2 end_pos7 = new Vector2(2, 2);
        Vector2 end_pos8 = new Vector2(1, 2);
        Vector2 end_pos9 = new Vector2(0, 2);
        List<Vector2> vectory_pos_list2 = new List<Vector2>() { end_pos7, end_pos8, end_pos9 };
        block_script3.vectory_pos_list = vectory_pos_list2;

        // Level 38 always ends with a single point, since no position test selects a different
        // set.
        points = new Vector3[1] { new Vector3(366, 638, 0) };

        // block_list, each chosen block's vectory_pos_list and points are all set before this
        // call, and its verdict is passed back as is.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Level 39 chooses its targets by where blocks 4 and 3 stand. Both cases need them side by
    /// side, with block 3 in column 0 and block 4 in column 1. Blocks 0 and 7 are the ones added.
    /// The highest index used is 7, so the list needs at least eight entries.
    /// </summary>
    private bool IsWinLevel39()
    {
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();

        block_list.Clear();
        // This is the row 1 case. The next if tests the same two blocks on row 0, so at most one
        // of the two branches can run, even though they are not joined by else.
        if (blcok_script_list[4].rowIndex == 1 && blcok_script_list[4].colIndex == 1 &&
            blcok_script_list[3].rowIndex == 1 && blcok_script_list[3].colIndex == 0)
        {
            BlockScript block_script1 = blcok_script_list[0];
            block_list.Add(block_script1);
            Vector2 end_pos1 = new Vector2(0, 0);
            Vector2 end_pos2 = new Vector2(2, 1);
            // Blocks 0 and 7 get identical targets here: (0,0) first, then (2,1).
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[7];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 0);
            Vector2 end_pos4 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            // This branch stores four points, while the row 0 branch stores three. Both end with
            // the same (-255, 638, 0).
            points = new Vector3[4] { new Vector3(-2, -358, 0), new Vector3(-2, 2, 0), new Vector3(-362, 2, 0),new Vector3(-255, 638, 0) };
        }

        // This is the row 0 case. The first target moves from (0,0) to (1,1), and (2,1) stays the
        // second target.
        if (blcok_script_list[4].rowIndex == 0 && blcok_script_list[4].colIndex == 1 &&
           blcok_script_list[3].rowIndex == 0 && blcok_script_list[3].colIndex == 0)
        {
            BlockScript block_script1 = blcok_script_list[0];
            block_list.Add(block_script1);
            Vector2 end_pos1 = new Vector2(1, 1);
            Vector2 end_pos2 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[7];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(1, 1);
            Vector2 end_pos4 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3] { new Vector3(-2, 362, 0), new Vector3(-362, 362, 0), new Vector3(-255, 638, 0) };
        }

        // If blocks 3 and 4 are anywhere else, block_list stays empty from the Clear above, and
        // points keeps whatever an earlier call stored.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Level 40 checks whether blocks 0, 1 and 2 fill one row in column order 0, 1, 2, on either
    /// row 0 or row 1. In both cases blocks 5 and 8 are added with the same two targets each.
    /// </summary>
    private bool IsWinLevel40()
    {
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();

        block_list.Clear();
        // A row 0 layout and a row 1 layout cannot both hold, so the two branches are exclusive.
        if (blcok_script_list[0].rowIndex == 0 && blcok_script_list[0].colIndex == 0 &&
            blcok_script_list[1].rowIndex == 0 && blcok_script_list[1].colIndex == 1 &&
            blcok_script_list[2].rowIndex == 0 && blcok_script_list[2].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[5];
            block_list.Add(block_script1);
            // In the row 0 case, the targets are (1,2) then (2,2).
            Vector2 end_pos1 = new Vector2(1, 2);
            Vector2 end_pos2 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[8];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(1, 2);
            Vector2 end_pos4 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            // In this row 0 case the first two points have y 362. In the row 1 case below they
            // have y 2. The x values 358 and -362 and the last point are the same in both.
            points = new Vector3[3] { new Vector3(358, 362, 0), new Vector3(-362, 362, 0), new Vector3(-255, 638, 0) };
        }

        if (blcok_script_list[0].rowIndex == 1 && blcok_script_list[0].colIndex == 0 &&
          blcok_script_list[1].rowIndex == 1 && blcok_script_list[1].colIndex == 1 &&
          blcok_script_list[2].rowIndex == 1 && blcok_script_list[2].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[5];
            block_list.Add(block_script1);
            // In the row 1 case, the targets are (0,0) then (2,2).
            Vector2 end_pos1 = new Vector2(0, 0);
            Vector2 end_pos2 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[8];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 0);
            Vector2 end_pos4 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3] { new Vector3(358, 2, 0), new Vector3(-362, 2, 0), new Vector3(-255, 638, 0) };
        }

        // A layout other than these two rows leaves block_list empty, and points is not
        // reassigned.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Level 41 has three exclusive cases, one for each row (2, 1 or 0) where blocks 7 and 8 sit in
    /// columns 1 and 2. In every case blocks 2 and 5 are added and given the same targets as each
    /// other.
    /// </summary>
    private bool IsWinLevel41()
    {
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();

        block_list.Clear();
        if (blcok_script_list[7].rowIndex == 2 && blcok_script_list[7].colIndex == 1 &&
            blcok_script_list[8].rowIndex == 2 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[2];
            block_list.Add(block_script1);
            // In the row 2 case both blocks target (0,2) then (1,2).
            Vector2 end_pos1 = new Vector2(0, 2);
            Vector2 end_pos2 = new Vector2(1, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[5];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 2);
            Vector2 end_pos4 = new Vector2(1, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            // Worked across the three branches: as the row of blocks 7 and 8 goes 2, 1, 0, the y
            // value of the first two points goes -358, 2, 362. That is a step of 360 per row. The
            // x values -2 and 358 and the final (366, 638, 0) stay fixed.
            points = new Vector3[3] { new Vector3(-2, -358, 0), new Vector3(358, -358, 0), new Vector3(366, 638, 0) };
        }

        if (blcok_script_list[7].rowIndex == 1 && blcok_script_list[7].colIndex == 1 &&
            blcok_script_list[8].rowIndex == 1 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[2];
            block_list.Add(block_script1);
            Vector2 end_pos1 = new Vector2(0, 2);
            // In the row 1 case the second target changes from (1,2) to (2,1), while (0,2) stays
            // first.
            Vector2 end_pos2 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[5];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 2);
            Vector2 end_pos4 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3] { new Vector3(-2, 2, 0), new Vector3(358, 2, 0), new Vector3(366, 638, 0) };
        }
        // In the row 0 case both targets move to column index 1 in the first coordinate's order
        // shown: (1,1) then (2,1).
        if (blcok_script_list[7].rowIndex == 0 && blcok_script_list[7].colIndex == 1 &&
            blcok_script_list[8].rowIndex == 0 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[2];
            block_list.Add(block_script1);
            Vector2 end_pos1 = new Vector2(1, 1);
            Vector2 end_pos2 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[5];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(1, 1);
            Vector2 end_pos4 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3] { new Vector3(-2, 362, 0), new Vector3(358, 362, 0), new Vector3(366, 638, 0) };
        }

        return IsAllBlockWin();
    }

    /// <summary>
    /// Level 42 has a single case: blocks 7 and 8 on row 2, in columns 1 and 2. Only then are
    /// blocks 1 and 4 added, each with (0,1) then (1,1).
    /// </summary>
    private bool IsWinLevel42()
    {
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        if (blcok_script_list[7].rowIndex == 2 && blcok_script_list[7].colIndex == 1 &&
            blcok_script_list[8].rowIndex == 2 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[1];
            block_list.Add(block_script1);
            Vector2 end_pos1 = new Vector2(0, 1);
            Vector2 end_pos2 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[4];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 1);
            Vector2 end_pos4 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            // The last point here is (0, 638, 0). Levels 43 and 45 use (18, 638, 0) in the same
            // position.
            points = new Vector3[3] { new Vector3(358, -358, 0), new Vector3(-2, -358, 0), new Vector3(0, 638, 0) };
        }

        // For any other position of blocks 7 and 8, block_list is empty and points is left as it
        // was, because there is no fallback branch.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Level 43 runs the same three branches with the same values as IsWinLevel45. It tests blocks
    /// 7 and 8 on row 2, then row 0, then row 1, and adds blocks 1 and 4 with matching targets.
    /// </summary>
    private bool IsWinLevel43()
    {
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();


        block_list.Clear();

        if (blcok_script_list[7].rowIndex == 2 && blcok_script_list[7].colIndex == 1 &&
                  blcok_script_list[8].rowIndex == 2 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[1];
            block_list.Add(block_script1);
            // In the row 2 case, blocks 1 and 4 target (0,1) then (1,1).
            Vector2 end_pos1 = new Vector2(0, 1);
            Vector2 end_pos2 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[4];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 1);
            Vector2 end_pos4 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            // All three branches end with (18, 638, 0), and their first two points share the x
            // values 358 and -2.
            points = new Vector3[3] { new Vector3(358, -356, 0), new Vector3(-2, -358, 0), new Vector3(18, 638, 0) };
        }

        if (blcok_script_list[7].rowIndex == 0 && blcok_script_list[7].colIndex == 1 &&
            blcok_script_list[8].rowIndex == 0 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[1];
            block_list.Add(block_script1);
            // In the row 0 case the targets become (1,2) then (2,2), and the points move to y 362.
            Vector2 end_pos1 = new Vector2(1, 2);
            Vector2 end_pos2 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[4];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(1, 2);
            Vector2 end_pos4 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3] { new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };
        }

        if (blcok_script_list[7].rowIndex == 1 && blcok_script_list[7].colIndex == 1 &&
            blcok_script_list[8].rowIndex == 1 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[1];
            block_list.Add(block_script1);
            // The row 1 case combines (0,1) from the row 2 case with (2,2) from the row 0 case.
            Vector2 end_pos1 = new Vector2(0, 1);
            Vector2 end_pos2 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[4];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 1);
            Vector2 end_pos4 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            // In the row 1 case the first two points sit at y 2, between the 362 of the row 0 case
            // and the values near -358 of the row 2 case.
            points = new Vector3[3] { new Vector3(358, 2, 0), new Vector3(-2, 2, 0), new Vector3(18, 638, 0) };
        }

        return IsAllBlockWin();
    }

    /// <summary>
    /// Level 44 needs blocks 0, 7 and 5 across row 0, in columns 0, 1 and 2, for both cases. The
    /// cases differ only in where block 2 is: (1,2) or (2,1). That difference keeps them exclusive.
    /// Blocks 6 and 8 are added with one target cell each.
    /// </summary>
    private bool IsWinLevel44()
    {
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();

        block_list.Clear();
        // All four position pairs must match. If any one is off, this branch adds nothing.
        if (blcok_script_list[0].rowIndex == 0 && blcok_script_list[0].colIndex == 0 &&
           blcok_script_list[7].rowIndex == 0 && blcok_script_list[7].colIndex == 1 &&
           blcok_script_list[5].rowIndex == 0 && blcok_script_list[5].colIndex == 2 &&
           blcok_script_list[2].rowIndex == 1 && blcok_script_list[2].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[6];
            block_list.Add(block_script1);
            // When block 2 is at row 1, column 2, block 6 targets (2,1) alone and block 8 targets
            // (2,2) alone.
            Vector2 end_pos6 = new Vector2(2, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos6 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            BlockScript block_script2 = blcok_script_list[8];
            block_list.Add(block_script2);
            Vector2 end_pos7 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list2 = new List<Vector2>() { end_pos7 };
            block_script2.vectory_pos_list = vectory_pos_list2;

            // Both branches store five points. Only the first two differ: y -358 here against y 2
            // in the other branch. The last three entries are identical.
            points = new Vector3[5]
            {
                new Vector3(-2,-358,0),
                new Vector3(358,-358,0),
                new Vector3(358,362,0),
                new Vector3(-362,362,0),
                new Vector3(-255,638,0),
            };
        }


        if (blcok_script_list[0].rowIndex == 0 && blcok_script_list[0].colIndex == 0 &&
           blcok_script_list[7].rowIndex == 0 && blcok_script_list[7].colIndex == 1 &&
           blcok_script_list[5].rowIndex == 0 && blcok_script_list[5].colIndex == 2 &&
           blcok_script_list[2].rowIndex == 2 && blcok_script_list[2].colIndex == 1)
        {
            BlockScript block_script1 = blcok_script_list[6];
            block_list.Add(block_script1);
            // When block 2 is at row 2, column 1, the single targets are (1,1) for block 6 and
            // (1,2) for block 8.
            Vector2 end_pos6 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos6 };
            block_script1.vectory_pos_list = vectory_pos_list1;

            BlockScript block_script2 = blcok_script_list[8];
            block_list.Add(block_script2);
            Vector2 end_pos7 = new Vector2(1, 2);
            List<Vector2> vectory_pos_list2 = new List<Vector2>() { end_pos7 };
            block_script2.vectory_pos_list = vectory_pos_list2;

            points = new Vector3[5]
            {
                new Vector3(-2,2,0),
                new Vector3(358,2,0),
                new Vector3(358,362,0),
                new Vector3(-362,362,0),
                new Vector3(-255,638,0),
            };
        }

        // If block 2 is in neither position, or the row 0 blocks are out of place, block_list is
        // empty and points is unchanged.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Level 45 repeats IsWinLevel43's branches exactly: blocks 7 and 8 tested on rows 2, 0 and 1,
    /// with blocks 1 and 4 receiving paired targets.
    /// </summary>
    private bool IsWinLevel45()
    {
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();

        block_list.Clear();
        // Only one of the three row tests can be true at a time, because each requires block 7 on
        // a different row.
        if (blcok_script_list[7].rowIndex == 2 && blcok_script_list[7].colIndex == 1 &&
                    blcok_script_list[8].rowIndex == 2 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[1];
            block_list.Add(block_script1);
            Vector2 end_pos1 = new Vector2(0, 1);
            Vector2 end_pos2 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[4];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 1);
            Vector2 end_pos4 = new Vector2(1, 1);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            // This is the row 2 points set. Its first entry has y -356, its second -358, and it
            // ends at (18, 638, 0).
            points = new Vector3[3] { new Vector3(358, -356, 0), new Vector3(-2, -358, 0), new Vector3(18, 638, 0) };
        }

        if (blcok_script_list[7].rowIndex == 0 && blcok_script_list[7].colIndex == 1 &&
            blcok_script_list[8].rowIndex == 0 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[1];
            block_list.Add(block_script1);
            // In the row 0 case, blocks 1 and 4 target (1,2) then (2,2).
            Vector2 end_pos1 = new Vector2(1, 2);
            Vector2 end_pos2 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[4];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(1, 2);
            Vector2 end_pos4 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3] { new Vector3(358, 362, 0), new Vector3(-2, 362, 0), new Vector3(18, 638, 0) };
        }

        if (blcok_script_list[7].rowIndex == 1 && blcok_script_list[7].colIndex == 1 &&
            blcok_script_list[8].rowIndex == 1 && blcok_script_list[8].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[1];
            block_list.Add(block_script1);
            // In the row 1 case, the targets are (0,1) then (2,2).
            Vector2 end_pos1 = new Vector2(0, 1);
            Vector2 end_pos2 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[4];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(0, 1);
            Vector2 end_pos4 = new Vector2(2, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3] { new Vector3(358, 2, 0), new Vector3(-2, 2, 0), new Vector3(18, 638, 0) };
        }


        // Block positions outside the three tested rows leave block_list empty before this call.
        return IsAllBlockWin();
    }

    /// <summary>
    /// Level 46 checks whether blocks 3, 4 and 5 fill one whole row in column order 0, 1, 2. Row 1
    /// is tested first, then row 2, then row 0. Blocks 2 and 6 are added, each with two targets.
    /// The highest index used is 6, so the list needs at least seven entries.
    /// </summary>
    private bool IsWinLevel46()
    {
        List<BlockScript> blcok_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        if (blcok_script_list[3].rowIndex == 1 && blcok_script_list[3].colIndex == 0 &&
                  blcok_script_list[4].rowIndex == 1 && blcok_script_list[4].colIndex == 1 &&
                  blcok_script_list[5].rowIndex == 1 && blcok_script_list[5].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[2];
            block_list.Add(block_script1);
            // In the row 1 case, block 2 targets (0,2) then (2,0).
            Vector2 end_pos1 = new Vector2(0, 2);
            Vector2 end_pos2 = new Vector2(2, 0);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[6];
            block_list.Add(block_script2);
            // Block 6 gets the same two cells as block 2, in reverse order: (2,0) first.
            Vector2 end_pos3 = new Vector2(2, 0);
            Vector2 end_pos4 = new Vector2(0, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            // In the row 1 case the first two points have y 2. In the row 2 case they have -358,
            // and in the row 0 case 362. All three cases end with (366, 638, 0).
            points = new Vector3[3]
            {
                new Vector3(-362, 2, 0),
                new Vector3(358, 2, 0),
                new Vector3(366, 638, 0),
            };
        }

        if (blcok_script_list[3].rowIndex == 2 && blcok_script_list[3].colIndex == 0 &&
                  blcok_script_list[4].rowIndex == 2 && blcok_script_list[4].colIndex == 1 &&
                  blcok_script_list[5].rowIndex == 2 && blcok_script_list[5].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[2];
            block_list.Add(block_script1);
            // In the row 2 case, block 2 targets (0,2) then (1,2). Block 6 again gets the same
            // pair reversed.
            Vector2 end_pos1 = new Vector2(0, 2);
            Vector2 end_pos2 = new Vector2(1, 2);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[6];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(1, 2);
            Vector2 end_pos4 = new Vector2(0, 2);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3]
            {
                new Vector3(-362, -358, 0),
                new Vector3(358, -358, 0),
                new Vector3(366, 638, 0),
            };
        }

        if (blcok_script_list[3].rowIndex == 0 && blcok_script_list[3].colIndex == 0 &&
                  blcok_script_list[4].rowIndex == 0 && blcok_script_list[4].colIndex == 1 &&
                  blcok_script_list[5].rowIndex == 0 && blcok_script_list[5].colIndex == 2)
        {
            BlockScript block_script1 = blcok_script_list[2];
            block_list.Add(block_script1);
            // In the row 0 case, blocks 2 and 6 get the same cells in the same order, (1,0) then
            // (2,0). Unlike the other two cases, neither list is reversed.
            Vector2 end_pos1 = new Vector2(1, 0);
            Vector2 end_pos2 = new Vector2(2, 0);
            List<Vector2> vectory_pos_list = new List<Vector2>() { end_pos1, end_pos2 };
            block_script1.vectory_pos_list = vectory_pos_list;

            BlockScript block_script2 = blcok_script_list[6];
            block_list.Add(block_script2);
            Vector2 end_pos3 = new Vector2(1, 0);
            Vector2 end_pos4 = new Vector2(2, 0);
            List<Vector2> vectory_pos_list1 = new List<Vector2>() { end_pos3, end_pos4 };
            block_script2.vectory_pos_list = vectory_pos_list1;

            points = new Vector3[3]
            {
                new Vector3(-362, 362, 0),
                new Vector3(358, 362, 0),
                new Vector3(366, 638, 0),
            };
        }

        // When blocks 3, 4 and 5 do not form one of these rows, the call returns with an empty
        // block_list and the previous points.
        return IsAllBlockWin();
    }
}
