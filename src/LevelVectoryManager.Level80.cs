/*
 * Level 80's win check, which also sets up the end-of-level path the girl walks in
 * Girl.WalkToMailbox when the blocks land in the required spots.
 */
using LitJson;

using System.Collections.Generic;

using UnityEngine;

public partial class LevelVectoryManager
{
    #region 关卡后期的一个路径，不是始终都有，有些关卡没有

    bool IsWinLevel80()
    {
        List<BlockScript> block_script_list = GameWinController.Instance.GetBlockScriptList();
        block_list.Clear();
        // Only when block 7 is at row 2, column 1 and block 8 at row 2, column 2 are blocks 1 and
        // 4 registered as roots with offsets (0,1) and (1,1) and the path set; IsAllBlockWin
        // decides the result either way.
        if (block_script_list[7].rowIndex == 2 && block_script_list[7].colIndex == 1 && block_script_list[8].rowIndex == 2 && block_script_list[8].colIndex == 2)
        {
            BlockScript root_block1 = block_script_list[1];
            block_list.Add(root_block1);
            Vector2 left = new Vector2(0, 1);
            Vector2 right = new Vector2(1, 1);
            List<Vector2> pos_list = new List<Vector2>() { left, right };
            root_block1.vectory_pos_list = pos_list;

            BlockScript root_block2 = block_script_list[4];
            block_list.Add(root_block2);
            Vector2 left2 = new Vector2(0, 1);
            Vector2 right2 = new Vector2(1, 1);
            List<Vector2> pos_list2 = new List<Vector2>() { left2, right2 };
            root_block2.vectory_pos_list = pos_list2;

            points = new Vector3[3] { new Vector3(358, -358, 0), new Vector3(-2, -358, 0), new Vector3(0, 638, 0) };
        }
        return IsAllBlockWin();
    }
    #endregion
}
