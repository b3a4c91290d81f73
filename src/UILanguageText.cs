/*
 * At Start, sets the sibling Text to the localized string for key, unless the key or the lookup
 * result is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class UILanguageText : MonoBehaviour {

	[SerializeField]
	string key;

	void Start () {
		if (string.IsNullOrEmpty (key) == false) {
			string s = LanguageMgr.Instance.GetText (key);
			if (string.IsNullOrEmpty (s) == false)
				this.GetComponent<Text>().text = s;
		}
	}
}
