namespace AdsUtils
{
    /// <summary>
    /// admob is the only ad type defined.
    /// </summary>
    public enum AdType
    {
        admob
    }

    enum ShowResult
    {
        Finished, ///视频播放完成
        Failed, ///视频播放失败
    }
}
