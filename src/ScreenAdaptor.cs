/*
 * Scales and shifts this object so a design of _Original size fits the screen, and resizes _Rect
 * to cover the leftover area. Refersh runs once at Start, and ExecuteInEditMode makes it run in
 * the editor too.
 */
using UnityEngine;

/// <summary>
/// 屏幕适配 保留图片四方最大 图片溢出使用cameraclip遮罩
/// </summary>
[ExecuteInEditMode]
public class ScreenAdaptor : MonoBehaviour {

	public Vector2 _Original;
	public RectTransform _Rect;
	public bool isEnable = false;

	private Transform _myTransform;

	private void Start () {
		_myTransform = this.gameObject.transform;
		Refersh();
	}

	private void Refersh () {
        // A zero design dimension would make the ratios below divide by zero, so the method
        // returns without changing anything.
        if (_Rect == null||_Original.x==0||_Original.y==0) return;
		float ratioX = Screen.width / _Original.x;
		float ratioY = Screen.height / _Original.y;
	    float scale ,cutX , moveX, moveY ,fillHeight,fillWidth;
		if (isEnable) {
		    // Fits by the smaller ratio: a 1080x1920 design on a 720x1920 screen gives ratioX
		    // 0.667 and scale 0.667, so cutX is 0.333 and moveX is 0.333/2*720 = 120.
		    if (ratioX < ratioY) {
                scale = ratioX;
		        cutX = 1 - scale;
		        fillHeight = cutX*Screen.height;
                moveX = cutX / 2 * Screen.width;
                moveY = fillHeight / 2;
		        fillWidth = _Original.x - Screen.width;
		        fillHeight /=scale;
		    } else {
                scale = ratioY;
                cutX = 1 - scale;
                fillWidth = cutX * Screen.width;
                moveY = cutX / 2 * Screen.height;
                moveX = fillWidth / 2;
                fillWidth /= scale;
		        fillHeight = _Original.y - Screen.height;
		    }
		} else {
			scale = 1;
			moveX = 0;
			moveY = 0;
            fillWidth = 0;
            fillHeight = 0;
		}
		_myTransform.localScale = new Vector3(scale, scale, 1);
		_myTransform.localPosition = new Vector3(moveX, moveY, 0);
	    _Rect.sizeDelta=new Vector2(fillWidth,fillHeight);
	}
}
