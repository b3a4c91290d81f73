/// <summary>
/// Kinds of pointer and UI events that a touch listener can subscribe to.
/// </summary>
public enum E_TouchType : byte
{
    OnClick = 0,
    OnDoubleClick = 1,
    OnDown = 2,
    OnUp = 3,
    OnEnter = 4,
    OnExit = 5,
    OnSelect = 6,
    OnUpdateSelect = 7,
    OnDeSelect = 8,
    OnDrag = 9,
    OnDragEnd = 10,
    OnDrop = 11,
    OnScroll = 12,
    OnMove = 13,
}
