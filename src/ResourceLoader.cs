/*
 * Loads every sprite or texture under three Resources folders into dictionaries keyed by asset
 * name. An asset with the same name as an earlier one replaces it.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 资源加载：方块图片、UI图片、选关贴图，按名字存入字典
/// </summary>
public class ResourceLoader
{
    private static ResourceLoader instance = null;

    public Dictionary<string, Sprite> blocks_dic = new Dictionary<string, Sprite>();
    public Dictionary<string, Sprite> ui_dic = new Dictionary<string, Sprite>();
    public Dictionary<string, Texture2D> select_dic = new Dictionary<string, Texture2D>();

    public static ResourceLoader GetInstance()
    {
        if (instance == null)
        {
            instance = new ResourceLoader();
        }
        return instance;
    }

    // dic[item.name] = item, so loading again in another scene just replaces the entries.
    public void LoadBlocksSprites()
    {
        foreach (Sprite item in Resources.LoadAll<Sprite>("Imgs/blocks"))
        {
            blocks_dic[item.name] = item;
        }
    }

    public void LoadUISprites()
    {
        foreach (Sprite item in Resources.LoadAll<Sprite>("Imgs/ui"))
        {
            ui_dic[item.name] = item;
        }
    }

    public void LoadSelectTexture()
    {
        foreach (Texture2D item in Resources.LoadAll<Texture2D>("Imgs/select"))
        {
            select_dic[item.name] = item;
        }
    }
}
