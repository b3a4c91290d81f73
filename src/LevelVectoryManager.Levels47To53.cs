using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public partial class LevelVectoryManager {
	/// <summary>
	/// Decides level 47 from where blocks 5, 2 and 1 sit on the grid. A matching case gives blocks
	/// 6, 7 and 8 one target cell each and replaces points, then IsAllBlockWin gives the verdict.
	/// The tests run one after another with no else, so every case whose condition holds adds its
	/// blocks to block_list. If none holds, block_list stays empty, and points and each block's
	/// vectory_pos_list keep whatever they held before this call.
	/// </summary>
	private bool IsWinLevel47()
	{
		// The list is indexed directly up to entry 8, so it must hold at least nine blocks. A
		// shorter list throws ArgumentOutOfRangeException at the first index past its end.
		List<BlockScript> t_block_scripts = GameWinController.Instance.GetBlockScriptList();
		// Clearing first means block_list holds only blocks chosen during this call, never blocks
		// left over from an earlier check or another level.
		block_list.Clear();
		//逆时针设置坐标
		if(t_block_scripts[5].rowIndex == 1 && t_block_scripts[5].colIndex == 2  && t_block_scripts[2].rowIndex == 0 && t_block_scripts[2].colIndex == 2
		 && t_block_scripts[1].rowIndex == 0 && t_block_scripts[1].colIndex == 1)
		{
			// This case needs block 5 at row 1, column 2, with blocks 2 and 1 at (0,2) and (0,1).
			// Blocks 6, 7 and 8 then get the targets (2,0), (2,1) and (2,2), each in a list of its
			// own.
			BlockScript t_script = t_block_scripts[6];
			List<Vector2> t_pos = new List<Vector2>();
			block_list.Add(t_script);
			Vector2 t_pos0 = new Vector2(2,0);
			t_pos.Add(t_pos0);
			// The assignment replaces the block's list with a new one, so targets from a previous
			// call are dropped rather than merged.
			t_script.vectory_pos_list = t_pos;
			BlockScript t_script1 = t_block_scripts[7];
			block_list.Add(t_script1);
			List<Vector2> t_pos1 = new List<Vector2>();
			Vector2 t_pos10 = new Vector2(2,1);
			t_pos1.Add(t_pos10);
			t_script1.vectory_pos_list = t_pos1;
			BlockScript t_script2 = t_block_scripts[8];
			block_list.Add(t_script2);
			List<Vector2> t_pos2 = new List<Vector2>();
			Vector2 t_pos20 = new Vector2(2,2);
			t_pos2.Add(t_pos20);
			t_script2.vectory_pos_list = t_pos2;
			// points is replaced as a whole array. Here it has five entries, and the last has y =
			// 638, as the last entry of every points array in these level checks does.
			points = new Vector3[]{new Vector3(-362,-358,0),new Vector3(358,-358,0),new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(0,638,0)};
		}

		// Block 5 at (2,0) is the second case. The targets become (1,0), (1,1) and (1,2), and the
		// first two entries of points move from y = -358 to y = 2.
		if(t_block_scripts[5].rowIndex == 2 && t_block_scripts[5].colIndex == 0  && t_block_scripts[2].rowIndex == 0 && t_block_scripts[2].colIndex == 2
		 && t_block_scripts[1].rowIndex == 0 && t_block_scripts[1].colIndex == 1)
		{
			BlockScript t_script = t_block_scripts[6];
			block_list.Add(t_script);
			List<Vector2> t_pos = new List<Vector2>();
			Vector2 t_pos0 = new Vector2(1,0);
			t_pos.Add(t_pos0);
			t_script.vectory_pos_list = t_pos;
			BlockScript t_script1 = t_block_scripts[7];
			block_list.Add(t_script1);
			List<Vector2> t_pos1 = new List<Vector2>();
			Vector2 t_pos10 = new Vector2(1,1);
			t_pos1.Add(t_pos10);
			t_script1.vectory_pos_list = t_pos1;
			BlockScript t_script2 = t_block_scripts[8];
			block_list.Add(t_script2);
			List<Vector2> t_pos2 = new List<Vector2>();
			Vector2 t_pos20 = new Vector2(1,2);
			t_pos2.Add(t_pos20);
			t_script2.vectory_pos_list = t_pos2;

			points = new Vector3[]{new Vector3(-362,2,0),new Vector3(358,2,0),new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(0,638,0)};
		}

		// Block 5 at (0,1), with blocks 2 and 1 one row lower at (1,2) and (1,1), gives the same
		// targets as the first case. Only the third and fourth points drop from y = 362 to y = 2.
		if(t_block_scripts[5].rowIndex == 0 && t_block_scripts[5].colIndex == 1  && t_block_scripts[2].rowIndex == 1 && t_block_scripts[2].colIndex == 2
		 && t_block_scripts[1].rowIndex == 1 && t_block_scripts[1].colIndex == 1)
		{
			BlockScript t_script = t_block_scripts[6];
			block_list.Add(t_script);
			List<Vector2> t_pos = new List<Vector2>();
			Vector2 t_pos0 = new Vector2(2,0);
			t_pos.Add(t_pos0);
			t_script.vectory_pos_list = t_pos;
			BlockScript t_script1 = t_block_scripts[7];
			block_list.Add(t_script1);
			List<Vector2> t_pos1 = new List<Vector2>();
			Vector2 t_pos10 = new Vector2(2,1);
			t_pos1.Add(t_pos10);
			t_script1.vectory_pos_list = t_pos1;
			BlockScript t_script2 = t_block_scripts[8];
			block_list.Add(t_script2);
			List<Vector2> t_pos2 = new List<Vector2>();
			Vector2 t_pos20 = new Vector2(2,2);
			t_pos2.Add(t_pos20);
			t_script2.vectory_pos_list = t_pos2;

			points = new Vector3[]{new Vector3(-362,-358,0),new Vector3(358,-358,0),new Vector3(358,2,0),new Vector3(-2,2,0),new Vector3(0,638,0)};
		}

		if(t_block_scripts[5].rowIndex == 1 && t_block_scripts[5].colIndex == 2  && t_block_scripts[2].rowIndex == 0 && t_block_scripts[2].colIndex == 2
		 && t_block_scripts[1].rowIndex == 0 && t_block_scripts[1].colIndex == 1)
		{
			BlockScript t_script = t_block_scripts[6];
			block_list.Add(t_script);
			List<Vector2> t_pos = new List<Vector2>();
			Vector2 t_pos0 = new Vector2(2,0);
			t_pos.Add(t_pos0);
			t_script.vectory_pos_list = t_pos;
			BlockScript t_script1 = t_block_scripts[7];
			block_list.Add(t_script1);
			List<Vector2> t_pos1 = new List<Vector2>();
			Vector2 t_pos10 = new Vector2(2,1);
			t_pos1.Add(t_pos10);
			t_script1.vectory_pos_list = t_pos1;
			BlockScript t_script2 = t_block_scripts[8];
			block_list.Add(t_script2);
			List<Vector2> t_pos2 = new List<Vector2>();
			Vector2 t_pos20 = new Vector2(2,2);
			t_pos2.Add(t_pos20);
			t_script2.vectory_pos_list = t_pos2;
			points = new Vector3[]{new Vector3(-362,-358,0),new Vector3(358,-358,0),new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(0,638,0)};
		}


		// The result comes entirely from IsAllBlockWin, which is called only after block_list and
		// the targets have been set for the current layout.
		return IsAllBlockWin();
	}

	/// <summary>
	/// Decides level 48. Block 0's position differs in each outer test: (0,0), (1,0), (2,1) and
	/// (1,1). So at most one outer case can match, and inside it block 3's position picks the
	/// targets for blocks 4 and 7.
	/// </summary>
	private bool IsWinLevel48()
	{
		List<BlockScript> t_block_scripts = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		//逆时针设置坐标
		if(t_block_scripts[0].rowIndex == 0 && t_block_scripts[0].colIndex == 0  && t_block_scripts[1].rowIndex == 0 && t_block_scripts[1].colIndex == 1)
		{
			// With block 3 at (1,0), block 4 gets target (1,1) and block 7 gets (2,1).
			if(t_block_scripts[3].rowIndex == 1 && t_block_scripts[3].colIndex == 0)
			{
				BlockScript t_script = t_block_scripts[4];
				block_list.Add(t_script);
				List<Vector2> t_pos = new List<Vector2>();
				Vector2 t_pos0 = new Vector2(1,1);
				t_pos.Add(t_pos0);
				t_script.vectory_pos_list = t_pos;

				BlockScript t_script1 = t_block_scripts[7];
				block_list.Add(t_script1);
				List<Vector2> t_pos1 = new List<Vector2>();
				Vector2 t_pos10 = new Vector2(2,1);
				t_pos1.Add(t_pos10);
				t_script1.vectory_pos_list = t_pos1;
			}

			// With block 3 at (2,0), the targets change to (2,1) for block 4 and (1,0) for block
			// 7. If block 3 is at neither cell, block_list stays empty but points is still set
			// below.
			if(t_block_scripts[3].rowIndex == 2 && t_block_scripts[3].colIndex == 0)
			{
				BlockScript t_script = t_block_scripts[4];
				block_list.Add(t_script);
				List<Vector2> t_pos = new List<Vector2>();
				Vector2 t_pos0 = new Vector2(2,1);
				t_pos.Add(t_pos0);
				t_script.vectory_pos_list = t_pos;


				BlockScript t_script1 = t_block_scripts[7];
				block_list.Add(t_script1);
				List<Vector2> t_pos1 = new List<Vector2>();
				Vector2 t_pos10 = new Vector2(1,0);
				t_pos1.Add(t_pos10);
				t_script1.vectory_pos_list = t_pos1;
			}

			// This tests block 7's current position, not the target just assigned to it. With
			// block 7 already at (2,1), the first two points use y = 2; otherwise they use y =
			// -358.
			if(t_block_scripts[7].rowIndex == 2 && t_block_scripts[7].colIndex == 1)
			{
				points = new Vector3[]{new Vector3(-2,2,0),new Vector3(-362,2,0),new Vector3(-362,362,0),new Vector3(-2,362,0),new Vector3(18,638,0)};
			}else
			{
				points = new Vector3[]{new Vector3(-2,-358,0),new Vector3(-362,-358,0),new Vector3(-362,362,0),new Vector3(-2,362,0),new Vector3(18,638,0)};
			}

			
		}

		// In this case points is set whether or not block 3 is at (2,0); only the targets depend
		// on that inner test.
		if(t_block_scripts[0].rowIndex == 1 && t_block_scripts[0].colIndex == 0 && t_block_scripts[1].rowIndex == 1 && t_block_scripts[1].colIndex == 1)
		{
			if(t_block_scripts[3].rowIndex == 2 && t_block_scripts[3].colIndex == 0){
				BlockScript t_script = t_block_scripts[4];
				block_list.Add(t_script);
				List<Vector2> t_pos = new List<Vector2>();
				Vector2 t_pos0 = new Vector2(2,1);
				t_pos.Add(t_pos0);
				t_script.vectory_pos_list = t_pos;


				BlockScript t_script1 = t_block_scripts[7];
				block_list.Add(t_script1);
				List<Vector2> t_pos1 = new List<Vector2>();
				Vector2 t_pos10 = new Vector2(0,1);
				t_pos1.Add(t_pos10);
				t_script1.vectory_pos_list = t_pos1;
			}

			points = new Vector3[]{new Vector3(-2,-358,0),new Vector3(-362,-358,0),new Vector3(-362,2,0),new Vector3(-2,2,0),new Vector3(18,638,0)};
		}

		// Here points is set only inside the inner tests. If block 3 is at neither (0,1) nor
		// (1,1), points keeps its earlier value and block_list stays empty.
		if(t_block_scripts[0].rowIndex == 2 && t_block_scripts[0].colIndex == 1 && t_block_scripts[1].rowIndex == 2 && t_block_scripts[1].colIndex == 2)
		{
			if(t_block_scripts[3].rowIndex == 0 && t_block_scripts[3].colIndex == 1){
				BlockScript t_script = t_block_scripts[4];
				block_list.Add(t_script);
				List<Vector2> t_pos = new List<Vector2>();
				Vector2 t_pos0 = new Vector2(0,2);
				t_pos.Add(t_pos0);
				t_script.vectory_pos_list = t_pos;


				BlockScript t_script1 = t_block_scripts[7];
				block_list.Add(t_script1);
				List<Vector2> t_pos1 = new List<Vector2>();
				Vector2 t_pos10 = new Vector2(1,2);
				t_pos1.Add(t_pos10);
				t_script1.vectory_pos_list = t_pos1;

				points = new Vector3[]{new Vector3(-2,-358,0),new Vector3(358,-358,0),new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(18,638,0)};
			}

			// Block 3 one row lower, at (1,1), gives block 4 target (1,2) and block 7 target
			// (0,1). The third and fourth points then use y = 2 instead of y = 362.
			if(t_block_scripts[3].rowIndex == 1 && t_block_scripts[3].colIndex == 1){
				BlockScript t_script = t_block_scripts[4];
				block_list.Add(t_script);
				List<Vector2> t_pos = new List<Vector2>();
				Vector2 t_pos0 = new Vector2(1,2);
				t_pos.Add(t_pos0);
				t_script.vectory_pos_list = t_pos;


				BlockScript t_script1 = t_block_scripts[7];
				block_list.Add(t_script1);
				List<Vector2> t_pos1 = new List<Vector2>();
				Vector2 t_pos10 = new Vector2(0,1);
				t_pos1.Add(t_pos10);
				t_script1.vectory_pos_list = t_pos1;

				points = new Vector3[]{new Vector3(-2,-358,0),new Vector3(358,-358,0),new Vector3(358,2,0),new Vector3(-2,2,0),new Vector3(18,638,0)};
			}			

		}


		// This case folds block 3's check into the outer condition, so nothing is assigned unless
		// block 3 is at (0,1). Its last point is (0,638), not the (18,638) used by the other cases
		// of this level.
		if(t_block_scripts[0].rowIndex == 1 && t_block_scripts[0].colIndex == 1  && t_block_scripts[1].rowIndex == 1 && t_block_scripts[1].colIndex == 2 
			&& t_block_scripts[3].rowIndex == 0 && t_block_scripts[3].colIndex == 1)
		{
				BlockScript t_script = t_block_scripts[4];
				block_list.Add(t_script);
				List<Vector2> t_pos = new List<Vector2>();
				Vector2 t_pos0 = new Vector2(0,2);
				t_pos.Add(t_pos0);
				t_script.vectory_pos_list = t_pos;

				BlockScript t_script1 = t_block_scripts[7];
				block_list.Add(t_script1);
				List<Vector2> t_pos1 = new List<Vector2>();
				Vector2 t_pos10 = new Vector2(2,1);
				t_pos1.Add(t_pos10);
				t_script1.vectory_pos_list = t_pos1;
				points = new Vector3[]{new Vector3(-2,2,0),new Vector3(358,2,0),new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(0,638,0)};
		}


		// This runs after all the tests above, so it sees the block_list of the matched case, or
		// an empty one when no case matched.
		return IsAllBlockWin();
	}


	/// <summary>
	/// Level 49 has no position test. Blocks 0, 3 and 6 always go into block_list, each with the
	/// same three targets (0,0), (1,0) and (2,0), so the verdict depends only on IsAllBlockWin.
	/// </summary>
	private bool IsWinLevel49()
	{
		List<BlockScript> t_block_scripts = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		BlockScript t_script = t_block_scripts[0];
		block_list.Add(t_script);
		Vector2 t_pos10 = new Vector2(0,0);
		Vector2 t_pos11 = new Vector2(1,0);
		Vector2 t_pos12 = new Vector2(2,0);
		// Each block gets its own new list even though the values match, so a later change to one
		// block's list object leaves the others untouched.
		List<Vector2> t_pos1 = new List<Vector2>{t_pos10,t_pos11,t_pos12};
		t_script.vectory_pos_list = t_pos1;

		BlockScript t_script1 = t_block_scripts[3];
		block_list.Add(t_script1);
		Vector2 t_pos20 = new Vector2(0,0);
		Vector2 t_pos21 = new Vector2(1,0);
		Vector2 t_pos22 = new Vector2(2,0);
		List<Vector2> t_pos2 = new List<Vector2>{t_pos20,t_pos21,t_pos22};
		t_script1.vectory_pos_list = t_pos2;

		BlockScript t_script2 = t_block_scripts[6];
		block_list.Add(t_script2);
		Vector2 t_pos30 = new Vector2(0,0);
		Vector2 t_pos31 = new Vector2(1,0);
		Vector2 t_pos32 = new Vector2(2,0);
		List<Vector2> t_pos3 = new List<Vector2>{t_pos30,t_pos31,t_pos32};
		t_script2.vectory_pos_list = t_pos3;

		// points holds a single entry here, unlike the multi-entry arrays of the other levels in
		// this file.
		points = new Vector3[]{new Vector3(-255,638,0)};

		return IsAllBlockWin();
	}


	/// <summary>
	/// Level 50 acts only when blocks 4 and 5 sit at (1,1) and (1,2). It then gives blocks 1, 2, 7
	/// and 8 two targets each and builds a seven-entry points array, the longest in this file.
	/// </summary>
	private bool IsWinLevel50()
	{
		List<BlockScript> t_block_scripts = GameWinController.Instance.GetBlockScriptList();
		// If blocks 4 and 5 are anywhere else, block_list stays empty, and no block's targets and
		// no points change during this call.
		block_list.Clear();
		if(t_block_scripts[4].rowIndex == 1 && t_block_scripts[4].colIndex == 1 && t_block_scripts[5].rowIndex == 1 && t_block_scripts[5].colIndex == 2)
		{
			BlockScript t_script = t_block_scripts[1];
			block_list.Add(t_script);
			Vector2 t_pos10 = new Vector2(0,1);
			Vector2 t_pos11 = new Vector2(2,1);
			List<Vector2> t_pos1 = new List<Vector2>{t_pos10,t_pos11};
			t_script.vectory_pos_list = t_pos1;

			BlockScript t_script1 = t_block_scripts[2];
			block_list.Add(t_script1);
			Vector2 t_pos20 = new Vector2(0,2);
			Vector2 t_pos21 = new Vector2(2,2);
			List<Vector2> t_pos2 = new List<Vector2>{t_pos20,t_pos21};
			t_script1.vectory_pos_list = t_pos2;

			BlockScript t_script2 = t_block_scripts[7];
			block_list.Add(t_script2);
			// Block 7's targets are listed in the reverse order of block 1's, (2,1) before (0,1).
			// Any reordering changes the list that block 7 receives.
			Vector2 t_pos30 = new Vector2(2,1);
			Vector2 t_pos31 = new Vector2(0,1);
			List<Vector2> t_pos3 = new List<Vector2>{t_pos30,t_pos31};
			t_script2.vectory_pos_list = t_pos3;

			BlockScript t_script3 = t_block_scripts[8];
			block_list.Add(t_script3);
			Vector2 t_pos40 = new Vector2(0,2);
			Vector2 t_pos41 = new Vector2(2,2);
			List<Vector2> t_pos4 = new List<Vector2>{t_pos40,t_pos41};
			t_script3.vectory_pos_list = t_pos4;

			points = new Vector3[]{new Vector3(358,-358,0),new Vector3(-2,-358,0),new Vector3(-2,2,0),new Vector3(358,2,0),new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(18,638,0)};
		}

		return IsAllBlockWin();
	}

	/// <summary>
	/// Level 51 tests whether blocks 0, 1 and 2 fill row 0 or row 1, in column order. Block 0
	/// cannot be in both rows, so at most one case runs, and blocks 3 and 6 receive two targets
	/// each.
	/// </summary>
	private bool IsWinLevel51()
	{
		List<BlockScript> t_block_scripts = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		if(t_block_scripts[0].rowIndex == 0 && t_block_scripts[0].colIndex == 0  && t_block_scripts[1].rowIndex == 0 && t_block_scripts[1].colIndex == 1
		  && t_block_scripts[2].rowIndex == 0 && t_block_scripts[2].colIndex == 2)
		  {
			  // With the top row filled, blocks 3 and 6 each get (1,0) and (2,0), and points ends
			  // at (366,638).
			  BlockScript t_script1 = t_block_scripts[3];
			  block_list.Add(t_script1);
			  Vector2 t_pos20 = new Vector2(1,0);
			  Vector2 t_pos21 = new Vector2(2,0);
			  List<Vector2> t_pos2 = new List<Vector2>{t_pos20,t_pos21};
			  t_script1.vectory_pos_list = t_pos2;


			  BlockScript t_script2 = t_block_scripts[6];
			  block_list.Add(t_script2);
			  Vector2 t_pos30 = new Vector2(1,0);
			  Vector2 t_pos31 = new Vector2(2,0);
			  List<Vector2> t_pos3 = new List<Vector2>{t_pos30,t_pos31};
			  t_script2.vectory_pos_list = t_pos3;

			  points = new Vector3[]{new Vector3(-362,362,0),new Vector3(358,362,0),new Vector3(366,638,0)};
		  }

		  if(t_block_scripts[0].rowIndex == 1 && t_block_scripts[0].colIndex == 0  && t_block_scripts[1].rowIndex == 1 && t_block_scripts[1].colIndex == 1
		  && t_block_scripts[2].rowIndex == 1 && t_block_scripts[2].colIndex == 2)
		  {
			  BlockScript t_script1 = t_block_scripts[3];
			  block_list.Add(t_script1);
			  // With row 1 filled, the targets become (0,2) and (2,0). The first two points move
			  // from y = 362 to y = 2, while the last point stays the same.
			  Vector2 t_pos20 = new Vector2(0,2);
			  Vector2 t_pos21 = new Vector2(2,0);
			  List<Vector2> t_pos2 = new List<Vector2>{t_pos20,t_pos21};
			  t_script1.vectory_pos_list = t_pos2;


			  BlockScript t_script2 = t_block_scripts[6];
			  block_list.Add(t_script2);
			  Vector2 t_pos30 = new Vector2(0,2);
			  Vector2 t_pos31 = new Vector2(2,0);
			  List<Vector2> t_pos3 = new List<Vector2>{t_pos30,t_pos31};
			  t_script2.vectory_pos_list = t_pos3;


			  points = new Vector3[]{new Vector3(-362,2,0),new Vector3(358,2,0),new Vector3(366,638,0)};
		  }

		return IsAllBlockWin();
	}

	/// <summary>
	/// Level 52 checks blocks 4 to 7 together. Block 4 at (1,1) or at (0,1) picks one of two cases
	/// that cannot both hold, and each case gives blocks 0, 3 and 8 three targets.
	/// </summary>
	private bool IsWinLevel52()
	{
		List<BlockScript> t_block_scripts = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		if(t_block_scripts[4].rowIndex == 1 && t_block_scripts[4].colIndex == 1 && t_block_scripts[5].rowIndex == 1 && t_block_scripts[5].colIndex == 2
		  && t_block_scripts[6].rowIndex == 2 && t_block_scripts[6].colIndex == 0 && t_block_scripts[7].rowIndex == 2 && t_block_scripts[7].colIndex == 1)
		  {
			  BlockScript t_script1 = t_block_scripts[0];
			  block_list.Add(t_script1);
			  Vector2 t_pos20 = new Vector2(0,0);
			  Vector2 t_pos21 = new Vector2(1,0);
			  Vector2 t_pos22 = new Vector2(2,2);
			  List<Vector2> t_pos2 = new List<Vector2>{t_pos20,t_pos21,t_pos22};
			  t_script1.vectory_pos_list = t_pos2;


			  BlockScript t_script2 = t_block_scripts[3];
			  block_list.Add(t_script2);
			  Vector2 t_pos30 = new Vector2(0,0);
			  Vector2 t_pos31 = new Vector2(1,0);
			  Vector2 t_pos32 = new Vector2(2,2);
			  List<Vector2> t_pos3 = new List<Vector2>{t_pos30,t_pos31,t_pos32};
			  t_script2.vectory_pos_list = t_pos3;

			  BlockScript t_script3 = t_block_scripts[8];
			  block_list.Add(t_script3);
			  Vector2 t_pos40 = new Vector2(0,0);
			  Vector2 t_pos41 = new Vector2(1,0);
			  Vector2 t_pos42 = new Vector2(2,2);
			  // The initializer uses the order t_pos41, t_pos42, t_pos40, so block 8's list is
			  // (1,0), (2,2), (0,0). Blocks 0 and 3 instead start with (0,0).
			  List<Vector2> t_pos4 = new List<Vector2>{t_pos41,t_pos42,t_pos40};
			  t_script3.vectory_pos_list = t_pos4;

			  points = new Vector3[]{new Vector3(358,2,0),new Vector3(-2,2,0),new Vector3(-2,-358,0),new Vector3(-362,-358,0),new Vector3(-255,638,0)};
		  }

		  // In this case blocks 4 to 7 each sit one row index lower than in the first case. The
		  // middle target becomes (1,2), and the four points before the last rise by 360 in y; for
		  // example, (358,2) becomes (358,362).
		  if(t_block_scripts[4].rowIndex == 0 && t_block_scripts[4].colIndex == 1 && t_block_scripts[5].rowIndex == 0 && t_block_scripts[5].colIndex == 2 
		  && t_block_scripts[6].rowIndex == 1 && t_block_scripts[6].colIndex == 0 && t_block_scripts[7].rowIndex == 1 && t_block_scripts[7].colIndex == 1)
		  {
			  BlockScript t_script1 = t_block_scripts[0];
			  block_list.Add(t_script1);
			  Vector2 t_pos20 = new Vector2(0,0);
			  Vector2 t_pos21 = new Vector2(1,2);
			  Vector2 t_pos22 = new Vector2(2,2);
			  List<Vector2> t_pos2 = new List<Vector2>{t_pos20,t_pos21,t_pos22};
			  t_script1.vectory_pos_list = t_pos2;


			  BlockScript t_script2 = t_block_scripts[3];
			  block_list.Add(t_script2);
			  Vector2 t_pos30 = new Vector2(0,0);
			  Vector2 t_pos31 = new Vector2(1,2);
			  Vector2 t_pos32 = new Vector2(2,2);
			  List<Vector2> t_pos3 = new List<Vector2>{t_pos30,t_pos31,t_pos32};
			  t_script2.vectory_pos_list = t_pos3;


			  BlockScript t_script3 = t_block_scripts[8];
			  block_list.Add(t_script3);
			  Vector2 t_pos40 = new Vector2(0,0);
			  Vector2 t_pos41 = new Vector2(1,2);
			  Vector2 t_pos42 = new Vector2(2,2);
			  List<Vector2> t_pos4 = new List<Vector2>{t_pos41,t_pos42,t_pos40};
			  t_script3.vectory_pos_list = t_pos4;

			  points = new Vector3[]{new Vector3(358,362,0),new Vector3(-2,362,0),new Vector3(-2,2,0),new Vector3(-362,2,0),new Vector3(-255,638,0)};
		  }


		return IsAllBlockWin();
	}

	/// <summary>
	/// Level 53 acts only when blocks 7 and 8 sit at (2,1) and (2,2). Blocks 1 and 4 then each get
	/// the targets (0,1) and (1,1), and points gets three entries.
	/// </summary>
	private bool IsWinLevel53()
	{
		List<BlockScript> t_block_scripts = GameWinController.Instance.GetBlockScriptList();
		block_list.Clear();
		if(t_block_scripts[7].rowIndex == 2 && t_block_scripts[7].colIndex == 1 && t_block_scripts[8].rowIndex == 2 && t_block_scripts[8].colIndex == 2)
		{
			BlockScript t_script = t_block_scripts[1];
			block_list.Add(t_script);
			Vector2 t_pos10 = new Vector2(0,1);
			Vector2 t_pos11 = new Vector2(1,1);
			List<Vector2> t_pos1 = new List<Vector2>{t_pos10,t_pos11};
			t_script.vectory_pos_list = t_pos1;

			BlockScript t_script1 = t_block_scripts[4];
			block_list.Add(t_script1);
			Vector2 t_pos20 = new Vector2(0,1);
			Vector2 t_pos21 = new Vector2(1,1);
			List<Vector2> t_pos2 = new List<Vector2>{t_pos20,t_pos21};
			t_script1.vectory_pos_list = t_pos2;

			points = new Vector3[]{new Vector3(358,-356,0),new Vector3(-2,-358,0),new Vector3(18,638,0)};
		}

		return IsAllBlockWin();
	}

}
