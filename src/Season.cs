/// <summary>
/// The four seasons, plus Empty for no season.
/// </summary>
public enum Season
{
    Spring = 0,
    Summer = 1,
    Autumn = 2,
    Winter = 3,
    Empty = 4,
}
