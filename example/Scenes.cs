// The engine's part for the example: builds each scene the scripts look up by path (the editor's scene files) and the block prefab.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using MadLevelManager;

public static class Scenes
{
    /// <summary>
    /// C is the prefix shared by every UI path under a root that UIRoot built.
    /// </summary>
    const string C = "UICamera/ScreenAdaptor/Canvas/Container/";
    /// <summary>
    /// Make, Add, Label, SoundButton and Win all resolve paths against root. Each builder replaces
    /// root first, so helper calls always land in whatever was built last.
    /// </summary>
    static Transform root;

    /// <summary>Set when a scene was built; its Start calls come with the next frame.</summary>
    public static bool Fresh;

    /// <summary>Engine.SceneBuilder (the engine prints the load): Start, Select or level_01..level_80.</summary>
    public static void Build(string name)
    {
        // Fresh is set even for an unknown name, so Player still steps one frame before the next
        // command.
        Fresh = true;
        if (name == "Start") StartScene();
        else if (name == "Select") SelectScene();
        else if (name.StartsWith("level_")) LevelScene(name);
        else Console.WriteLine("[scene] no scene named " + name);
    }

    /// <summary>Prefabs/block: BlockScript with "sprite" (Image, TileSprite) and "ding" (inactive).</summary>
    public static void BlockPrefab()
    {
        // The block prefab becomes the current root, so the helper calls that follow build its
        // children.
        root = new GameObject("block").transform;
        ((RectTransform)root).sizeDelta = new Vector2(356, 356);
        root.gameObject.AddComponent<BlockScript>();
        // Add finds no "sprite" child, so it creates one with an Image, and TileSprite is added
        // beside that Image.
        Add<Image>("sprite").gameObject.AddComponent<TileSprite>();
        Make("ding").SetActive(false);
        // The block is registered with Resources under "Prefabs/block" once all its children
        // exist.
        Resources.Register("Prefabs/block", root.gameObject);
    }

    static void StartScene()
    {
        // UIRoot replaces root, so the C paths below resolve inside this scene.
        GameObject r = UIRoot("Start");
        r.AddComponent<LoadUI>();
        r.AddComponent<StartUI>();
        // The panel waits off-screen on the left with the loading bar showing through it.
        Make(C + "Panel", -1080, 0);
        // load_panel sits at +1080 inside a Panel placed at -1080, which puts it at x 0 relative
        // to Container.
        Make(C + "Panel/load_panel", 1080, 0);
        Add<Slider>(C + "Panel/load_panel/load_slider", 0, -600);
        Label(C + "Panel/load_panel/start_button", "START", null, 0, -400);
        // SoundButton adds a Button, a UIPlaySound using the click clip, and an uppercase label
        // keyed by key: "play" shows "PLAY".
        SoundButton(C + "UIPanel/Play", "play", 0, -200);
        SoundButton(C + "UIPanel/Gift", "gift", 0, -450);
        Make(C + "Mask");
        Make(C + "mask_bg");
        // Win leaves the panel inactive. Transform.Find also finds inactive children, so later
        // paths under it reuse the panel instead of duplicating it.
        Win(C + "award_panel");
        Label(C + "award_panel/label", "Reward", "award", 0, 200);
        Make(C + "award_panel/award_fail_tip", 0, 80);
        Make(C + "award_panel/award_succ_tip", 0, 80);
        Label(C + "award_panel/Text", "0", null, 0, -80);
        Win(C + "net_panel");
        Label(C + "net_panel/label", "No network connection", "no_network");
        Label(C + "link", "example.com", null, 0, -900).gameObject.AddComponent<OpenUrl>().Url = "example.com";
    }

    static void SelectScene()
    {
        // Select gets no UIRoot, so its paths are relative to the Select object and carry no C
        // prefix.
        root = new GameObject("Select").transform;
        root.gameObject.AddComponent<SelectUI>();
        // The drag-stop count of 4 matches the four pages built below.
        Add<MadDragStopDraggable>("Panel/Grid Layout/Draggable").dragStopCount = 4;
        MadLevelConfiguration config = MadLevelConfiguration.GetActive();
        for (int p = 0; p < 4; p++)
        {
            string page = "Panel/Grid Layout/Draggable/Page0" + (p + 1);
            // Pages sit at x 0, 1080, 2160 and 3240.
            Make(page, p * 1080, 0);
            for (int i = 0; i < 20; i++)
            {
                // Levels are numbered 1 to 80 across the pages: page index 1 with icon 0 gives n
                // 21, which looks up "level_21".
                int n = p * 20 + i + 1;
                MadLevelConfiguration.Level level = config.levels[config.FindLevelIndex("level_" + n.ToString("00"))];
                // Icons form 4 columns by 5 rows. Icon 5 lands at x -300 + 1 * 200 = -100 and y
                // 500 - 1 * 250 = 250.
                GameObject icon = Make(page + "/" + level.name, -300 + i % 4 * 200, 500 - i / 4 * 250);
                icon.AddComponent<MadLevelIcon>().level = level;
                icon.AddComponent<LevelIconItem>();
            }
        }
        Add<MadSprite>("Panel/Grid Layout/SelectTitleAnchor/select_level", 0, 800);
        // The normal and winter variants of the Play and Home sprites share positions.
        Add<MadSprite>("Panel/Grid Layout/PlayAnchor/Play", 250, -800);
        Add<MadSprite>("Panel/Grid Layout/PlayAnchor/winter_play", 250, -800);
        Add<MadSprite>("Panel/Grid Layout/HomeAnchor/Home", -250, -800);
        Add<MadSprite>("Panel/Grid Layout/HomeAnchor/winter_home", -250, -800);
    }

    static void LevelScene(string name)
    {
        GameObject r = UIRoot(name);
        r.AddComponent<GameWinController>();
        r.AddComponent<GameLogicController>().MapAsset = Resources.Load<TextAsset>("Config/LevelSetting");
        r.AddComponent<MainUIController>();

        // The background gets an Image, then an UpdateSeasonSprite holding one sprite name per
        // season.
        UpdateSeasonSprite bg = Add<Image>(C + "Background").gameObject.AddComponent<UpdateSeasonSprite>();
        bg.SpringSprite = "bg_spring"; bg.SummerSprite = "bg_summer"; bg.AutumnSprite = "bg_autumn"; bg.WinterSprite = "bg_winter";

        // Board cells at x -362/-2/358, y 362/2/-358; the girl below the board, the mailbox and the boy above it.
        Make(C + "Logics/MaskPanel").transform.localScale = Vector3.zero;
        Make(C + "Logics/TileObjects");
        // The girl and the StartPoint share the position (-4, -640).
        Girl girl = Add<Girl>(C + "Logics/Girl", -4, -640);
        girl.GirlAsset = Resources.Load<TextAsset>("Config/GirlLevelSetting");
        girl.gameObject.AddComponent<Animator>();
        // Each cap is named from its lowercased season, cap_spring through cap_winter, and sits at
        // (0, 120) under the girl.
        foreach (Season s in new[] { Season.Spring, Season.Summer, Season.Autumn, Season.Winter })
            Add<Cap>(C + "Logics/Girl/cap_" + s.ToString().ToLower(), 0, 120).Season = s;
        Add<MailBox>(C + "Logics/MailBox", -192, 638);
        // The open mailbox starts hidden.
        Make(C + "Logics/MailBox/Open").SetActive(false);
        Add<Boy>(C + "Logics/Boy", 300, 638).gameObject.AddComponent<Animator>();
        Make(C + "Logics/Boy/wheelpic");
        Make(C + "Logics/Boy/wheel").SetActive(false);
        Make(C + "Logics/Boy/line");
        Add<StartPoint>(C + "Logics/StartPoint", -4, -640);

        string b = C + "BottomUI/Background/";
        // Make places only the last object of a path, so intermediate objects such as Background
        // keep their default position. Reload therefore ends at (-260, -860) relative to
        // Container.
        Make(C + "BottomUI", 0, -860);
        Make(b + "BackToSelect", -420, 0);
        Make(b + "Reload", -260, 0);
        Make(b + "Pause", -100, 0);
        Make(b + "Level", 80, 0);
        Label(b + "Level/Text", "", null);
        // The Text is added before the countdown, so TimerCountDown's Awake, which reads it, finds
        // it on the same object.
        Make(b + "Time", 260, 0).AddComponent<Text>();
        // limitSeconds is private, so Set writes it by reflection.
        Set(Add<TimerCountDown>(b + "Time"), "limitSeconds", 120f);
        Make(C + "BottomUI/ToolsUI", 420, 0);
        Make(C + "BottomUI/ToolsUI/tools_button");
        // The tool menu starts hidden. Its trophy, hammer and clock stack at y 0, 150 and 300.
        Make(C + "BottomUI/ToolsUI/background", 0, 200).SetActive(false);
        Make(C + "BottomUI/ToolsUI/background/trophy", 0, 0);
        Make(C + "BottomUI/ToolsUI/background/hammer", 0, 150);
        Make(C + "BottomUI/ToolsUI/background/hammer/circle");
        Make(C + "BottomUI/ToolsUI/background/clock", 0, 300);

        // Windows given a delay of 1.5 close by themselves.
        Win(C + "ToolsTipPanel/clock_window", 1.5f);
        Label(C + "ToolsTipPanel/clock_window/label", "+60 seconds", "clock_tip");
        Win(C + "ToolsTipPanel/hammer_window", 1.5f);
        Label(C + "ToolsTipPanel/hammer_window/label", "Tap a tile to break it", "hammer_tip");

        string res = C + "ResultPanel/";
        Win(res + "Letter");
        Make(res + "Letter/open", 0, -300);
        for (int i = 1; i <= 3; i++)
            Add<StarLetter>(res + "Letter/star_" + i, -200 + (i - 1) * 200, 300).transform.localScale = Vector3.zero;
        Add<Image>(res + "Letter/content").gameObject.AddComponent<Content>();
        // The Dialog object gets a Window, then an Image, then the Dialog component; Add reuses
        // the object that Win made.
        Win(res + "Dialog").gameObject.AddComponent<Image>();
        Dialog dialog = Add<Dialog>(res + "Dialog");
        dialog.window_bg_boy = Resources.Load<Sprite>("Imgs/ui/window_bg_boy");
        dialog.window_bg_girl = Resources.Load<Sprite>("Imgs/ui/window_bg_girl");
        Make(res + "Dialog/BackToSelect", -300, -300);
        Label(res + "Dialog/BackToSelect/label", "BACK", "back");
        Make(res + "Dialog/reload_button", 0, -300);
        Label(res + "Dialog/reload_button/label", "RELOAD", "reload");
        Make(res + "Dialog/next_button", 300, -300);
        Label(res + "Dialog/next_button/label", "NEXT", "next");
        // The name mian_button must stay as written, since Find matches whole names.
        Add<Image>(res + "Dialog/mian_button", 0, 250);
        Win(res + "NetPanel", 1.5f);
        Label(res + "NetPanel/label", "No network connection", "no_network");

        Win(C + "PausePanel");
        Label(C + "PausePanel/label", "PAUSED", "pause", 0, 100);
        Make(C + "PausePanel/close", 0, -200);
        Win(C + "FailPanel/NoLetter");
        Make(C + "FailPanel/NoLetter/home", -150, -200);
        Make(C + "FailPanel/NoLetter/reload", 150, -200);

        // Make leaves AwardPanel active, unlike the panels created through Win.
        Make(C + "AwardPanel");
        Label(C + "AwardPanel/label", "Reward", "award", 0, 400);
        Make(C + "AwardPanel/Mail");
        Add<Image>(C + "AwardPanel/Panel/clock", -250, 0);
        Add<Image>(C + "AwardPanel/Panel/hammer", 0, 0);
        Add<Image>(C + "AwardPanel/Panel/trophy", 250, 0);
        Make(C + "AwardPanel/close", 0, -400);

        Add<TipsPanel>(C + "TipsPanel");
        // The story images sit at x 1080 and y 200, -200 and -600.
        for (int i = 1; i <= 3; i++)
            Add<Image>(C + "TipsPanel/story/img0" + i, 1080, 600 - i * 400);
        Make(C + "TipsPanel/story/storyClose", 0, -1100);
        Label(C + "TipsPanel/story/storyClose/label", "CLOSE", "story_close");

        // The test panel; its buttons are wired as in the inspector.
        Test test = Add<Test>(C + "Test", 0, 900);
        // These fields are set by hand on the Test component because nothing else fills them.
        test.input_field = Add<InputField>(C + "Test/InputField", -300, 0);
        test.next = Add<Button>(C + "Test/next", -100, 0);
        Label(C + "Test/next/label", "NEXT", "next");
        Add<Button>(C + "Test/load_next", 50, 0).onClick.AddListener(test.LoadNext);
        Add<Button>(C + "Test/reload", 150, 0).onClick.AddListener(test.Reload);
        Add<Button>(C + "Test/complete", 250, 0).onClick.AddListener(test.MaxComplete);
        Add<Button>(C + "Test/add_hammer", 350, 0).onClick.AddListener(test.AddHammer);
    }

    /// <summary>A root holding UICamera/ScreenAdaptor/Canvas/Container, the adaptor fitting 1080x1920 to the screen.</summary>
    static GameObject UIRoot(string name)
    {
        // The root is replaced first, so the following Make calls build under this scene.
        root = new GameObject(name).transform;
        GameObject canvas = Make("UICamera/ScreenAdaptor/Canvas");
        // Make created the ScreenAdaptor on the way to Canvas, so Find here returns it.
        ScreenAdaptor fit = root.Find("UICamera/ScreenAdaptor").gameObject.AddComponent<ScreenAdaptor>();
        fit._Original = new Vector2(1080, 1920);
        fit._Rect = (RectTransform)canvas.transform;
        fit.isEnable = true;
        // TrimEnd removes the trailing slash, so Make creates Container itself.
        Make(C.TrimEnd('/'));
        return root.gameObject;
    }

    /// <summary>Creates the missing objects of a path under the root and places the last one.</summary>
    static GameObject Make(string path, float x = 0, float y = 0)
    {
        // Each part is looked up among the current object's children and created only if missing.
        // Make("A/B", 5, 0) with A already present creates only B.
        Transform t = root;
        foreach (string part in path.Split('/'))
        {
            Transform child = t.Find(part);
            if (child == null)
            {
                child = new GameObject(part).transform;
                child.SetParent(t);
            }
            t = child;
        }
        // The last object is positioned even when it already existed, so calling Make again moves
        // it.
        t.localPosition = new Vector3(x, y, 0);
        return t.gameObject;
    }

    static T Add<T>(string path, float x = 0, float y = 0) where T : Component
    {
        Transform t = root.Find(path);
        // x and y apply only when the object is created. An existing object keeps its position and
        // simply gains the component.
        return (t != null ? t.gameObject : Make(path, x, y)).AddComponent<T>();
    }

    static Text Label(string path, string text, string key, float x = 0, float y = 0)
    {
        Text label = Add<Text>(path, x, y);
        label.text = text;
        // With a null key the label keeps its fixed text. Otherwise a UILanguageText is attached
        // and its key is set by reflection.
        if (key != null)
            Set(label.gameObject.AddComponent<UILanguageText>(), "key", key);
        return label;
    }

    static void SoundButton(string path, string key, float x, float y)
    {
        Add<Button>(path, x, y).gameObject.AddComponent<UIPlaySound>().audioClip = Resources.Load<AudioClip>("Audio/click");
        Label(path + "/label", key.ToUpper(), key);
    }

    /// <summary>A hidden Window; a delay makes it close by itself.</summary>
    static Window Win(string path, float autoHideDelay = 0)
    {
        Window w = Add<Window>(path);
        // A delay of zero or less leaves the Window's own default in place.
        if (autoHideDelay > 0)
            Set(w, "autoHideDelay", autoHideDelay);
        // The window is deactivated only after its component is added.
        w.gameObject.SetActive(false);
        return w;
    }

    static T Set<T>(T target, string field, object value)
    {
        // The lookup is by name on T and includes non-public instance fields, so private
        // serialized fields such as limitSeconds can be written.
        typeof(T).GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(target, value);
        return target;
    }
}
