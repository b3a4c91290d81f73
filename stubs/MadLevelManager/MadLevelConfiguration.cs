// Small working replacement of the level manager plugin (MadLevelManager): the level list, read from Resources/MadLevelConfiguration.txt.
using System.Collections.Generic;
using UnityEngine;

namespace MadLevelManager
{
    public class MadLevelConfiguration
    {
        public class Level
        {
            public string name;
            public string arguments;
        }

        private static MadLevelConfiguration _active = null;

        // Levels in order; one a line in the text, `name` or `name arguments`.
        public List<Level> levels = new List<Level>();

        public static MadLevelConfiguration GetActive()
        {
            if (_active == null)
            {
                _active = new MadLevelConfiguration();
                TextAsset asset = Resources.Load<TextAsset>("MadLevelConfiguration");
                if (asset == null)
                {
                    Debug.LogError("MadLevelConfiguration not found in Resources");
                    return _active;
                }
                foreach (string raw in asset.text.Split('\n'))
                {
                    string line = raw.Trim();
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    int space = line.IndexOfAny(new char[] { ' ', '\t' });
                    Level level = new Level();
                    level.name = space < 0 ? line : line.Substring(0, space);
                    level.arguments = space < 0 ? "" : line.Substring(space + 1).Trim();
                    _active.levels.Add(level);
                }
            }
            return _active;
        }

        public int FindLevelIndex(string levelName)
        {
            return levels.FindIndex(l => l.name == levelName);
        }
    }
}
