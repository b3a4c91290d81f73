/*
 * Places the mailbox at one of three fixed local x positions, chosen once in Start from the girl's
 * mail position.
 */
using UnityEngine;

public class MailBox : MonoBehaviour {

   

    private int MAILBOX_LEFT = -1;
    /// <summary>
    /// Left unassigned, so it is 0; SetMailPos maps -1, 0 and 1 to left, middle and right.
    /// </summary>
    private int MAILBOX_MIDDLE;
    private int MAILBOX_RIGHT = 1;

    private float left_pos = -454;
    private float middle_pos = -192;
    private float right_pos = 167;
    private void Awake()
    {
        
    }
    void Start () {
        Init();
    }
    void Init()
    {
        int girlPos = Girl.Instance.GetMailPos();
        SetMailPos(girlPos);
    }
    /// <summary>
    /// Any other value leaves the position unchanged. The new Vector3 keeps y and sets z to 0.
    /// </summary>
    void SetMailPos(int dir)
    {
        if (dir == MAILBOX_LEFT)
        {
            transform.localPosition = new Vector3(left_pos, transform.localPosition.y);
        }

		if (dir == MAILBOX_MIDDLE)
		{
			transform.localPosition = new Vector3(middle_pos, transform.localPosition.y);
		}

        if (dir == MAILBOX_RIGHT)
        {
           transform.localPosition = new Vector3(right_pos, transform.localPosition.y);
        }
    }

}
