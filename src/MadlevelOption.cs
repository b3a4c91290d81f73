/*
 * Wraps MadLevel calls: marks the current level unlocked, optionally loads the next one, and hooks
 * an action to a sprite's tap.
 */
using System;
using MadLevelManager;

/// <summary>
/// 关卡操作：解锁当前关卡、进入下一关、选关界面按钮点击
/// </summary>
public class MadlevelOption
{
    private static MadlevelOption instance = null;

    public static MadlevelOption GetInstance()
    {
        if (instance == null)
        {
            instance = new MadlevelOption();
        }
        return instance;
    }

    //完成当前关卡并进入下一关
    public void LevelComplete()
    {
        // The unlock comes before LoadNext, while currentLevelName still names the finished level.
        LevelMaxComplete();
        MadLevel.LoadNext();
    }

    //只解锁当前关卡(标记为已完成)，不跳转
    public void LevelMaxComplete()
    {
        MadLevelProfile.SetLocked(MadLevel.currentLevelName, false);
    }

    //精灵点击
    public void OnSpriteClick(MadSprite sprite, Action action)
    {
        // Each call adds another handler, so calling twice runs the action twice per tap.
        sprite.onTap += s => action();
    }
}
