/*
 * Decides for levels 19 to 26 whether the puzzle is solved and, when the blocks sit in one of a
 * few known layouts, records demonstration data for that layout. Each IsWinLevel method reads the
 * block list from GameWinController.Instance, empties the shared block_list field, and tests the
 * row and column of a few blocks picked by list index. A matching layout adds the demo's blocks to
 * block_list, gives each a fresh vectory_pos_list of grid positions, and replaces the shared
 * points array. The result itself comes from IsAllBlockWin, called last, so the recorded data is
 * in place before that check runs.
 */
using System.Collections.Generic;
using UnityEngine;

// This is for levels where some blocks can be switch after the player solves the level.
public partial class LevelVectoryManager {

	/// <summary>
	/// Tests three layouts of blocks 7 and 8, side by side at columns 1 and 2 in row 2, 0 or 1.
	/// Because the row differs in each test, at most one branch runs, so block_list ends with
	/// either zero or two entries.
	/// </summary>
	bool IsWinLevel19() {
		// Indexes up to 8 are read below, so the list must hold at least nine blocks or the
		// indexer throws ArgumentOutOfRangeException.
		List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
		// Cleared on every call so entries from an earlier check or level never mix with this one.
		// The points field, by contrast, is only replaced when a branch matches, and otherwise
		// keeps its last value.
		block_list.Clear();
		//For vectory demonstration.

		//If vectory, record the vectory demonstration.
		if (block_script_list[7].rowIndex == 2 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 2 && block_script_list[8].colIndex == 2) {
			// Example: with block 7 at row 2, column 1 and block 8 at row 2, column 2, blocks 1
			// and 4 each get targets (0,1) then (1,1), and points gets three entries.
			BlockScript block_script = block_script_list[1];
			block_list.Add (block_script);
			// Each block gets its own new list, so changing one block's vectory_pos_list later
			// does not alter the other block's list.
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (0, 1), new Vector2 (1, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[4];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (0, 1), new Vector2 (1, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(358,-356,0),new Vector3(-2,-358,0),new Vector3(18,638,0)};
		}

		// Same pair moved to row 0: blocks 1 and 4 now get (1,2),(2,2). The points differ from the
		// row-2 case only in the y of the first two entries, 362 instead of -356 and -358.
		if (block_script_list[7].rowIndex == 0 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 0 && block_script_list[8].colIndex == 2) {
			BlockScript block_script = block_script_list[1];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (1, 2), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[4];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 2), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(18,638,0)};
		}

		// Row-1 case: the targets combine (0,1) from the row-2 layout with (2,2) from the row-0
		// layout, and the first two points use y 2.
		if (block_script_list[7].rowIndex == 1 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 1 && block_script_list[8].colIndex == 2) {
			BlockScript block_script = block_script_list[1];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (0, 1), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[4];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (0, 1), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(358,2,0),new Vector3(-2,2,0),new Vector3(18,638,0)};
		}

		// The win check runs after the demo data is set, so block_list and points are already
		// filled whether the result is true or false.
		return IsAllBlockWin();
	}


	/// <summary>
	/// Blocks 3, 4 and 5 must fill a whole row, either row 1 or row 0. The two tests are exclusive,
	/// and blocks 2 and 6 receive the targets.
	/// </summary>
	bool IsWinLevel20() {
		List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		//For vectory demonstration.

		//If vectory, record the vectory demonstration.
		if (block_script_list[3].rowIndex == 1 && block_script_list[3].colIndex == 0 && block_script_list[4].rowIndex == 1 && block_script_list[4].colIndex == 1 && block_script_list[5].rowIndex == 1 && block_script_list[5].colIndex == 2) {
			// In the row-1 layout both blocks get the same two targets, (2,0) then (0,2), and four
			// points are recorded instead of three.
			BlockScript block_script = block_script_list[2];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (2, 0), new Vector2 (0, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[6];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 0), new Vector2 (0, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-362,2,0),new Vector3(358,2,0),new Vector3(358,362,0),new Vector3(366,638,0)};
		}

		// Row-0 layout: block 2 gets (1,0) then (2,0), while block 6 gets the same two positions
		// in reverse order. The order inside each list is set per block, so the two lists are not
		// interchangeable.
		if (block_script_list[3].rowIndex == 0 && block_script_list[3].colIndex == 0 && block_script_list[4].rowIndex == 0 && block_script_list[4].colIndex == 1 && block_script_list[5].rowIndex == 0 && block_script_list[5].colIndex == 2) {
			BlockScript block_script = block_script_list[2];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (1, 0), new Vector2 (2, 0) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[6];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 0), new Vector2 (1, 0) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-362,362,0),new Vector3(358,362,0),new Vector3(366,638,0)};
		}

		return IsAllBlockWin();
	}

	/// <summary>
	/// Only one layout is checked: blocks 1 and 2 at row 0, columns 1 and 2. Any other layout
	/// leaves block_list empty, and points keeps whatever it held before.
	/// </summary>
	bool IsWinLevel21() {
		// The highest index read here is 7, so the list must hold at least eight blocks.
		List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		//For vectory demonstration.

		//If vectory, record the vectory demonstration.
		if (block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1 && block_script_list[2].rowIndex == 0 && block_script_list[2].colIndex == 2) {
			// Blocks 4 and 7 both get (1,1) then (2,1), and three points are recorded.
			BlockScript block_script = block_script_list[4];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (1, 1), new Vector2 (2, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 1), new Vector2 (2, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-2,362,0),new Vector3(358,362,0),new Vector3(366,638,0)};
		}

		return IsAllBlockWin();
	}

	/// <summary>
	/// Checks whether blocks 6, 7 and 8 fill row 2 or row 0. Blocks 0 and 3 receive the targets,
	/// and at most one branch matches.
	/// </summary>
	bool IsWinLevel22() {
		List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		//For vectory demonstration.

		//If vectory, record the vectory demonstration.
		if (block_script_list[6].rowIndex == 2 && block_script_list[6].colIndex == 0 && block_script_list[7].rowIndex == 2 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 2 && block_script_list[8].colIndex == 2) {
			// Row-2 layout: targets (0,0),(1,0), and three points whose last entry is
			// (-255,638,0).
			BlockScript block_script = block_script_list[0];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (0, 0), new Vector2 (1, 0) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[3];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (0, 0), new Vector2 (1, 0) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(358,-358,0),new Vector3(-362,-358,0),new Vector3(-255,638,0)};
		}

		// Row-0 layout: targets (1,2),(2,2). The points match the row-2 case except that y is 362
		// in place of -358 in the first two entries.
		if (block_script_list[6].rowIndex == 0 && block_script_list[6].colIndex == 0 && block_script_list[7].rowIndex == 0 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 0 && block_script_list[8].colIndex == 2) {
			BlockScript block_script = block_script_list[0];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (1, 2), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[3];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 2), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(358,362,0),new Vector3(-362,362,0),new Vector3(-255,638,0)};
		}

		return IsAllBlockWin();
	}

	/// <summary>
	/// Uses the same three layouts, blocks, targets and points as IsWinLevel19, entry for entry.
	/// The code is separate, so a change to one method does not carry over to the other.
	/// </summary>
	bool IsWinLevel23() {
		List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		//For vectory demonstration.

		//If vectory, record the vectory demonstration.
		if (block_script_list[7].rowIndex == 2 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 2 && block_script_list[8].colIndex == 2) {
			BlockScript block_script = block_script_list[1];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (0, 1), new Vector2 (1, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[4];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (0, 1), new Vector2 (1, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(358,-356,0),new Vector3(-2,-358,0),new Vector3(18,638,0)};
		}

		if (block_script_list[7].rowIndex == 0 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 0 && block_script_list[8].colIndex == 2) {
			BlockScript block_script = block_script_list[1];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (1, 2), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[4];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 2), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(18,638,0)};
		}

		if (block_script_list[7].rowIndex == 1 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 1 && block_script_list[8].colIndex == 2) {
			BlockScript block_script = block_script_list[1];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (0, 1), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[4];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (0, 1), new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(358,2,0),new Vector3(-2,2,0),new Vector3(18,638,0)};
		}

		return IsAllBlockWin();
	}

	/// <summary>
	/// Tests blocks 4 and 5 at row 1, columns 1 and 2, or at row 2, columns 0 and 1. Either branch
	/// fills block_list with four blocks, 1, 2, 7 and 8, and records seven points.
	/// </summary>
	bool IsWinLevel24() {
		List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		//For vectory demonstration.

		//If vectory, record the vectory demonstration.
		if (block_script_list[4].rowIndex == 1 && block_script_list[4].colIndex == 1 && block_script_list[5].rowIndex == 1 && block_script_list[5].colIndex == 2) {
			// Blocks 1 and 7 get (2,1),(0,1), and blocks 2 and 8 get (2,2),(0,2), so the demo
			// pairs the blocks two by two with matching targets.
			BlockScript block_script = block_script_list[1];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (2, 1), new Vector2 (0, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[2];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 2), new Vector2 (0, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 1), new Vector2 (0, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[8];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 2), new Vector2 (0, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-2,-358,0),new Vector3(358,-358,0),new Vector3(358,2,0),new Vector3(-2,2,0),new Vector3(-2,362,0),new Vector3(358,362,0),new Vector3(366,638,0)};
		}

		// Second layout: blocks 1 and 7 get (1,0),(0,1), and blocks 2 and 8 get (1,1),(0,2). Only
		// the second and third points differ from the first layout, using x -362 instead of 358.
		if (block_script_list[4].rowIndex == 2 && block_script_list[4].colIndex == 0 && block_script_list[5].rowIndex == 2 && block_script_list[5].colIndex == 1) {
			BlockScript block_script = block_script_list[1];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (1, 0), new Vector2 (0, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[2];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 1), new Vector2 (0, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 0), new Vector2 (0, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[8];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 1), new Vector2 (0, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-2,-358,0),new Vector3(-362,-358,0),new Vector3(-362,2,0),new Vector3(-2,2,0),new Vector3(-2,362,0),new Vector3(358,362,0),new Vector3(366,638,0)};
		}

		return IsAllBlockWin();
	}

	/// <summary>
	/// Each layout fixes blocks 5, 2 and 1 together. The three tests are exclusive because block 5
	/// is at a different cell in each, and blocks 6, 7 and 8 each get a single target.
	/// </summary>
	bool IsWinLevel25() {
		List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		//For vectory demonstration.

		//If vectory, record the vectory demonstration.
		if (block_script_list[5].rowIndex == 1 && block_script_list[5].colIndex == 2 && block_script_list[2].rowIndex == 0 && block_script_list[2].colIndex == 2 && block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1) {
			// Example: block 5 at (1,2), block 2 at (0,2) and block 1 at (0,1) give targets (2,0),
			// (2,1) and (2,2) to blocks 6, 7 and 8, plus five points.
			BlockScript block_script = block_script_list[6];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (2, 0) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[8];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-362,-358,0),new Vector3(358,-358,0),new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(0,638,0)};
		}

		// Blocks 2 and 1 are placed as in the first case, but block 5 is at row 2, column 0. The
		// targets change to (1,0), (1,1) and (1,2), and the first two points use y 2.
		if (block_script_list[5].rowIndex == 2 && block_script_list[5].colIndex == 0 && block_script_list[2].rowIndex == 0 && block_script_list[2].colIndex == 2 && block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1) {
			BlockScript block_script = block_script_list[6];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (1, 0) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[8];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-362,2,0),new Vector3(358,2,0),new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(0,638,0)};
		}

		// Here blocks 2 and 1 sit one row lower, at (1,2) and (1,1), and block 5 is at (0,1). The
		// targets match the first case, but the third and fourth points use y 2 instead of 362.
		if (block_script_list[5].rowIndex == 0 && block_script_list[5].colIndex == 1 && block_script_list[2].rowIndex == 1 && block_script_list[2].colIndex == 2 && block_script_list[1].rowIndex == 1 && block_script_list[1].colIndex == 1) {
			BlockScript block_script = block_script_list[6];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (2, 0) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[8];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (2, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-362,-358,0),new Vector3(358,-358,0),new Vector3(358,2,0),new Vector3(-2,2,0),new Vector3(0,638,0)};
		}

		return IsAllBlockWin();
	}

	/// <summary>
	/// Starts with the same row-0 layout, targets and points as IsWinLevel21, then adds rows 1 and
	/// 2 for blocks 1 and 2 at columns 1 and 2. Blocks 4 and 7 receive the targets in every case.
	/// </summary>
	bool IsWinLevel26() {
		List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		//For vectory demonstration.

		//If vectory, record the vectory demonstration.
		if (block_script_list[1].rowIndex == 0 && block_script_list[1].colIndex == 1 && block_script_list[2].rowIndex == 0 && block_script_list[2].colIndex == 2) {
			BlockScript block_script = block_script_list[4];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (1, 1), new Vector2 (2, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (1, 1), new Vector2 (2, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-2,362,0),new Vector3(358,362,0),new Vector3(366,638,0)};
		}

		// Row-1 layout: both blocks get (0,2) then (2,1), and the first two points use y 2.
		if (block_script_list[1].rowIndex == 1 && block_script_list[1].colIndex == 1 && block_script_list[2].rowIndex == 1 && block_script_list[2].colIndex == 2) {
			BlockScript block_script = block_script_list[4];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (0, 2), new Vector2 (2, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (0, 2), new Vector2 (2, 1) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-2,2,0),new Vector3(358,2,0),new Vector3(366,638,0)};
		}

		// Row-2 layout: both blocks get (0,2) then (1,2), and the first two points use y -358.
		if (block_script_list[1].rowIndex == 2 && block_script_list[1].colIndex == 1 && block_script_list[2].rowIndex == 2 && block_script_list[2].colIndex == 2) {
			BlockScript block_script = block_script_list[4];
			block_list.Add(block_script);
			List<Vector2> vertory_pos_list = new List<Vector2>() { new Vector2 (0, 2), new Vector2 (1, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			block_script = block_script_list[7];
			block_list.Add(block_script);
			vertory_pos_list = new List<Vector2>() { new Vector2 (0, 2), new Vector2 (1, 2) };
			block_script.vectory_pos_list = vertory_pos_list;

			//Record level vectory demo points.
			points = new Vector3[]{new Vector3(-2,-358,0),new Vector3(358,-358,0),new Vector3(366,638,0)};
		}

		// As in every method here, the returned value comes only from IsAllBlockWin, and the
		// layout tests above never change it.
		return IsAllBlockWin();
	}
}
