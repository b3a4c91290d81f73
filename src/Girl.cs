/*
 * Places the girl at a per-level starting spot read from a JSON asset. On WalkToMailbox it walks
 * her along the level's path, plays the throw, flashes the open mailbox and starts the boy's run.
 * The position value from the asset (-1, 0 or 1) goes through SetGirlDir into girl_point, which
 * SetGirlPosition turns into an x coordinate, girlPos and facing. Awake does the placement and
 * Start fetches the animator and mailbox, so WalkToMailbox needs Start to have run first.
 */
using DG.Tweening;

using System;

using UnityEngine;

public class Girl : MonoBehaviour
{
    private static Girl _instance = null;
    public static Girl Instance
    {
        get
        {
            if (_instance == null)
            {
                GameObject obj = new GameObject();
                obj.name = "Girl";
                obj.AddComponent<Girl>();
                Debug.LogError("Girl Instance  is null，already created..");
            }
            return _instance;
        }
    }

    private void Awake()
    {
        _instance = this;
        InitGirl();
    }

    float time = 4f;
    float delayTime = 1f;// 男孩开始时的延迟时间

    public GirlPos girlPos;
    float left = -360,middle= -4,right = 355;


    Tweener walk_tweener;
    Vector3[] points;

    Animator animator;
    int girl_point;
    GameObject mail_box_open;

    public void WalkToMailbox(Action OnMoveComplete)
    {
        MainUIController.Instance.HideToolsPanel();
        GirlAniState(StringUtils.WALK);
        Vector3[] points = LevelVectoryManager.GetInstance().points;
        AudioController.Instance.SoundPlay("girl_walk", 2f);

        // Moves linearly through the points in local space over four seconds after a half-second
        // delay; auto-kill is off so the tween survives completion.
        walk_tweener = transform.DOLocalPath(points, time, PathType.Linear, PathMode.Full3D, 10).SetAutoKill(false).SetDelay(0.5f);
        walk_tweener.OnComplete(() =>
        {
            transform.rotation= Quaternion.Euler (new Vector3(0,0,0));
            GirlAniState(StringUtils.THROW);

            StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
            {
                AudioController.Instance.SoundPlay("throw_postcard", 2f);
                mail_box_open.SetActive(true);
            }, 0.3f));

            StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
            {
                mail_box_open.SetActive(false);
            }, 1f));

            StartCoroutine(DelayToInvoke.DelayToInvokeDo(() =>
            {
                Boy.Instance.Run(OnMoveComplete);
            }, delayTime));
        });
    }

    void InitGirl()
    {
        girl_pos_list = LevelSettingManager.Instance().AnalysisGirlPositionJson(MadLevelManager.MadLevel.currentLevelName,GirlAsset);
        int girl_pos = GetGirPos();
        SetGirlDir(girl_pos);
        SetGirlPosition();
    }

    private void Start()
    {
        animator = transform.GetComponent<Animator>();
        mail_box_open = transform.parent.GetComponent<Transform>("MailBox/Open").gameObject;
    }

    public void GirlAniState(string state)
    {
        if (animator != null)
        {
            animator.SetTrigger(state);
        }
        else
            Debug.LogError("animation is null");
    }

    void SetGirlPosition()
    {
        if (girl_point == StringUtils.GIRL_LEFT)
        {
            transform.localPosition = new Vector3(left, transform.localPosition.y);//      女孩在左边时候的x坐标
            girlPos = GirlPos.Left;
        }
        else if (girl_point == StringUtils.GIRL_MIDDLE)
        {
            transform.localPosition = new Vector3(middle, transform.localPosition.y);//      女孩在中间时候的x坐标
            girlPos = GirlPos.Middle;
        }
        else if (girl_point == StringUtils.GIRL_RIGHT)
        {
            girlPos = GirlPos.Right;          
            transform.localPosition = new Vector3(right, transform.localPosition.y);//      女孩在右边时候的x坐标
           
        }

        // If girl_point matched none of the three, the position is untouched and girlPos keeps its
        // earlier value, which still picks the facing; only Left is flipped 180 degrees about Y.
        if (girlPos ==GirlPos.Left)
        {
            transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
        }
        else
        {
            transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));
        }
    }

    int GIRL_LEFT = -1, GIRL_MIDDLE = 0, GIRL_RIGHT = 1;

    void SetGirlDir(int dir)
    {
        // A value outside -1..1, such as the -99 that GetGirPos returns for a missing list, leaves
        // girl_point unchanged.
        if (dir == GIRL_LEFT)//-1
        {
            girl_point = StringUtils.GIRL_LEFT;
        }
        if (dir == GIRL_MIDDLE)//0
        {
            girl_point = StringUtils.GIRL_MIDDLE;
        }
        if (dir == GIRL_RIGHT)//1
        {
            girl_point = StringUtils.GIRL_RIGHT;
        }
    }

    int[] girl_pos_list;
    public TextAsset GirlAsset;
   

	public int GetGirPos()
	{
		if (girl_pos_list != null)
			return girl_pos_list [0];
		else
			Debug.LogError ("女孩位置数组是空");
		// -99 marks a missing list; index 0 holds the girl's position and index 1 the mailbox's.
		return -99;
	}
	public int GetMailPos()
	{
		if (girl_pos_list != null)
			return girl_pos_list [1];
		else
			Debug.LogError ("邮箱位置数组是空");
		return -99;
	}

}
