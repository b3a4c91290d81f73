// Small working replacement of the level manager plugin (MadLevelManager): the profile backend over PlayerPrefs.
using UnityEngine;

namespace MadLevelManager
{
    public class MadLevelPlayerPrefsBackend : IMadLevelProfileBackend
    {
        private const string KeyPrefix = "MadLevelProfile_";

        public void Start()
        {
        }

        public string LoadProfile(string profileName)
        {
            string key = KeyPrefix + profileName;
            return PlayerPrefs.HasKey(key) ? PlayerPrefs.GetString(key) : "";
        }

        public void SaveProfile(string profileName, string value)
        {
            PlayerPrefs.SetString(KeyPrefix + profileName, value);
        }

        public void Flush()
        {
            PlayerPrefs.Save();
        }

        public bool CanWorkInEditMode()
        {
            return true;
        }
    }
}
