/*
 * Counts the level's time down each frame from limitSeconds and shows the remaining whole seconds
 * on this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 关卡倒计时：每帧减去 Time.deltaTime，不小于0，剩余整秒数（向上取整）显示在本对象的 Text 上
/// </summary>
public class TimerCountDown : MonoBehaviour
{
    private static TimerCountDown _instance = null;

    public static TimerCountDown Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject go = new GameObject("TimerCountDown");
                _instance = go.AddComponent<TimerCountDown>();
                Debug.LogError("TimerCountDown Instance  is null，already created..");
            }
            return _instance;
        }
    }

    [SerializeField]
    float limitSeconds = 120;//关卡限时(秒)

    private float time_left;//剩余时间
    private bool is_pause = false;
    private Text time_text;

    void Awake()
    {
        _instance = this;
        // Awake reads limitSeconds, so the limit must be set before the component wakes.
        time_left = limitSeconds;
        time_text = GetComponent<Text>();
        ShowTime();
    }

    void Update()
    {
        // Counting stops while paused, after time runs out, or once GameWinController reports the
        // trophy.
        if (is_pause || time_left <= 0 || GameWinController.Instance.GetIsTrophy())
        {
            return;
        }
        time_left -= Time.deltaTime;
        if (time_left < 0)
        {
            time_left = 0;
        }
        ShowTime();
    }

    private void ShowTime()
    {
        if (time_text != null)
        {
            // The display rounds up: 0.2 seconds left shows 1, so 0 appears only when the time is
            // fully gone.
            time_text.text = ((int)System.Math.Ceiling(time_left)).ToString();
        }
    }

    public void Pause()
    {
        is_pause = true;
    }

    public void Resume()
    {
        is_pause = false;
    }

    //增加时间(秒)
    public void AddTime(float seconds)
    {
        // Adding time after zero restarts the countdown, since Update resumes once time_left is
        // positive again.
        time_left += seconds;
        ShowTime();
    }

    //时间是否用完
    public bool GetTimeUp()
    {
        return time_left <= 0;
    }
}
