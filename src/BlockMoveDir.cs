/// <summary>
/// Directions a block can move, with STAY for no movement.
/// </summary>
public enum BlockMoveDir
{
    LEFT = 0,
    RIGHT = 1,
    UP = 2,
    DOWN = 3,
    STAY = 4,
}
