/*
 * Parses a level json with LitJson into a LevelSetting or GirlLevelSetting on every call. It then
 * reads the int array from the property whose name equals the level name, by reflection.
 */
using System.Reflection;
using LitJson;
using UnityEngine;

/// <summary>
/// 解析关卡配置json，返回名为 levelName 的属性的数组
/// </summary>
public class LevelSettingManager
{
    private static LevelSettingManager instance = null;

    public static LevelSettingManager Instance()
    {
        if (instance == null)
        {
            instance = new LevelSettingManager();
        }
        return instance;
    }

    //关卡方块数据
    public int[] AnalysislevelSettingJson(string levelName, TextAsset asset)
    {
        LevelSetting setting = JsonMapper.ToObject<LevelSetting>(asset.text);
        return GetLevelArray(setting, levelName);
    }

    //女孩和邮箱的位置数据
    public int[] AnalysisGirlPositionJson(string levelName, TextAsset asset)
    {
        GirlLevelSetting setting = JsonMapper.ToObject<GirlLevelSetting>(asset.text);
        return GetLevelArray(setting, levelName);
    }

    // null when the level has no property (or no entry in the json).
    private int[] GetLevelArray(object setting, string levelName)
    {
        // The name must match a property exactly, such as "level_01".
        PropertyInfo property = setting.GetType().GetProperty(levelName);
        if (property == null)
        {
            return null;
        }
        // A property of another type also yields null.
        return property.GetValue(setting, null) as int[];
    }
}
