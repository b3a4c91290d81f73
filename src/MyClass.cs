/*
 * Shared static settings: 3 by 3 grid, move period, shuffle steps and game state.
 */
using UnityEngine;

public class MyClass 
{
    public static int ROW_NUM = 3;
    public static int COL_NUM = 3;
    public static int spriteIndex;
    public static float movePeriod = 0.25f;//枕头移动的时间
    public static int randomStepNum = 2;//洗牌移动的步数
    public static GameState currentGameState;
}
