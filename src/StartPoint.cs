using UnityEngine;

/// <summary>
/// Moves this object's x to match Girl.Instance.girlPos. y is kept, and z becomes 0 because only
/// two coordinates are passed.
/// </summary>
public class StartPoint : MonoBehaviour {

    private float left = -360f;
    private float middle = -4f;
    private float right = 355f;

    private void Start()
    {
        if (Girl.Instance.girlPos==GirlPos.Left)
        {
            this.transform.localPosition = new Vector3(left, this.transform.localPosition.y);
        }
        else if (Girl.Instance.girlPos == GirlPos.Middle)
        {
            this.transform.localPosition = new Vector3(middle, this.transform.localPosition.y);
        }
        else if (Girl.Instance.girlPos == GirlPos.Right)
        {
            this.transform.localPosition = new Vector3(right, this.transform.localPosition.y);
        }

    }
}
