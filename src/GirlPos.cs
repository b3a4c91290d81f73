/// <summary>
/// Three horizontal positions, left to right, that the girl can take.
/// </summary>
public enum GirlPos
{
    Left = 0,
    Middle = 1,
    Right = 2,
}
