/*
 * Win checks for levels 06 to 11. Each method reads the live blocks from
 * GameWinController.Instance.GetBlockScriptList() and tests the rowIndex/colIndex of a few key
 * blocks, which it picks by their fixed index in that list. The layout that matches decides three
 * things: which blocks go into the shared block_list, which target cells each of those blocks gets
 * in its vectory_pos_list, and which Vector3 sequence is written to points. Every method clears
 * block_list first, then fills block_list and points, and last returns IsAllBlockWin(), so that
 * call only sees state set by the same check. Within each method the outer layout tests need
 * different cells for the same block, so at most one of them matches per call.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class LevelVectoryManager
{
    #region 关卡06胜利判断
    /// <summary>
    /// Level 06 check. It branches first on where blocks 0 and 1 sit, which is always the same row
    /// in adjacent columns, and then on blocks 3 and 7. It reads list indices up to 7, so the list
    /// must hold at least eight blocks or the indexer throws.
    /// </summary>
    bool IsWinLevel06()
    {
        // Blocks are found only by their index in this list, never by search. Every check below
        // depends on the list order staying the same for this level.
        List<BlockScript> current_list = GameWinController.Instance.GetBlockScriptList();
        // block_list is cleared before any branch runs, so entries from an earlier call or another
        // level never reach IsAllBlockWin. If no branch matches, the list stays empty.
        block_list.Clear();
        // Layout with blocks 0 and 1 at (0,0) and (0,1). Block 3 picks the targets: at (1,0),
        // block 4 gets (1,1) and block 7 gets (2,1). At (2,0), block 4 gets (2,1) and block 7 gets
        // (1,0). If block 3 is anywhere else, no targets are set, but points is still assigned
        // below.
        if (current_list[0].rowIndex == 0 && current_list[0].colIndex == 0 && current_list[1].rowIndex == 0 && current_list[1].colIndex == 1)
        {
            if (current_list[3].rowIndex == 1 && current_list[3].colIndex == 0)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector = new Vector2(1, 1);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                // Each matching branch gives the block a brand-new one-entry list, replacing its
                // previous target list. Blocks that are not added here keep whatever list they
                // held before.
                blockScript.vectory_pos_list = vector_pos_list;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector1 = new Vector2(2, 1);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript1.vectory_pos_list = vector_pos_list1;
            }
            // This cannot run in the same call as the case above, because block 3 cannot be at
            // (1,0) and (2,0) at once. The two cells handed to blocks 4 and 7 differ from the case
            // above.
            if (current_list[3].rowIndex == 2 && current_list[3].colIndex == 0)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector1 = new Vector2(2, 1);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript.vectory_pos_list = vector_pos_list1;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector = new Vector2(1, 0);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript1.vectory_pos_list = vector_pos_list;
            }
            // The points variant depends only on block 7's current cell, whatever block 3 did. For
            // example, with blocks 0 and 1 at (0,0)/(0,1), block 3 at (1,0) and block 7 at (2,1):
            // block_list becomes [block 4, block 7] with targets (1,1) and (2,1), and this first
            // five-point sequence is used.
            if (current_list[7].rowIndex == 2 && current_list[7].colIndex == 1)
            {
                points = new Vector3[] {
                    new Vector3(-2,2,0),
                    new Vector3(-362,2,0),
                    new Vector3(-362,362,0),
                    new Vector3(-2,362,0),
                    new Vector3(18,638,0),
                };
            }
            else
            {
                // This variant differs from the one above only in its first two points, which use
                // y = -358 instead of 2. The last three points are the same.
                points = new Vector3[] {
                    new Vector3(-2,-358,0),
                    new Vector3(-362,-358,0),
                    new Vector3(-362,362,0),
                    new Vector3(-2,362,0),
                    new Vector3(18,638,0),
                };
            }
        }
        // Layout with blocks 0 and 1 at (1,0) and (1,1). Only block 3 at (2,0) sets targets: block
        // 4 gets (2,1) and block 7 gets (0,1). points is assigned whatever block 3's position, so
        // points can change while block_list stays empty.
        if (current_list[0].rowIndex == 1 && current_list[0].colIndex == 0 && current_list[1].rowIndex == 1 && current_list[1].colIndex == 1)
        {
            if (current_list[3].rowIndex == 2 && current_list[3].colIndex == 0)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector = new Vector2(2, 1);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript.vectory_pos_list = vector_pos_list;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector1 = new Vector2(0, 1);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript1.vectory_pos_list = vector_pos_list1;
            }
            // Assigned unconditionally inside this layout, after the optional target setup.
            points = new Vector3[] {
                new Vector3(-2,-358,0),
                new Vector3(-362,-358,0),
                new Vector3(-362,2,0),
                new Vector3(-2,2,0),
                new Vector3(18,638,0),
            };
        }
        // Layout with blocks 0 and 1 at (2,1) and (2,2). Here both points assignments sit inside
        // the block 3 cases. If block 3 is at neither (0,1) nor (1,1), points keeps its previous
        // value and block_list stays empty.
        if (current_list[0].rowIndex == 2 && current_list[0].colIndex == 1 && current_list[1].rowIndex == 2 && current_list[1].colIndex == 2)
        {
            // Block 3 at (0,1): block 4 gets (0,2), block 7 gets (1,2), and points takes the
            // variant whose third and fourth points use y = 362.
            if (current_list[3].rowIndex == 0 && current_list[3].colIndex == 1)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector = new Vector2(0, 2);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript.vectory_pos_list = vector_pos_list;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector1 = new Vector2(1, 2);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript1.vectory_pos_list = vector_pos_list1;

                points = new Vector3[] {
                    new Vector3(-2,-358,0),
                    new Vector3(358,-358,0),
                    new Vector3(358,362,0),
                    new Vector3(-2,362,0),
                    new Vector3(18,638,0),
                };
            }
            // Block 3 at (1,1): block 4 gets (1,2) and block 7 gets (0,1). The points variant is
            // the same as the case above except the third and fourth points use y = 2 instead of
            // 362.
            if (current_list[3].rowIndex == 1 && current_list[3].colIndex == 1)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector1 = new Vector2(1, 2);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript.vectory_pos_list = vector_pos_list1;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector = new Vector2(0, 1);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript1.vectory_pos_list = vector_pos_list;

                points = new Vector3[] {
                    new Vector3(-2,-358,0),
                    new Vector3(358,-358,0),
                    new Vector3(358,2,0),
                    new Vector3(-2,2,0),
                    new Vector3(18,638,0),
                };
            }
        }

        // Layout with blocks 0 and 1 at (1,1) and (1,2). Only block 3 at (0,1) sets anything:
        // block 4 gets (0,2) and block 7 gets (2,1). In every other case both block_list and
        // points are left as they were after the clear.
        if (current_list[0].rowIndex == 1 && current_list[0].colIndex == 1 && current_list[1].rowIndex == 1 && current_list[1].colIndex == 2)
        {
            if (current_list[3].rowIndex == 0 && current_list[3].colIndex == 1)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector = new Vector2(0, 2);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript.vectory_pos_list = vector_pos_list;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector1 = new Vector2(2, 1);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript1.vectory_pos_list = vector_pos_list1;

                points = new Vector3[] {
                    new Vector3(-2,2,0),
                    new Vector3(358,2,0),
                    new Vector3(358,362,0),
                    new Vector3(-2,362,0),
                    new Vector3(0,638,0),
                };
            }
        }
        // The result comes from IsAllBlockWin. It runs only after block_list and every chosen
        // block's vectory_pos_list have been set by the branch above.
        return IsAllBlockWin();
    }
    #endregion

    #region 关卡07胜利判断
    /// <summary>
    /// Level 07 check, keyed on blocks 7 and 8 as a pair in columns 1 and 2 of one row. The row
    /// picks the cells handed to blocks 1 and 4, which always get identical two-entry lists. It
    /// reads index 8, so nine blocks are needed.
    /// </summary>
    bool IsWinLevel07()
    {
        List<BlockScript> current_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        // Pair in row 2: blocks 1 and 4 both get the list (0,1), (1,1), and points is a
        // three-point sequence.
        if (current_list[7].rowIndex == 2 && current_list[7].colIndex == 1 && current_list[8].rowIndex == 2 && current_list[8].colIndex == 2)
        {
            BlockScript blockScript = current_list[1];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(0, 1);
            Vector2 vector1 = new Vector2(1, 1);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector, vector1 };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[4];
            block_list.Add(blockScript1);
            Vector2 vector2 = new Vector2(0, 1);
            Vector2 vector3 = new Vector2(1, 1);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector2, vector3 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            // Three points instead of the five used in level 06. Each three-point variant in this
            // method ends with (18,638,0).
            points = new Vector3[] {
                new Vector3(358,-356,0),
                new Vector3(-2,-358,0),
                new Vector3(18,638,0),
            };
        }

        // Pair in row 0: blocks 1 and 4 both get (1,2), (2,2), and the first two points use y =
        // 362.
        if (current_list[7].rowIndex == 0 && current_list[7].colIndex == 1 && current_list[8].rowIndex == 0 && current_list[8].colIndex == 2)
        {
            BlockScript blockScript = current_list[1];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(1, 2);
            Vector2 vector1 = new Vector2(2, 2);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector, vector1 };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[4];
            block_list.Add(blockScript1);
            Vector2 vector2 = new Vector2(1, 2);
            Vector2 vector3 = new Vector2(2, 2);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector2, vector3 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            points = new Vector3[] {
                new Vector3(358,362,0),
                new Vector3(-2,362,0),
                new Vector3(18,638,0),
            };
        }

        // Pair in row 1: the two target cells are not adjacent, (0,1) and (2,2), and the first two
        // points use y = 2.
        if (current_list[7].rowIndex == 1 && current_list[7].colIndex == 1 && current_list[8].rowIndex == 1 && current_list[8].colIndex == 2)
        {
            BlockScript blockScript = current_list[1];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(0, 1);
            Vector2 vector1 = new Vector2(2, 2);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector, vector1 };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[4];
            block_list.Add(blockScript1);
            Vector2 vector2 = new Vector2(0, 1);
            Vector2 vector3 = new Vector2(2, 2);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector2, vector3 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            points = new Vector3[] {
                new Vector3(358,2,0),
                new Vector3(-2,2,0),
                new Vector3(18,638,0),
            };
        }

        // If blocks 7 and 8 are not a pair in one of the three rows, block_list is empty and
        // points keeps its earlier value when IsAllBlockWin runs.
        return IsAllBlockWin();
    }
    #endregion

    #region 关卡08胜利判断
    /// <summary>
    /// Level 08 check with a single accepted layout. It needs at least nine blocks because it reads
    /// index 8.
    /// </summary>
    bool IsWinLevel08()
    {
        List<BlockScript> current_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        // Only blocks 0 and 1 at (0,0) and (0,1) lead to any targets. Any other placement leaves
        // block_list empty.
        if (current_list[1].rowIndex == 0 && current_list[1].colIndex == 1 && current_list[0].rowIndex == 0 && current_list[0].colIndex == 0)
        {
            // Blocks 3 and 7 get the same two cells, (1,0) and (2,1), in opposite order. Blocks 4
            // and 8 get the same list, (1,1) then (2,2). Entry order is kept as written in each
            // list.
            BlockScript blockScript = current_list[3];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(1, 0);
            Vector2 vector1 = new Vector2(2, 1);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector, vector1 };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[4];
            block_list.Add(blockScript1);
            Vector2 vector2 = new Vector2(1, 1);
            Vector2 vector3 = new Vector2(2, 2);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector2, vector3 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            BlockScript blockScript2 = current_list[7];
            block_list.Add(blockScript2);
            Vector2 vector4 = new Vector2(2, 1);
            Vector2 vector5 = new Vector2(1, 0);
            List<Vector2> vector_pos_list2 = new List<Vector2>() { vector4, vector5 };
            blockScript2.vectory_pos_list = vector_pos_list2;

            BlockScript blockScript3 = current_list[8];
            block_list.Add(blockScript3);
            Vector2 vector6 = new Vector2(1, 1);
            Vector2 vector7 = new Vector2(2, 2);
            List<Vector2> vector_pos_list3 = new List<Vector2>() { vector6, vector7 };
            blockScript3.vectory_pos_list = vector_pos_list3;

            // A seven-point sequence. As in the other methods, it ends with (18,638,0).
            points = new Vector3[] {
                new Vector3(358,-358,0),
                new Vector3(-2,-358,0),
                new Vector3(-2,2,0),
                new Vector3(-362,2,0),
                new Vector3(-362,362,0),
                new Vector3(-2,362,0),
                new Vector3(18,638,0),
            };
        }
        // When the layout did not match, points is left unchanged from any previous check.
        return IsAllBlockWin();
    }
    #endregion

    #region 关卡09胜利判断
    /// <summary>
    /// Level 09 check, keyed on blocks 5 and 6. Three cases put them side by side in columns 2 and
    /// 1 of one row. A fourth case has block 5 at (1,2) and block 6 at (2,0), and it sets targets
    /// for six blocks.
    /// </summary>
    bool IsWinLevel09()
    {
        List<BlockScript> current_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        // Blocks 5 and 6 in row 2: blocks 3 and 8 both get (1,1) then (0,1), and points is a
        // three-point sequence.
        if (current_list[5].rowIndex == 2 && current_list[5].colIndex == 2 && current_list[6].rowIndex == 2 && current_list[6].colIndex == 1)
        {
            BlockScript blockScript = current_list[3];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(1, 1);
            Vector2 vector1 = new Vector2(0, 1);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector, vector1 };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[8];
            block_list.Add(blockScript1);
            Vector2 vector2 = new Vector2(1, 1);
            Vector2 vector3 = new Vector2(0, 1);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector2, vector3 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            points = new Vector3[] {
                new Vector3(358,-358,0),
                new Vector3(-2,-358,0),
                new Vector3(18,638,0),
            };
        }
        // Blocks 5 and 6 in row 1: blocks 3 and 8 both get (2,2) then (0,1). This case and the
        // six-block case below both need block 5 at (1,2), but they need block 6 at different
        // cells, so only one of them can match.
        if (current_list[5].rowIndex == 1 && current_list[5].colIndex == 2 && current_list[6].rowIndex == 1 && current_list[6].colIndex == 1)
        {
            BlockScript blockScript = current_list[3];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(2, 2);
            Vector2 vector1 = new Vector2(0, 1);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector, vector1 };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[8];
            block_list.Add(blockScript1);
            Vector2 vector2 = new Vector2(2, 2);
            Vector2 vector3 = new Vector2(0, 1);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector2, vector3 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            points = new Vector3[] {
                new Vector3(358,2,0),
                new Vector3(-2,2,0),
                new Vector3(18,638,0),
            };
        }
        // Blocks 5 and 6 in row 0: blocks 3 and 8 both get (2,2) then (1,2), and the first two
        // points use y = 362.
        if (current_list[5].rowIndex == 0 && current_list[5].colIndex == 2 && current_list[6].rowIndex == 0 && current_list[6].colIndex == 1)
        {
            BlockScript blockScript = current_list[3];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(2, 2);
            Vector2 vector1 = new Vector2(1, 2);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector, vector1 };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[8];
            block_list.Add(blockScript1);
            Vector2 vector2 = new Vector2(2, 2);
            Vector2 vector3 = new Vector2(1, 2);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector2, vector3 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            points = new Vector3[] {
                new Vector3(358,362,0),
                new Vector3(-2,362,0),
                new Vector3(18,638,0),
            };
        }

        // Block 5 at (1,2) and block 6 at (2,0). Blocks 0, 1, 4 and 7 each get a single cell, and
        // blocks 3 and 8 each get the two-entry list (2,2), (1,0). Six blocks are added, so
        // block_list ends up with six entries in index order.
        if (current_list[5].rowIndex == 1 && current_list[5].colIndex == 2 && current_list[6].rowIndex == 2 && current_list[6].colIndex == 0)
        {
            BlockScript blockScript = current_list[0];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(0, 0);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[1];
            block_list.Add(blockScript1);
            Vector2 vector1 = new Vector2(0, 1);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            BlockScript blockScript2 = current_list[3];
            block_list.Add(blockScript2);
            Vector2 vector2 = new Vector2(2, 2);
            Vector2 vector3 = new Vector2(1, 0);
            List<Vector2> vector_pos_list2 = new List<Vector2>() { vector2, vector3 };
            blockScript2.vectory_pos_list = vector_pos_list2;

            BlockScript blockScript3 = current_list[4];
            block_list.Add(blockScript3);
            Vector2 vector4 = new Vector2(1, 1);
            List<Vector2> vector_pos_list3 = new List<Vector2>() { vector4 };
            blockScript3.vectory_pos_list = vector_pos_list3;

            BlockScript blockScript4 = current_list[7];
            block_list.Add(blockScript4);
            Vector2 vector5 = new Vector2(2, 1);
            List<Vector2> vector_pos_list4 = new List<Vector2>() { vector5 };
            blockScript4.vectory_pos_list = vector_pos_list4;

            BlockScript blockScript5 = current_list[8];
            block_list.Add(blockScript5);
            Vector2 vector6 = new Vector2(2, 2);
            Vector2 vector7 = new Vector2(1, 0);
            List<Vector2> vector_pos_list5 = new List<Vector2>() { vector6, vector7 };
            blockScript5.vectory_pos_list = vector_pos_list5;

            // A seven-point sequence. Its first two points match the row 1 case above, and the
            // rest extend it.
            points = new Vector3[] {
                new Vector3(358,2,0),
                new Vector3(-2,2,0),
                new Vector3(-2,-358,0),
                new Vector3(-362,-358,0),
                new Vector3(-362,362,0),
                new Vector3(-2,362,0),
                new Vector3(18,638,0),
            };
        }
        // If none of the four layouts matched, block_list is empty and points keeps its previous
        // value.
        return IsAllBlockWin();
    }
    #endregion

    #region 关卡10胜利判断
    /// <summary>
    /// Level 10 uses the same tests, targets and points as the first three layouts of IsWinLevel06,
    /// but has no fourth layout, so blocks 0 and 1 at (1,1)/(1,2) set nothing here. The two methods
    /// are separate copies, so an edit to one does not reach the other.
    /// </summary>
    bool IsWinLevel10()
    {
        List<BlockScript> current_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        // Blocks 0 and 1 at (0,0)/(0,1). Block 3 at (1,0) or (2,0) picks the targets for blocks 4
        // and 7, and block 7's current cell picks the points variant.
        if (current_list[0].rowIndex == 0 && current_list[0].colIndex == 0 && current_list[1].rowIndex == 0 && current_list[1].colIndex == 1)
        {
            if (current_list[3].rowIndex == 1 && current_list[3].colIndex == 0)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector = new Vector2(1, 1);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript.vectory_pos_list = vector_pos_list;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector1 = new Vector2(2, 1);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript1.vectory_pos_list = vector_pos_list1;
            }
            if (current_list[3].rowIndex == 2 && current_list[3].colIndex == 0)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector1 = new Vector2(2, 1);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript.vectory_pos_list = vector_pos_list1;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector = new Vector2(1, 0);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript1.vectory_pos_list = vector_pos_list;
            }
            if (current_list[7].rowIndex == 2 && current_list[7].colIndex == 1)
            {
                points = new Vector3[] {
                    new Vector3(-2,2,0),
                    new Vector3(-362,2,0),
                    new Vector3(-362,362,0),
                    new Vector3(-2,362,0),
                    new Vector3(18,638,0),
                };
            }
            else
            {
                points = new Vector3[] {
                    new Vector3(-2,-358,0),
                    new Vector3(-362,-358,0),
                    new Vector3(-362,362,0),
                    new Vector3(-2,362,0),
                    new Vector3(18,638,0),
                };
            }
        }
        // Blocks 0 and 1 at (1,0)/(1,1). Targets are set only when block 3 is at (2,0), but points
        // is always assigned.
        if (current_list[0].rowIndex == 1 && current_list[0].colIndex == 0 && current_list[1].rowIndex == 1 && current_list[1].colIndex == 1)
        {
            if (current_list[3].rowIndex == 2 && current_list[3].colIndex == 0)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector = new Vector2(2, 1);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript.vectory_pos_list = vector_pos_list;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector1 = new Vector2(0, 1);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript1.vectory_pos_list = vector_pos_list1;
            }
            points = new Vector3[] {
                new Vector3(-2,-358,0),
                new Vector3(-362,-358,0),
                new Vector3(-362,2,0),
                new Vector3(-2,2,0),
                new Vector3(18,638,0),
            };
        }
        // Blocks 0 and 1 at (2,1)/(2,2). points is assigned only inside the block 3 cases at (0,1)
        // or (1,1); otherwise it stays as it was.
        if (current_list[0].rowIndex == 2 && current_list[0].colIndex == 1 && current_list[1].rowIndex == 2 && current_list[1].colIndex == 2)
        {
            if (current_list[3].rowIndex == 0 && current_list[3].colIndex == 1)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector = new Vector2(0, 2);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript.vectory_pos_list = vector_pos_list;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector1 = new Vector2(1, 2);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript1.vectory_pos_list = vector_pos_list1;

                points = new Vector3[] {
                    new Vector3(-2,-358,0),
                    new Vector3(358,-358,0),
                    new Vector3(358,362,0),
                    new Vector3(-2,362,0),
                    new Vector3(18,638,0),
                };
            }
            if (current_list[3].rowIndex == 1 && current_list[3].colIndex == 1)
            {
                BlockScript blockScript = current_list[4];
                block_list.Add(blockScript);
                Vector2 vector1 = new Vector2(1, 2);
                List<Vector2> vector_pos_list1 = new List<Vector2>() { vector1 };
                blockScript.vectory_pos_list = vector_pos_list1;

                BlockScript blockScript1 = current_list[7];
                block_list.Add(blockScript1);
                Vector2 vector = new Vector2(0, 1);
                List<Vector2> vector_pos_list = new List<Vector2>() { vector };
                blockScript1.vectory_pos_list = vector_pos_list;

                points = new Vector3[] {
                    new Vector3(-2,-358,0),
                    new Vector3(358,-358,0),
                    new Vector3(358,2,0),
                    new Vector3(-2,2,0),
                    new Vector3(18,638,0),
                };
            }
        }

        // Returns whatever IsAllBlockWin decides, using the block_list and points set above.
        return IsAllBlockWin();
    }
    #endregion

    #region 关卡11胜利判断
    /// <summary>
    /// Level 11 check with a single accepted layout, keyed on blocks 4 and 5. It reads index 8, so
    /// nine blocks are needed.
    /// </summary>
    bool IsWinLevel11()
    {
        List<BlockScript> current_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        // Only blocks 4 and 5 at (1,1) and (1,2) set anything. Any other placement leaves
        // block_list empty and points unchanged.
        if (current_list[4].rowIndex == 1 && current_list[4].colIndex == 1 && current_list[5].rowIndex == 1 && current_list[5].colIndex == 2)
        {
            // Blocks 1 and 7 get the same two cells, (0,1) and (2,1), in opposite order. Blocks 2
            // and 8 both get (0,2) then (2,2).
            BlockScript blockScript = current_list[1];
            block_list.Add(blockScript);
            Vector2 vector = new Vector2(0, 1);
            Vector2 vector1 = new Vector2(2, 1);
            List<Vector2> vector_pos_list = new List<Vector2>() { vector, vector1 };
            blockScript.vectory_pos_list = vector_pos_list;

            BlockScript blockScript1 = current_list[2];
            block_list.Add(blockScript1);
            Vector2 vector2 = new Vector2(0, 2);
            Vector2 vector3 = new Vector2(2, 2);
            List<Vector2> vector_pos_list1 = new List<Vector2>() { vector2, vector3 };
            blockScript1.vectory_pos_list = vector_pos_list1;

            BlockScript blockScript2 = current_list[7];
            block_list.Add(blockScript2);
            Vector2 vector4 = new Vector2(2, 1);
            Vector2 vector5 = new Vector2(0, 1);
            List<Vector2> vector_pos_list2 = new List<Vector2>() { vector4, vector5 };
            blockScript2.vectory_pos_list = vector_pos_list2;

            BlockScript blockScript3 = current_list[8];
            block_list.Add(blockScript3);
            Vector2 vector6 = new Vector2(0, 2);
            Vector2 vector7 = new Vector2(2, 2);
            List<Vector2> vector_pos_list3 = new List<Vector2>() { vector6, vector7 };
            blockScript3.vectory_pos_list = vector_pos_list3;

            // A seven-point sequence. Its x values step between -2 and 358, and it ends with
            // (18,638,0) like most sequences here.
            points = new Vector3[] {
                new Vector3(358,-358,0),
                new Vector3(-2,-358,0),
                new Vector3(-2,2,0),
                new Vector3(358,2,0),
                new Vector3(358,362,0),
                new Vector3(-2,362,0),
                new Vector3(18,638,0),
            };
        }
        // Four blocks are in block_list when IsAllBlockWin runs on a match, and none are in it
        // otherwise.
        return IsAllBlockWin();
    }
    #endregion
}
