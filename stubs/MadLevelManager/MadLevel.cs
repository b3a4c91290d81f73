// Small working replacement of the level manager plugin (MadLevelManager): loading levels in configuration order.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace MadLevelManager
{
    public static class MadLevel
    {
        public static string currentLevelName
        {
            get { return SceneManager.GetActiveScene().name; }
        }

        // The arguments of the current level, null when it is not in the configuration.
        public static string arguments
        {
            get
            {
                List<MadLevelConfiguration.Level> levels = MadLevelConfiguration.GetActive().levels;
                int index = MadLevelConfiguration.GetActive().FindLevelIndex(currentLevelName);
                return index < 0 ? null : levels[index].arguments;
            }
        }

        public static void LoadLevelByName(string levelName)
        {
            if (MadLevelConfiguration.GetActive().FindLevelIndex(levelName) < 0)
            {
                Debug.LogError("Level not found in the configuration: " + levelName);
                return;
            }
            SceneManager.LoadScene(levelName);
        }

        public static void ReloadCurrent()
        {
            SceneManager.LoadScene(currentLevelName);
        }

        public static void LoadNext()
        {
            LoadByOffset(1);
        }

        public static void LoadPrevious()
        {
            LoadByOffset(-1);
        }

        // The first level with arguments that is still locked, or null when all are unlocked.
        public static string FindFirstLockedLevelName()
        {
            foreach (MadLevelConfiguration.Level level in MadLevelConfiguration.GetActive().levels)
            {
                if (!string.IsNullOrEmpty(level.arguments) && MadLevelProfile.IsLocked(level.name))
                {
                    return level.name;
                }
            }
            return null;
        }

        // Nothing happens past either end of the configuration.
        private static void LoadByOffset(int offset)
        {
            List<MadLevelConfiguration.Level> levels = MadLevelConfiguration.GetActive().levels;
            int index = MadLevelConfiguration.GetActive().FindLevelIndex(currentLevelName);
            if (index < 0 || index + offset < 0 || index + offset >= levels.Count)
            {
                return;
            }
            SceneManager.LoadScene(levels[index + offset].name);
        }
    }
}
