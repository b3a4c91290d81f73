/*
 * Holds a single GameState that starts at Load on one scene object. Awake registers the newest
 * instance, and the getter creates one only when none exists.
 */
using UnityEngine;

/// <summary>
/// 游戏状态，跟随场景（重新进入 Start 场景时又从 Load 开始）
/// </summary>
public class GameStateManager : MonoBehaviour
{
    private static GameStateManager _instance = null;

    public static GameStateManager Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("GameStateManager");
                _instance = go.AddComponent<GameStateManager>();
            }
            return _instance;
        }
    }

    public GameState current_state = GameState.Load;

    void Awake()
    {
        _instance = this;
    }
}
