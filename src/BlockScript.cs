/*
 * A grid tile that the player drags to swap with an adjacent tile. Awake wires drag, drag-end and
 * click handlers. OnBlockDrag accumulates pointer deltas, and TranslateBlock picks a direction
 * through GetMoveBlockVector3, asks GameLogicController for permission, swaps with the neighbour
 * in blocks_array, then locks further swaps until the drag ends. rowIndex and colIndex must match
 * the block's cell in blocks_array, because every swap reads neighbours from them. Hidden blocks
 * are shifted from outside through TranslateHideBlock, and a click while the hammer is armed
 * passes a movable block to BoomBlock.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class BlockScript : MonoBehaviour {
    public int rowIndex;
    public int colIndex;
    /// <summary>
    /// Overwritten on each move attempt by GetMoveBlockVector3 or GetHideBlockDir, then compared to
    /// choose which neighbour to swap with.
    /// </summary>
    public BlockMoveDir move_dir_state = BlockMoveDir.STAY;
    GameObject child_image;

    /// <summary>
    /// Once a swap happens it stays true for the rest of the gesture, so one drag swaps at most
    /// once; OnBlockDragEnd clears it.
    /// </summary>
    private bool DRAG_LOCK = false;
    /// <summary>
    /// Sum of pointer deltas over the current drag; its sign, not the latest event's, decides
    /// left/right or up/down.
    /// </summary>
    private Vector2 delta_vector;

    /// <summary>
    /// Compared against a single drag event's delta, not the accumulated total, so only a move of
    /// more than 15 units within one event triggers a swap.
    /// </summary>
    private float DISTANCE_MAX_X = 15.0f;
    private float DISTANCE_MAX_Y = 15.0f;
    private float block_move_time = 0.3f;

    public bool hideFlag = false;
    private Vector2 currentPos;
    //是否不能移动
    public bool IsNoMove = false;

    /// <summary>
    /// The setter shows or hides the "sprite" child, so it needs Awake to have run first.
    /// </summary>
    public bool HideFlag
    {
        get
        {
            return hideFlag;
        }
        set
        {
            this.hideFlag = value;
            child_image.SetActive(!hideFlag);
        }
    }
    public Vector2 CurrentPos
    {
        get
        {
            return currentPos;
        }
        set
        {
            this.currentPos = value;
            // moveType 0 snaps instantly; any other value tweens over block_move_time with OutQuad
            // easing.
            if (GameLogicController.Instance.moveType == 0)
            {
                this.transform.localPosition = currentPos;
            }
            else
            {
                this.transform.DOLocalMove(currentPos, block_move_time).SetAutoKill(true).SetEase(Ease.OutQuad);
            }
        }
    }

    //经过的方块位置
    public List<Vector2> vectory_pos_list = new List<Vector2>();

    private GameObject ding;

	// Use this for initialization
	void Awake () {
        // The "sprite" and "ding" children are looked up by name, so the prefab must contain both.
        child_image = MonoBehaviourExtend.GetComponent<Image>(this.transform, "sprite").gameObject;
        EventListener.Get(this.gameObject).SetEventListener(E_TouchType.OnDrag, OnBlockDrag);
        EventListener.Get(this.gameObject).SetEventListener(E_TouchType.OnDragEnd, OnBlockDragEnd);
        EventListener.Get(this.gameObject).SetEventListener(E_TouchType.OnClick, OnBlockClick);

        ding = MonoBehaviourExtend.GetComponent<Transform>(this.transform, "ding").gameObject;

    }

    void OnBlockClick(GameObject target, object eventData, object[] _params)
    {
        // Only the BoomBlock call is skipped for fixed blocks; the sound, disarming and hiding of
        // the hammer circle happen either way.
        if(MagicObjectController.GetInstance().GetBoom())
        {
            if(!IsNoMove)
            MagicObjectController.GetInstance().BoomBlock(this);
            AudioController.Instance.SoundPlay("hammer_boom");
            MagicObjectController.GetInstance().SetBoom(false);
            MainUIController.Instance.ShowHammerCircle(false);
        }
    }

    void Start()
    {
        // Done in Start rather than Awake so that an IsNoMove value set just after instantiation
        // is reflected in the marker.
        if (IsNoMove)
        {
            ding.SetActive(true);
        }
        else
        {
            ding.SetActive(false);
        }
    }

    private void OnBlockDragEnd(GameObject target, object eventData, object[] _params)
    {
        // Clears the accumulated delta and the lock so the next drag starts fresh; the sound plays
        // even when no swap happened.
        delta_vector = new Vector2(0, 0);
        DRAG_LOCK = false;
        AudioController.Instance.SoundPlay("block");
    }
    private void OnBlockDrag(GameObject target, object eventData, object[] _params)
    {
        if (IsNoMove)
        {
            return;
        }
        PointerEventData pedata = eventData as PointerEventData;
        Vector2 temp_delta = pedata.delta;
        // Accumulated before the lock check, so the direction sign keeps tracking during the
        // locked rest of the gesture.
        delta_vector += temp_delta;
        if (!DRAG_LOCK)
        {
            TranslateBlock(temp_delta);
        }
    }

    private void TranslateBlock(Vector2 delta)
    {
        // Example: event delta (20, 5) with positive accumulated x gives RIGHT and (20,0,0); since
        // 20 > 15, if IsCanMove allows it, the block swaps with [row, col+1].
        Vector3 move_vector3 = GetMoveBlockVector3(delta);
        if(move_dir_state == BlockMoveDir.LEFT && Mathf.Abs(move_vector3.x) > DISTANCE_MAX_X && GameLogicController.Instance.IsCanMove(this))
        {
            // This lookup uses the block's own indices, so it depends on them being in sync with
            // blocks_array.
            BlockScript be_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex];
            BlockScript change_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex - 1];
            GameLogicController.Instance.ExchageBlocks(be_block, change_block);
            DRAG_LOCK = true;
        }
        if (move_dir_state == BlockMoveDir.RIGHT && Mathf.Abs(move_vector3.x) > DISTANCE_MAX_X && GameLogicController.Instance.IsCanMove(this))
        {
            BlockScript be_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex];
            BlockScript change_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex + 1];
            GameLogicController.Instance.ExchageBlocks(be_block, change_block);
            DRAG_LOCK = true;
        }
        // Positive y (up on screen) maps to rowIndex - 1, so row 0 is the top row of the grid.
        if (move_dir_state == BlockMoveDir.UP && Mathf.Abs(move_vector3.y) > DISTANCE_MAX_Y && GameLogicController.Instance.IsCanMove(this))
        {
            BlockScript be_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex];
            BlockScript change_block = GameLogicController.Instance.blocks_array[rowIndex - 1, colIndex];
            GameLogicController.Instance.ExchageBlocks(be_block, change_block);
            DRAG_LOCK = true;
        }
        if (move_dir_state == BlockMoveDir.DOWN && Mathf.Abs(move_vector3.y) > DISTANCE_MAX_Y && GameLogicController.Instance.IsCanMove(this))
        {
            BlockScript be_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex];
            BlockScript change_block = GameLogicController.Instance.blocks_array[rowIndex + 1, colIndex];
            GameLogicController.Instance.ExchageBlocks(be_block, change_block);
            DRAG_LOCK = true;
        }
        // Runs on every unlocked drag event, even with no swap, to reposition all blocks from
        // their indices.
        GameLogicController.Instance.RefreshAllBlocksPosition();
    }

    public void UpdateChildImageSprite(string spriteName)
    {
        Image child_image_ = child_image.GetComponent<Image>();
        Sprite sprite;
        // A missing name leaves sprite null, which clears the override so the Image falls back to
        // its base sprite.
        ResourceLoader.GetInstance().blocks_dic.TryGetValue(spriteName, out sprite);
        child_image_.overrideSprite = sprite;
        TileSprite ts = child_image.GetComponent<TileSprite>();
        ts.UpdatePosition();

    }

    //更新方块的位置信息
    public void UpdateBlockCurrentPos(int rowIndex, int colIndex)
    {
        // The position is computed from the new indices before they are stored; the CurrentPos
        // setter then snaps or tweens.
        this.CurrentPos = GameLogicController.Instance.HandleBlockPosition(rowIndex, colIndex);
        this.rowIndex = rowIndex;
        this.colIndex = colIndex;
    }

    //获取移动方块的同上向量
    private Vector3 GetMoveBlockVector3(Vector2 delta)
    {
        float abs_delta_x = Mathf.Abs(delta.x);
        float abs_delta_y = Mathf.Abs(delta.y);
        Vector3 move_Dir_V3 = Vector3.zero;
        // The axis comes from this event's larger component; a tie, including zero movement,
        // counts as vertical.
        if (abs_delta_x > abs_delta_y)
        {
            // Because the sign comes from delta_vector, a drag that has travelled 40 right
            // followed by an event of -18 still reads RIGHT, with a magnitude of 18 that passes
            // the threshold.
            if(delta_vector.x > 0)
            {
                move_dir_state = BlockMoveDir.RIGHT;
            }
            else
            {
                move_dir_state = BlockMoveDir.LEFT;
            }
            move_Dir_V3 = new Vector3(delta.x, 0, 0);
        }
        else
        {
            if(delta_vector.y > 0)
            {
                move_dir_state = BlockMoveDir.UP;
            }
            else
            {
                move_dir_state = BlockMoveDir.DOWN;
            }
            move_Dir_V3 = new Vector3(0, delta.y, 0);
        }
        return move_Dir_V3;
    }

    /// <summary>
    /// Sets the indices and the render order among siblings without moving the block.
    /// </summary>
    public void SetValue(int row, int col, int siblingIndex)
    {
        this.rowIndex = row;
        this.colIndex = col;      
        this.transform.SetSiblingIndex(siblingIndex);
    }

    /// <summary>
    /// 移动不可见的方块
    /// </summary>
    public void TranslateHideBlock(Vector2 delta)
    {
        if (!HideFlag)
        {
            return;
        }
        move_dir_state = GetHideBlockDir(delta);
        // A swap here happens when IsHideBlockCanMove returns false.
        if (move_dir_state == BlockMoveDir.LEFT && !GameLogicController.Instance.IsHideBlockCanMove(this))
        {
            BlockScript be_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex];
            BlockScript change_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex - 1];
            if (change_block.IsNoMove)//换成不能移动的方块则返回
            {
                // Returning early also skips RefreshAllBlocksPosition.
                return;
            }
            GameLogicController.Instance.ExchageBlocks(be_block, change_block);
        }
        if (move_dir_state == BlockMoveDir.RIGHT && !GameLogicController.Instance.IsHideBlockCanMove(this))
        {
            BlockScript be_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex];
            BlockScript change_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex + 1];
            if (change_block.IsNoMove)//换成不能移动的方块则返回
            {
                return;
            }
            GameLogicController.Instance.ExchageBlocks(be_block, change_block);
        }
        if (move_dir_state == BlockMoveDir.UP && !GameLogicController.Instance.IsHideBlockCanMove(this))
        {
            BlockScript be_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex];
            BlockScript change_block = GameLogicController.Instance.blocks_array[rowIndex - 1, colIndex];
            if (change_block.IsNoMove)//换成不能移动的方块则返回
            {
                return;
            }
            GameLogicController.Instance.ExchageBlocks(be_block, change_block);
        }
        if (move_dir_state == BlockMoveDir.DOWN && !GameLogicController.Instance.IsHideBlockCanMove(this))
        {
            BlockScript be_block = GameLogicController.Instance.blocks_array[rowIndex, colIndex];
            BlockScript change_block = GameLogicController.Instance.blocks_array[rowIndex + 1, colIndex];
            if (change_block.IsNoMove)//换成不能移动的方块则返回
            {
                return;
            }
            GameLogicController.Instance.ExchageBlocks(be_block, change_block);
        }
        GameLogicController.Instance.RefreshAllBlocksPosition();
    }

    /// <summary>
    /// Negative y maps to UP here. A zero delta falls through both checks to RIGHT, and a diagonal
    /// delta stays STAY, so no swap follows.
    /// </summary>
    private BlockMoveDir GetHideBlockDir(Vector2 delta)
    {
        BlockMoveDir dir = BlockMoveDir.STAY;
        if(delta.x == 0.0f)
        {
            if(delta.y < 0.0f)
            {
                dir = BlockMoveDir.UP;
            }
            else
            {
                dir = BlockMoveDir.DOWN;
            }
        }
        if (delta.y == 0.0f)
        {
            if(delta.x < 0.0f)
            {
                dir = BlockMoveDir.LEFT;
            }
            else
            {
                dir = BlockMoveDir.RIGHT;
            }
        }
        return dir;
    }

    //是否通向终点
    public bool IsBlockVectory()
    {
        // List entries must be stored as (row, col) in that order to match; an empty list gives
        // false.
        Vector2 cell = new Vector2(rowIndex, colIndex);
        foreach(Vector2 item in vectory_pos_list)
        {
            if(cell == item)
            {
                return true;
            }
        }
        return false;
    }
}
