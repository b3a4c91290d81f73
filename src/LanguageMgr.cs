/*
 * Builds a key-to-text dictionary once, from the Resources text file named after the system
 * language. GetText then answers from that dictionary. When the file is missing, the dictionary
 * stays empty and every lookup returns null.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 多语言：读取 Resources/Language/系统语言 的 key=value 文本
/// </summary>
public class LanguageMgr
{
    private static LanguageMgr _instance = null;

    public static LanguageMgr Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new LanguageMgr();
            }
            return _instance;
        }
    }

    private Dictionary<string, string> text_dic = new Dictionary<string, string>();

    private LanguageMgr()
    {
        TextAsset asset = Resources.Load<TextAsset>("Language/" + Application.systemLanguage);
        if (asset == null)
        {
            Debug.LogError("Language file not found: Language/" + Application.systemLanguage);
            return;
        }
        foreach (string raw in asset.text.Split('\n'))
        {
            // Trim also strips a trailing "\r" from lines ending in "\r\n".
            string line = raw.Trim();
            int index = line.IndexOf('=');
            // A line without "=" or starting with it is skipped.
            if (index <= 0)
            {
                continue;
            }
            // Only the first "=" splits the line, so "start = Go = now" stores key "start" with
            // value "Go = now". A later duplicate key overwrites an earlier one.
            text_dic[line.Substring(0, index).Trim()] = line.Substring(index + 1).Trim();
        }
    }

    //没有这个key时返回null
    public string GetText(string key)
    {
        string value;
        if (key != null && text_dic.TryGetValue(key, out value))
        {
            return value;
        }
        return null;
    }
}
