/*
 * Handles the Escape key per scene: when Escape is released during a frame, the game either quits
 * or loads back_scene through MadLevel, as set by the last CatchBackInput call. The instance is
 * created on first use and is not kept across loads.
 */
using UnityEngine;
using MadLevelManager;

/// <summary>
/// 返回键（Escape）：quit 为 true 时退出游戏，否则打开 scene 场景。跟随场景。
/// </summary>
public class AndroidKeyInput : MonoBehaviour
{
    private static AndroidKeyInput _instance = null;

    public static AndroidKeyInput Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("AndroidKeyInput");
                _instance = go.AddComponent<AndroidKeyInput>();
            }
            return _instance;
        }
    }

    private string back_scene = null;
    private bool is_quit = true;

    void Awake()
    {
        // Awake runs inside AddComponent, so the newest instance becomes the static one.
        _instance = this;
    }

    /// <summary>
    /// Calling with no arguments restores quitting.
    /// </summary>
    public void CatchBackInput(string scene = null, bool quit = true)
    {
        back_scene = scene;
        is_quit = quit;
    }

    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            if (is_quit)
            {
                Application.Quit();
            }
            else
            {
                MadLevel.LoadLevelByName(back_scene);
            }
        }
    }
}
