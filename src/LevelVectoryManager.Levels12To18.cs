/*
 * Decides, for levels 12 to 18, which blocks must stand where before the level counts as won. Each
 * IsWinLevel method reads the current blocks from GameWinController.Instance and clears the shared
 * block_list. It then checks the rowIndex/colIndex of one or two marker blocks to choose a case.
 * That case fills block_list with the blocks to test, gives each one a new vectory_pos_list of
 * allowed cells, and replaces the shared points array. The method then returns whatever
 * IsAllBlockWin reports, so these fields must be set before that call; if no case matches,
 * block_list stays empty and points keeps the value an earlier call left.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;

public partial class LevelVectoryManager
{
	/// <summary>
	/// Block 3's cell picks one of three layouts. The branches are chained with else-if, so at most
	/// one runs. Blocks 0, 1, 6, 7 and 8 each get exactly one target pair. For example, with block
	/// 3 at row 1, col 0, blocks 6, 7 and 8 get (2,0), (2,1) and (2,2); with block 3 at (2,2) the
	/// same blocks get (1,0), (1,1) and (1,2).
	/// </summary>
	bool IsWinLevel12(){
		// The branches index up to 8, so this list must hold at least nine entries once a branch
		// matches, or the List indexer throws ArgumentOutOfRangeException.
		List<BlockScript> all_blocks = GameWinController.Instance.GetBlockScriptList ();
		// block_list is a field shared by every level check, so clearing it first keeps blocks
		// from an earlier check out of this one.
		block_list.Clear ();
		if (all_blocks [3].rowIndex == 1 && all_blocks [3].colIndex == 0) {
			BlockScript block = all_blocks [0];
			block_list.Add (block);
			Vector2 block_pos = new Vector2 (0, 0);
			// A new list is built for each block, so the lists never share storage and changing
			// one block's targets leaves the others unchanged.
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [1];
			block_list.Add (block);
			block_pos = new Vector2 (0, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [6];
			block_list.Add (block);
			block_pos = new Vector2 (2, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [8];
			block_list.Add (block);
			block_pos = new Vector2 (2, 2);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			// points is replaced as a whole array. Its entries lie on a 360-unit step, with x in
			// -362, -2, 358 and y in -358, 2, 362, except the last entry (18,638,0); every points
			// array in this file ends with that entry.
			points = new Vector3[]{
				new Vector3( 358,-358,0),
				new Vector3( -362,-358,0),
				new Vector3( -362,362,0),
				new Vector3( -2,362,0),
				new Vector3( 18,638,0)
			};
		} else if (all_blocks [3].rowIndex == 2 && all_blocks [3].colIndex == 2) {
			// Same five blocks as the first case, but blocks 6, 7 and 8 get a first component of 1
			// instead of 2. In points, the first two entries change y from -358 to 2.
			BlockScript block = all_blocks [0];
			block_list.Add (block);
			Vector2 block_pos = new Vector2 (0, 0);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [1];
			block_list.Add (block);
			block_pos = new Vector2 (0, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [6];
			block_list.Add (block);
			block_pos = new Vector2 (1, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos = new Vector2 (1, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [8];
			block_list.Add (block);
			block_pos = new Vector2 (1, 2);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			points = new Vector3[]{
				new Vector3( 358,2,0),
				new Vector3( -362,2,0),
				new Vector3( -362,362,0),
				new Vector3( -2,362,0),
				new Vector3( 18,638,0)
			};
		}else if (all_blocks [3].rowIndex == 0 && all_blocks [3].colIndex == 1) {
			// Block 3 at (0,1): blocks 0 and 1 get (1,0) and (1,1) instead of (0,0) and (0,1). In
			// points, the third and fourth entries drop y from 362 to 2, while blocks 6, 7 and 8
			// keep the targets of the first case.
			BlockScript block = all_blocks [0];
			block_list.Add (block);
			Vector2 block_pos = new Vector2 (1, 0);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [1];
			block_list.Add (block);
			block_pos = new Vector2 (1, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [6];
			block_list.Add (block);
			block_pos = new Vector2 (2, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [8];
			block_list.Add (block);
			block_pos = new Vector2 (2, 2);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			points = new Vector3[]{
				new Vector3( 358,-358,0),
				new Vector3( -362,-358,0),
				new Vector3( -362,2,0),
				new Vector3( -2,2,0),
				new Vector3( 18,638,0)
			};
		}

		// If block 3 is at none of the three tested cells, no branch runs, block_list stays empty,
		// and IsAllBlockWin runs with the points left by an earlier call.
		bool re = this.IsAllBlockWin ();
		return re;
	}

	/// <summary>
	/// Block 1's cell selects the case. The three ifs are not chained with else, but each tests a
	/// different rowIndex of the same block, so at most one matches. Blocks 4 and 7 receive
	/// identical two-entry lists: the pairs (0,1), (1,1) and (2,1) minus the one whose first
	/// component equals block 1's rowIndex. For example, block 1 at (0,1) gives both blocks (1,1)
	/// and (2,1).
	/// </summary>
	bool IsWinLevel13(){
		List<BlockScript> all_blocks = GameWinController.Instance.GetBlockScriptList ();
		block_list.Clear ();
		if (all_blocks [1].rowIndex == 0 && all_blocks [1].colIndex == 1) {
			BlockScript block = all_blocks [4];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (1, 1);
			Vector2 block_pos2 = new Vector2 (2, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos1 = new Vector2 (1, 1);
			block_pos2 = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			// This level sets only the shared end entry of points; no other positions are added in
			// any case.
			points = new Vector3[]{
				new Vector3(18,638,0)
			};
		}
		if (all_blocks [1].rowIndex == 1 && all_blocks [1].colIndex == 1) {
			BlockScript block = all_blocks [4];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (0, 1);
			Vector2 block_pos2 = new Vector2 (2, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 1);
			block_pos2 = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			points = new Vector3[]{
				new Vector3(18,638,0)
			};
		}
		if (all_blocks [1].rowIndex == 2 && all_blocks [1].colIndex == 1) {
			BlockScript block = all_blocks [4];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (0, 1);
			Vector2 block_pos2 = new Vector2 (1, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 1);
			block_pos2 = new Vector2 (1, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			points = new Vector3[]{
				new Vector3(18,638,0)
			};
		}

		bool re = this.IsAllBlockWin ();
		return re;
	}

	/// <summary>
	/// A case needs blocks 1 and 2 to sit together on row 0 or on row 1, in columns 1 and 2. Blocks
	/// 6, 7 and 8 get (2,0), (2,1) and (2,2) in both cases. Only block 5's target changes: (1,2)
	/// when the pair is on row 0 and (0,1) when it is on row 1.
	/// </summary>
	bool IsWinLevel14(){
		List<BlockScript> all_blocks = GameWinController.Instance.GetBlockScriptList ();
		block_list.Clear ();
		if (all_blocks [1].rowIndex == 0 && all_blocks [1].colIndex == 1 &&
		   all_blocks [2].rowIndex == 0 && all_blocks [2].colIndex == 2) {
			BlockScript block = all_blocks [5];
			block_list.Add (block);
			Vector2 block_pos = new Vector2 (1, 2);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [6];
			block_list.Add (block);
			block_pos = new Vector2 (2, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [8];
			block_list.Add (block);
			block_pos = new Vector2 (2, 2);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			// The third and fourth entries have y 362 here and y 2 in the row-1 case below; the
			// other entries are identical in both cases.
			points = new Vector3[]{
				new Vector3(-362,-358,0), new Vector3(358,-358,0), new Vector3(358,362,0),
				new Vector3(-2,362,0), new Vector3(18,638,0)
			};
		}
		// This condition and the one above test different rowIndex values of block 1, so they
		// cannot both hold even though they are separate ifs.
		if (all_blocks [1].rowIndex == 1 && all_blocks [1].colIndex == 1 &&
		    all_blocks [2].rowIndex == 1 && all_blocks [2].colIndex == 2) {
			BlockScript block = all_blocks [5];
			block_list.Add (block);
			Vector2 block_pos = new Vector2 (0, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [6];
			block_list.Add (block);
			block_pos = new Vector2 (2, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [8];
			block_list.Add (block);
			block_pos = new Vector2 (2, 2);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			points = new Vector3[]{
				new Vector3(-362,-358,0), new Vector3(358,-358,0), new Vector3(358,2,0),
				new Vector3(-2,2,0), new Vector3(18,638,0)
			};
		}

		// Any other arrangement of blocks 1 and 2 leaves block_list empty and points unchanged
		// before this call.
		bool re = this.IsAllBlockWin ();
		return re;
	}

	/// <summary>
	/// There is only one case: block 4 at (1,1) and block 5 at (1,2). Blocks 1 and 7 may then sit
	/// at (0,1) or (2,1), block 2 at (0,2) or (2,2), and block 8 only at (2,2). Any other placement
	/// of blocks 4 and 5 leaves block_list empty.
	/// </summary>
	bool IsWinLevel15(){
		List<BlockScript> all_blocks = GameWinController.Instance.GetBlockScriptList ();
		block_list.Clear ();
		if (all_blocks [4].rowIndex == 1 && all_blocks [4].colIndex == 1 &&
		   all_blocks [5].rowIndex == 1 && all_blocks [5].colIndex == 2) {
			BlockScript block = all_blocks [1];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (0, 1);
			Vector2 block_pos2 = new Vector2 (2, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [2];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 2);
			block_pos2 = new Vector2 (2, 2);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 1);
			block_pos2 = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [8];
			block_list.Add (block);
			Vector2 block_pos = new Vector2 (2, 2);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos);
			block.vectory_pos_list = vectory_pos_list;

			// The seven entries alternate x between 358 and -2 while y steps through -358, 2 and
			// 362, then end with the shared (18,638,0).
			points = new Vector3[]{
				new Vector3(358,-358,0), new Vector3(-2,-358,0), new Vector3(-2,2,0),
				new Vector3(358,2,0), new Vector3(358,362,0),new Vector3(-2,362,0),
				 new Vector3(18,638,0)
			};
		}

		bool re = this.IsAllBlockWin ();
		return re;
	}

	/// <summary>
	/// Matches IsWinLevel13 case for case, except that the row-2 case lists (1,1) before (0,1). The
	/// same pairs are allowed, only their order in each list differs, and any effect of that order
	/// is decided inside IsAllBlockWin.
	/// </summary>
	bool IsWinLevel16(){
		List<BlockScript> all_blocks = GameWinController.Instance.GetBlockScriptList ();
		block_list.Clear ();
		if (all_blocks [1].rowIndex == 0 && all_blocks [1].colIndex == 1){
			BlockScript block = all_blocks [4];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (1, 1);
			Vector2 block_pos2 = new Vector2 (2, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos1 = new Vector2 (1, 1);
			block_pos2 = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			points = new Vector3[]{
				new Vector3(18,638,0)
			};
		}
		// This if and its neighbours test block 1's rowIndex 0, 1 and 2, so at most one of them
		// fills block_list.
		if (all_blocks [1].rowIndex == 1 && all_blocks [1].colIndex == 1) {
			BlockScript block = all_blocks [4];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (0, 1);
			Vector2 block_pos2 = new Vector2 (2, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 1);
			block_pos2 = new Vector2 (2, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			points = new Vector3[]{
				new Vector3(18,638,0)
			};
		}
		if (all_blocks [1].rowIndex == 2 && all_blocks [1].colIndex == 1) {
			BlockScript block = all_blocks [4];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (1, 1);
			Vector2 block_pos2 = new Vector2 (0, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [7];
			block_list.Add (block);
			block_pos1 = new Vector2 (1, 1);
			block_pos2 = new Vector2 (0, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			points = new Vector3[]{
				new Vector3(18,638,0)
			};
		}

		bool re = this.IsAllBlockWin ();
		return re;
	}

	/// <summary>
	/// A case matches only when blocks 6 and 7 sit in columns 0 and 1 of the same row. Blocks 1 and
	/// 4 then get the same two pairs. In the row-2 case both get (0,1) and (1,1); in the row-0 case
	/// both get (2,0) and (1,0). In the row-1 case the order differs: block 1 gets (2,0), (0,1) and
	/// block 4 gets (0,1), (2,0).
	/// </summary>
	bool IsWinLevel17(){
		List<BlockScript> all_blocks = GameWinController.Instance.GetBlockScriptList ();
		block_list.Clear ();
		if (all_blocks[6].rowIndex == 2 && all_blocks[6].colIndex == 0 &&
		    all_blocks[7].rowIndex == 2 && all_blocks[7].colIndex == 1){
			BlockScript block = all_blocks [1];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (0, 1);
			Vector2 block_pos2 = new Vector2 (1, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [4];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 1);
			block_pos2 = new Vector2 (1, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			// The first two entries share a y chosen by the row of blocks 6 and 7: -358 for row 2,
			// 2 for row 1 and 362 for row 0. Their x values stay -362 and -2.
			points = new Vector3[]{
				new Vector3(-362,-358,0), new Vector3(-2,-358,0),new Vector3(18,638,0)
			};
		}
		if (all_blocks[6].rowIndex == 1 && all_blocks[6].colIndex == 0 &&
		    all_blocks[7].rowIndex == 1 && all_blocks[7].colIndex == 1) {
			BlockScript block = all_blocks [1];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (2, 0);
			Vector2 block_pos2 = new Vector2 (0, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [4];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 1);
			block_pos2 = new Vector2 (2, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			points = new Vector3[]{
				new Vector3(-362,2,0), new Vector3(-2,2,0),new Vector3(18,638,0)
			};
		}
		if (all_blocks[6].rowIndex == 0 && all_blocks[6].colIndex == 0 &&
		    all_blocks[7].rowIndex == 0 && all_blocks[7].colIndex == 1){
			BlockScript block = all_blocks [1];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (2, 0);
			Vector2 block_pos2 = new Vector2 (1, 0);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [4];
			block_list.Add (block);
			block_pos1 = new Vector2 (2, 0);
			block_pos2 = new Vector2 (1, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			points = new Vector3[]{
				new Vector3(-362,362,0), new Vector3(-2,362,0),new Vector3(18,638,0)
			};
		}

		// If blocks 6 and 7 are not paired on one row in columns 0 and 1, block_list is empty when
		// IsAllBlockWin runs.
		bool re = this.IsAllBlockWin ();
		return re;
	}

	/// <summary>
	/// Repeats IsWinLevel17 line for line, with the same conditions, targets and points. The two
	/// methods are separate copies, so editing one leaves the other as it was.
	/// </summary>
	bool IsWinLevel18(){
		List<BlockScript> all_blocks = GameWinController.Instance.GetBlockScriptList ();
		block_list.Clear ();
		if (all_blocks[6].rowIndex == 2 && all_blocks[6].colIndex == 0 &&
		    all_blocks[7].rowIndex == 2 && all_blocks[7].colIndex == 1){
			BlockScript block = all_blocks [1];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (0, 1);
			Vector2 block_pos2 = new Vector2 (1, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [4];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 1);
			block_pos2 = new Vector2 (1, 1);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			points = new Vector3[]{
				new Vector3(-362,-358,0), new Vector3(-2,-358,0),new Vector3(18,638,0)
			};
		}
		if (all_blocks[6].rowIndex == 1 && all_blocks[6].colIndex == 0 &&
		    all_blocks[7].rowIndex == 1 && all_blocks[7].colIndex == 1) {
			BlockScript block = all_blocks [1];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (2, 0);
			Vector2 block_pos2 = new Vector2 (0, 1);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [4];
			block_list.Add (block);
			block_pos1 = new Vector2 (0, 1);
			block_pos2 = new Vector2 (2, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			points = new Vector3[]{
				new Vector3(-362,2,0), new Vector3(-2,2,0),new Vector3(18,638,0)
			};
		}
		// The row-0 case gives both blocks (2,0) then (1,0), in the same order for each, unlike
		// the row-1 case above.
		if (all_blocks[6].rowIndex == 0 && all_blocks[6].colIndex == 0 &&
		    all_blocks[7].rowIndex == 0 && all_blocks[7].colIndex == 1){
			BlockScript block = all_blocks [1];
			block_list.Add (block);
			Vector2 block_pos1 = new Vector2 (2, 0);
			Vector2 block_pos2 = new Vector2 (1, 0);
			List<Vector2> vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;

			block = all_blocks [4];
			block_list.Add (block);
			block_pos1 = new Vector2 (2, 0);
			block_pos2 = new Vector2 (1, 0);
			vectory_pos_list = new List<Vector2> ();
			vectory_pos_list.Add(block_pos1);
			vectory_pos_list.Add(block_pos2);
			block.vectory_pos_list = vectory_pos_list;
			points = new Vector3[]{
				new Vector3(-362,362,0), new Vector3(-2,362,0),new Vector3(18,638,0)
			};
		}

		// The result comes only from IsAllBlockWin, using the block_list, vectory_pos_list values
		// and points set above.
		bool re = this.IsAllBlockWin ();
		return re;
	}

}
