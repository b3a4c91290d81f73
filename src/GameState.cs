/// <summary>
/// Game phases, from loading through play and pause to a win.
/// </summary>
public enum GameState
{
    Load = 0,
    Start = 1,
    Playing = 2,
    Pause = 3,
    Win = 4,
}
