using UnityEngine;
using UnityEngine.UI;
using MadLevelManager;

/// <summary>
/// Example script showing how can you load next level from current level.
/// </summary>
public class Test : MonoBehaviour {
    public InputField input_field;

    /// <summary>
    /// Reference to the "NEXT" button.
    /// </summary>
    public Button next;

    /// <summary>
    /// Loads the level typed into the input field when NEXT is clicked.
    /// </summary>
    void Awake() {
        // Loads the scene named "level_" plus the typed text, unchecked.
        next.onClick.AddListener( () => {
			string number = input_field.text;
            MadLevel.LoadLevelByName("level_"+number);
        });
    }

	// Update is called once per frame
	void Update () {
		// Only the keypad Enter key triggers this, not the main Return key.
		if(Input.GetKeyUp(KeyCode.KeypadEnter))
		{
			string number = input_field.text;
			MadLevel.LoadLevelByName("level_"+number);
		}
	}

    /// <summary>
    /// Load next level.
    /// </summary>
    public void LoadNext() {
        MadLevel.LoadNext();
    }

    /// <summary>
    /// Reload level [Just an extra].
    /// </summary>
    public void Reload() {
        MadLevel.ReloadCurrent();
    }

   public void MaxComplete()
    {
        MadlevelOption.GetInstance().LevelMaxComplete();
    }

    public void AddHammer()
    {
        // Adds 100 hammers for testing.
        MagicObjectController.GetInstance().AddHammerNum(100);
    }

}
