/*
 * Decides whether levels 27 through 37 are won. Each method reads the current block layout from
 * GameWinController and describes the finishing state expected for that layout. It fetches the
 * block list, empties the shared block_list, then checks where one or more marker blocks sit by
 * rowIndex and colIndex. The matching layout picks which blocks go into block_list, gives each a
 * fresh vectory_pos_list of Vector2 positions, and replaces the shared points array. Every method
 * returns what IsAllBlockWin reports, so these fields are always filled before that call; when no
 * layout matches, block_list stays empty and points keeps its earlier value.
 */
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using DG.Tweening;

public partial class LevelVectoryManager
{    

	/// <summary>
	/// Level 27 keys off blocks 6 and 7, which must sit side by side in columns 0 and 1 of one row.
	/// Rows 2, 1 and 0 each select a different branch, and since a block cannot be in two rows at
	/// once, at most one branch runs.
	/// </summary>
	private bool IsWinLevel27()
	{
		// The list is read at fixed indexes up to 7, so it must hold at least eight entries; a
		// shorter List<T> throws ArgumentOutOfRangeException on the index.
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		// Clearing first keeps entries from an earlier check, or from another level, out of this
		// one; blocks not re-added here keep whatever vectory_pos_list they were last given.
		block_list.Clear ();
		if(tmp_list[6].rowIndex == 2 && tmp_list[6].colIndex == 0 &&
			tmp_list[7].rowIndex == 2 && tmp_list[7].colIndex == 1){
			BlockScript tmp_block = tmp_list [0];
			block_list.Add(tmp_block);
			// A new list replaces the block's previous one instead of appending to it, so repeated
			// checks never pile up positions.
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 0),
				new Vector2 (1, 0)
			};
			BlockScript tmp_block2 = tmp_list [3];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 0),
				new Vector2 (1, 0)
			};
			// Across the three branches the first two points keep x at -2 and -362, while y
			// follows the row of block 6: row 2 gives -358, row 1 gives 2 and row 0 gives 362, a
			// step of 360 per row. The last point stays at (-255, 638).
			points = new Vector3[] {
				new Vector3( -2f, -358, 0f ),
				new Vector3( -362, -358f, 0f ),
				new Vector3( -255, 638f, 0f )
			};
		}
		if(tmp_list[6].rowIndex == 1 && tmp_list[6].colIndex == 0 &&
			tmp_list[7].rowIndex == 1 && tmp_list[7].colIndex == 1){
			BlockScript tmp_block = tmp_list [0];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 0),
				new Vector2 (2, 1)
			};
			BlockScript tmp_block2 = tmp_list [3];
			block_list.Add(tmp_block2);
			// In this branch block 3 lists the same two positions as block 0, but in reverse
			// order.
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (2, 1),
				new Vector2 (0, 0)
			};
			points = new Vector3[] {
				new Vector3( -2, 2, 0f ),
				new Vector3( -362, 2, 0f ),
				new Vector3( -255, 638f, 0f )
			};
		}
		if(tmp_list[6].rowIndex == 0 && tmp_list[6].colIndex == 0 &&
			tmp_list[7].rowIndex == 0 && tmp_list[7].colIndex == 1){
			BlockScript tmp_block = tmp_list [0];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (2, 1),
				new Vector2 (1, 1)
			};
			BlockScript tmp_block2 = tmp_list [3];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (2, 1),
				new Vector2 (1, 1)
			};
			points = new Vector3[] {
				new Vector3( -2, 362, 0f ),
				new Vector3( -362, 362, 0f ),
				new Vector3( -255, 638f, 0f )
			};
		}
		// This call is reached even when no branch matched; block_list is then empty and points
		// still holds the array from whichever call set it last.
		bool ret = IsAllBlockWin ();
		return ret;
	}

	/// <summary>
	/// Level 28 has no layout test. Blocks 0, 3 and 6 always receive the same three positions, and
	/// points shrinks to a single entry.
	/// </summary>
	private bool IsWinLevel28()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();

		BlockScript tmp_block = tmp_list [0];
		block_list.Add(tmp_block);
		tmp_block.vectory_pos_list = new List<Vector2> (){
			new Vector2 (0, 0),
			new Vector2 (1, 0),
			new Vector2 (2, 0)
		};
		BlockScript tmp_block2 = tmp_list [3];
		block_list.Add(tmp_block2);
		tmp_block2.vectory_pos_list = new List<Vector2> (){
			new Vector2 (0, 0),
			new Vector2 (1, 0),
			new Vector2 (2, 0)
		};
		// Index 6 is the highest one read, so this level needs at least seven entries in the list.
		BlockScript tmp_block3 = tmp_list [6];
		block_list.Add(tmp_block3);
		tmp_block3.vectory_pos_list = new List<Vector2> (){
			new Vector2 (0, 0),
			new Vector2 (1, 0),
			new Vector2 (2, 0)
		};

		points = new Vector3[] {
			new Vector3( -255, 638f, 0f )
		};
		bool ret = IsAllBlockWin ();
		return ret;
	}

	/// <summary>
	/// Level 29 tracks blocks 7 and 8, which must share a row in columns 1 and 2. The branches run
	/// in the order row 2, row 0, row 1, and the row that matches decides the positions given to
	/// blocks 1 and 4.
	/// </summary>
	private bool IsWinLevel29()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();
		// Index 8 is read, so this level needs at least nine blocks in the list.
		if(tmp_list[7].rowIndex == 2 && tmp_list[7].colIndex == 1 &&
			tmp_list[8].rowIndex == 2 && tmp_list[8].colIndex == 2){
			BlockScript tmp_block = tmp_list [1];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (1, 1)
			};
			BlockScript tmp_block2 = tmp_list [4];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (1, 1)
			};
			// The first two points have x values of 358 and -2, and their y values follow the row
			// of block 7: row 2 gives -356 and -358, row 0 gives 362 for both, and row 1 gives 2
			// for both. The last point is (18, 638) in every branch.
			points = new Vector3[] {
				new Vector3( 358, -356, 0f ),
				new Vector3( -2f, -358, 0f ),
				new Vector3( 18f, 638, 0f )
			};
		}
		if(tmp_list[7].rowIndex == 0 && tmp_list[7].colIndex == 1 &&
			tmp_list[8].rowIndex == 0 && tmp_list[8].colIndex == 2){
			BlockScript tmp_block = tmp_list [1];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 2),
				new Vector2 (2, 2)
			};
			BlockScript tmp_block2 = tmp_list [4];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 2),
				new Vector2 (2, 2)
			};
			points = new Vector3[] {
				new Vector3( 358, 362, 0f ),
				new Vector3( -2, 362, 0f ),
				new Vector3( 18f, 638, 0f )
			};
		}
		if(tmp_list[7].rowIndex == 1 && tmp_list[7].colIndex == 1 &&
			tmp_list[8].rowIndex == 1 && tmp_list[8].colIndex == 2){
			BlockScript tmp_block = tmp_list [1];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (2, 2)
			};
			BlockScript tmp_block2 = tmp_list [4];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (2, 2)
			};
			points = new Vector3[] {
				new Vector3( 358, 2, 0f ),
				new Vector3( -2, 2, 0f ),
				new Vector3( 18f, 638, 0f )
			};
		}

		bool ret = IsAllBlockWin ();
		return ret;
	}


	/// <summary>
	/// Level 30's body matches IsWinLevel29 line for line, with the same branch order, positions
	/// and points. A change meant for both levels has to be made in each method separately.
	/// </summary>
	private bool IsWinLevel30()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();
		if(tmp_list[7].rowIndex == 2 && tmp_list[7].colIndex == 1 &&
			tmp_list[8].rowIndex == 2 && tmp_list[8].colIndex == 2){
			BlockScript tmp_block = tmp_list [1];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (1, 1)
			};
			BlockScript tmp_block2 = tmp_list [4];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (1, 1)
			};
			points = new Vector3[] {
				new Vector3( 358, -356, 0f ),
				new Vector3( -2f, -358, 0f ),
				new Vector3( 18f, 638, 0f )
			};
		}
		if(tmp_list[7].rowIndex == 0 && tmp_list[7].colIndex == 1 &&
			tmp_list[8].rowIndex == 0 && tmp_list[8].colIndex == 2){
			BlockScript tmp_block = tmp_list [1];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 2),
				new Vector2 (2, 2)
			};
			BlockScript tmp_block2 = tmp_list [4];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 2),
				new Vector2 (2, 2)
			};
			points = new Vector3[] {
				new Vector3( 358, 362, 0f ),
				new Vector3( -2, 362, 0f ),
				new Vector3( 18f, 638, 0f )
			};
		}
		if(tmp_list[7].rowIndex == 1 && tmp_list[7].colIndex == 1 &&
			tmp_list[8].rowIndex == 1 && tmp_list[8].colIndex == 2){
			BlockScript tmp_block = tmp_list [1];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (2, 2)
			};
			BlockScript tmp_block2 = tmp_list [4];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (2, 2)
			};
			points = new Vector3[] {
				new Vector3( 358, 2, 0f ),
				new Vector3( -2, 2, 0f ),
				new Vector3( 18f, 638, 0f )
			};
		}
				
		bool ret = IsAllBlockWin ();
		return ret;
	}

	/// <summary>
	/// Level 31 needs three blocks in place at once. Blocks 1 and 2 sit side by side together with
	/// block 4: either along row 0 with block 4 at row 1, column 1, or along row 2 with block 4 at
	/// row 1, column 0. Blocks 5 and 7 each get a single position, and points holds five entries,
	/// the last at (0, 638).
	/// </summary>
	private bool IsWinLevel31()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();
		if(tmp_list[1].rowIndex == 0 && tmp_list[1].colIndex == 1 &&
			tmp_list[2].rowIndex == 0 && tmp_list[2].colIndex == 2 &&
			tmp_list[4].rowIndex == 1 && tmp_list[4].colIndex == 1){
			BlockScript tmp_block = tmp_list [5];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 2)
			};
			BlockScript tmp_block2 = tmp_list [7];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (2, 1)
			};
			// The first four points are the corners of a square with 360-unit sides: (-2,2),
			// (358,2), (358,362) and (-2,362).
			points = new Vector3[] {
				new Vector3( -2f, 2, 0f ),
				new Vector3( 358, 2, 0f ),
				new Vector3( 358, 362, 0f ),
				new Vector3( -2, 362, 0f ),
				new Vector3( 0, 638, 0f )
			};
		}
		if(tmp_list[1].rowIndex == 2 && tmp_list[1].colIndex == 0 &&
			tmp_list[2].rowIndex == 2 && tmp_list[2].colIndex == 1 &&
			tmp_list[4].rowIndex == 1 && tmp_list[4].colIndex == 0){
			BlockScript tmp_block = tmp_list [5];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 1)
			};
			BlockScript tmp_block2 = tmp_list [7];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1)
			};
			// These four points are the previous square's corners moved 360 left and 360 down, for
			// example (358,362) becomes (-2,2). They are visited in a different order.
			points = new Vector3[] {
				new Vector3( -2, -358, 0f ),
				new Vector3( -362, -358, 0f ),
				new Vector3( -362, 2, 0f ),
				new Vector3( -2, 2, 0f ),
				new Vector3( 0, 638, 0f )
			};
		}

		bool ret = IsAllBlockWin ();
		return ret;
	}

	/// <summary>
	/// Level 32 tracks blocks 4 and 5 in columns 1 and 2 of either row 1 or row 2. In each branch
	/// blocks 2 and 7 receive identical position lists, and the last point stays at (366, 638).
	/// </summary>
	private bool IsWinLevel32()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();
		if(tmp_list[4].rowIndex == 1 && tmp_list[4].colIndex == 1 &&
			tmp_list[5].rowIndex == 1 && tmp_list[5].colIndex == 2){
			BlockScript tmp_block = tmp_list [2];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 2),
				new Vector2 (2, 1)
			};
			BlockScript tmp_block2 = tmp_list [7];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 2),
				new Vector2 (2, 1)
			};
			points = new Vector3[] {
				new Vector3( -2f, 2, 0f ),
				new Vector3( 358, 2, 0f ),
				new Vector3( 366, 638, 0f )
			};
		}
		if(tmp_list[4].rowIndex == 2 && tmp_list[4].colIndex == 1 &&
			tmp_list[5].rowIndex == 2 && tmp_list[5].colIndex == 2){
			BlockScript tmp_block = tmp_list [2];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 2),
				new Vector2 (1, 2)
			};
			BlockScript tmp_block2 = tmp_list [7];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 2),
				new Vector2 (1, 2)
			};
			// Compared with the row-1 branch, the y of both earlier points drops from 2 to -358,
			// the same 360 step seen in the other levels.
			points = new Vector3[] {
				new Vector3( -2, -358, 0f ),
				new Vector3( 358, -358, 0f ),
				new Vector3( 366, 638, 0f )
			};
		}

		bool ret = IsAllBlockWin ();
		return ret;
	}


	/// <summary>
	/// Level 33 is unconditional, like level 28, but it uses blocks 1, 4 and 7. Each gets three
	/// positions whose second component is 1, and points has a single entry at (0, 638).
	/// </summary>
	private bool IsWinLevel33()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();

		BlockScript tmp_block = tmp_list [1];
		block_list.Add(tmp_block);
		tmp_block.vectory_pos_list = new List<Vector2> (){
			new Vector2 (0, 1),
			new Vector2 (1, 1),
			new Vector2 (2, 1)
		};
		BlockScript tmp_block2 = tmp_list [4];
		block_list.Add(tmp_block2);
		tmp_block2.vectory_pos_list = new List<Vector2> (){
			new Vector2 (0, 1),
			new Vector2 (1, 1),
			new Vector2 (2, 1)
		};
		BlockScript tmp_block3 = tmp_list [7];
		block_list.Add(tmp_block3);
		tmp_block3.vectory_pos_list = new List<Vector2> (){
			new Vector2 (0, 1),
			new Vector2 (1, 1),
			new Vector2 (2, 1)
		};
		points = new Vector3[] {
			new Vector3( 0, 638f, 0f )
		};
		bool ret = IsAllBlockWin ();
		return ret;
	}


	/// <summary>
	/// Level 34 keeps only the row-2 case of IsWinLevel29. When blocks 7 and 8 sit anywhere else,
	/// block_list stays empty and points is left unchanged.
	/// </summary>
	private bool IsWinLevel34()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();

		if(tmp_list[7].rowIndex == 2 && tmp_list[7].colIndex == 1 &&
			tmp_list[8].rowIndex == 2 && tmp_list[8].colIndex == 2){
			BlockScript tmp_block = tmp_list [1];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (1, 1)
			};
			BlockScript tmp_block2 = tmp_list [4];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 1),
				new Vector2 (1, 1)
			};
			points = new Vector3[] {
				new Vector3( 358, -356, 0f ),
				new Vector3( -2f, -358, 0f ),
				new Vector3( 18f, 638, 0f )
			};
		}

		bool ret = IsAllBlockWin ();
		return ret;
	}

	/// <summary>
	/// Level 35 tests the same blocks and rows as the first two branches of IsWinLevel27, checking
	/// block 7 before block 6, and it uses the same points. It has no row-0 case, and in its row-1
	/// branch block 3 lists (0,0) before (2,1).
	/// </summary>
	private bool IsWinLevel35()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();
		if(tmp_list[7].rowIndex == 2 && tmp_list[7].colIndex == 1 &&
			tmp_list[6].rowIndex == 2 && tmp_list[6].colIndex == 0){
			BlockScript tmp_block = tmp_list [0];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 0),
				new Vector2 (1, 0)
			};
			BlockScript tmp_block2 = tmp_list [3];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 0),
				new Vector2 (1, 0)
			};
			points = new Vector3[] {
				new Vector3( -2f, -358, 0f ),
				new Vector3( -362, -358f, 0f ),
				new Vector3( -255, 638f, 0f )
			};
		}
		if(tmp_list[7].rowIndex == 1 && tmp_list[7].colIndex == 1 &&
			tmp_list[6].rowIndex == 1 && tmp_list[6].colIndex == 0){
			BlockScript tmp_block = tmp_list [0];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 0),
				new Vector2 (2, 1)
			};
			BlockScript tmp_block2 = tmp_list [3];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 0),
				new Vector2 (2, 1)
			};
			points = new Vector3[] {
				new Vector3( -2, 2, 0f ),
				new Vector3( -362, 2, 0f ),
				new Vector3( -255, 638f, 0f )
			};
		}

		bool ret = IsAllBlockWin ();
		return ret;
	}

	/// <summary>
	/// Level 36 requires blocks 3, 4 and 5 to fill one whole row in columns 0, 1 and 2. Rows 1, 2
	/// and 0 each select a branch, blocks 2 and 6 receive the positions, and the last point stays
	/// at (366, 638).
	/// </summary>
	private bool IsWinLevel36()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();
		if(tmp_list[3].rowIndex == 1 && tmp_list[3].colIndex == 0 &&
			tmp_list[4].rowIndex == 1 && tmp_list[4].colIndex == 1 &&
			tmp_list[5].rowIndex == 1 && tmp_list[5].colIndex == 2){
			BlockScript tmp_block = tmp_list [2];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 2),
				new Vector2 (2, 0)
			};
			BlockScript tmp_block2 = tmp_list [6];
			block_list.Add(tmp_block2);
			// Block 6 gets the same two positions as block 2 in reverse order; the row-2 branch
			// does the same, while in the row-0 branch both blocks share one order.
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (2, 0),
				new Vector2 (0, 2)
			};
			// The first two points have x values of -362 and 358, 720 apart, and their y follows
			// the row: row 1 gives 2, row 2 gives -358 and row 0 gives 362.
			points = new Vector3[] {
				new Vector3( -362, 2, 0f ),
				new Vector3( 358, 2, 0f ),
				new Vector3( 366, 638, 0f )
			};
		}
		if(tmp_list[3].rowIndex == 2 && tmp_list[3].colIndex == 0 &&
			tmp_list[4].rowIndex == 2 && tmp_list[4].colIndex == 1 &&
			tmp_list[5].rowIndex == 2 && tmp_list[5].colIndex == 2){
			BlockScript tmp_block = tmp_list [2];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (0, 2),
				new Vector2 (1, 2)
			};
			BlockScript tmp_block2 = tmp_list [6];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 2),
				new Vector2 (0, 2)
			};
			points = new Vector3[] {
				new Vector3( -362, -358, 0f ),
				new Vector3( 358, -358, 0f ),
				new Vector3( 366, 638, 0f )
			};
		}
		if(tmp_list[3].rowIndex == 0 && tmp_list[3].colIndex == 0 &&
			tmp_list[4].rowIndex == 0 && tmp_list[4].colIndex == 1 &&
			tmp_list[5].rowIndex == 0 && tmp_list[5].colIndex == 2){
			BlockScript tmp_block = tmp_list [2];
			block_list.Add(tmp_block);
			tmp_block.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 0),
				new Vector2 (2, 0)
			};
			BlockScript tmp_block2 = tmp_list [6];
			block_list.Add(tmp_block2);
			tmp_block2.vectory_pos_list = new List<Vector2> (){
				new Vector2 (1, 0),
				new Vector2 (2, 0)
			};
			points = new Vector3[] {
				new Vector3( -362, 362, 0f ),
				new Vector3( 358, 362, 0f ),
				new Vector3( 366, 638, 0f )
			};
		}

		bool ret = IsAllBlockWin ();
		return ret;
	}

	/// <summary>
	/// Level 37 sets up no blocks and no points, so IsAllBlockWin is called with block_list empty
	/// and points as an earlier call left it.
	/// </summary>
	private bool IsWinLevel37()
	{
		List<BlockScript> tmp_list = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear ();

		bool ret = IsAllBlockWin ();
		return ret;
	}



}
