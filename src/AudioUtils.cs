/// <summary>
/// 音效开关：为 true 时不播放音效
/// </summary>
public class AudioUtils
{
    public static bool IsSoundPause = false;
}
