// Small working replacement of the level manager plugin (MadLevelManager): lock state of the levels; every level starts locked.
using System.Collections.Generic;

namespace MadLevelManager
{
    public static class MadLevelProfile
    {
        private const string ProfileName = "default";
        private static IMadLevelProfileBackend _backend = null;

        private static IMadLevelProfileBackend Backend
        {
            get
            {
                if (_backend == null)
                {
                    _backend = new MadLevelPlayerPrefsBackend();
                    _backend.Start();
                }
                return _backend;
            }
        }

        public static bool IsLocked(string levelName)
        {
            return !UnlockedLevels().Contains(levelName);
        }

        public static void SetLocked(string levelName, bool locked)
        {
            List<string> unlocked = UnlockedLevels();
            unlocked.Remove(levelName);
            if (!locked)
            {
                unlocked.Add(levelName);
            }
            Backend.SaveProfile(ProfileName, string.Join(",", unlocked));
            Backend.Flush();
        }

        // The profile is the comma-separated names of the unlocked levels.
        private static List<string> UnlockedLevels()
        {
            string value = Backend.LoadProfile(ProfileName);
            return new List<string>(value.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
