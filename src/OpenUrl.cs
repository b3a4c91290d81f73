using UnityEngine;
/// <summary>
/// 控制URL 打开
/// </summary>
public class OpenUrl : MonoBehaviour {

    public string Url;
	// Use this for initialization
	void Start () {
        EventListener.Get(transform).SetEventListener(E_TouchType.OnClick, OnUrlClick);
	}

    void OnUrlClick(GameObject target, object eventData, object[] _params) {
        Application.OpenURL("http://"+Url);
    }
}
