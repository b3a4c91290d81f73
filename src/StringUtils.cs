/*
 * Shared values for the game: scene names and indices, level name strings level_01 to level_80,
 * grid sizes, animation names, resource keys and audio clip names. Nothing here computes anything;
 * callers only read these members. The const members are fixed at compile time, while the plain
 * static fields can be reassigned at runtime by any code, and every reader then sees the new
 * value.
 */
using UnityEngine;


public class StringUtils{
    /// <summary>
    /// A static string with no initializer, so it is null until some other code assigns it.
    /// </summary>
    public static string IS_NEW_APP;

    /// <summary>
    /// Both scene indices start at 0 unless assigned, unlike START_SCENE, which is initialized to
    /// 1.
    /// </summary>
    public static int SPLASH_SCENE;
    public static int MAIN_SCENE;

    /// <summary>
    /// TileWidth is a mutable static float, so a change made at runtime is seen by every reader.
    /// </summary>
    public static float TileWidth = 356;

    /// <summary>
    /// Being const, ROW_SIZE and COL_SIZE are baked into each place that uses them when the code is
    /// compiled.
    /// </summary>
    public const int ROW_SIZE = 3;

    public const int COL_SIZE = 3; 

    /// <summary>
    /// These reference screen widths are stored as float, so dividing by them gives a fractional
    /// result rather than integer division.
    /// </summary>
    public const float MI4_SCREEN_WIDTH = 1080;
    public const float IPHONE6_SCREEN_WIDTH = 750;
    public const float IPHONE5_SCREEN_WIDTH = 640;

   #region  level name
    /// <summary>
    /// Each value equals its constant's name, with two-digit zero padding, so level 5 is "level_05"
    /// and level 80 is "level_80".
    /// </summary>
    public const string level_01 = "level_01";
    public const string level_02 = "level_02";
    public const string level_03 = "level_03";
    public const string level_04 = "level_04";
    public const string level_05 = "level_05";
    public const string level_06 = "level_06";
    public const string level_07 = "level_07";
    public const string level_08 = "level_08";
    public const string level_09 = "level_09";
    public const string level_10 = "level_10";
    public const string level_11 = "level_11";
    public const string level_12 = "level_12";
    public const string level_13 = "level_13";
    public const string level_14 = "level_14";
    public const string level_15 = "level_15";
    public const string level_16 = "level_16";
    public const string level_17 = "level_17";
    public const string level_18 = "level_18";
    public const string level_19 = "level_19";
    public const string level_20 = "level_20";
    public const string level_21 = "level_21";
    public const string level_22 = "level_22";
    public const string level_23 = "level_23";
    public const string level_24 = "level_24";
    public const string level_25 = "level_25";
    public const string level_26 = "level_26";
    public const string level_27 = "level_27";
    public const string level_28 = "level_28";
    public const string level_29 = "level_29";
    public const string level_30 = "level_30";
    public const string level_31 = "level_31";
    public const string level_32 = "level_32";
    public const string level_33 = "level_33";
    public const string level_34 = "level_34";
    public const string level_35 = "level_35";
    public const string level_36 = "level_36";
    public const string level_37 = "level_37";
    public const string level_38 = "level_38";
    public const string level_39 = "level_39";
    public const string level_40 = "level_40";
    public const string level_41 = "level_41";
    public const string level_42 = "level_42";
    public const string level_43 = "level_43";
    public const string level_44 = "level_44";
    public const string level_45 = "level_45";
    public const string level_46 = "level_46";
    public const string level_47 = "level_47";
    public const string level_48 = "level_48";
    public const string level_49 = "level_49";
    public const string level_50 = "level_50";
    public const string level_51 = "level_51";  
    public const string level_52 = "level_52";
    public const string level_53 = "level_53";
    public const string level_54 = "level_54";
    public const string level_55 = "level_55";
    public const string level_56 = "level_56";
    public const string level_57 = "level_57";
    public const string level_58 = "level_58";
    public const string level_59 = "level_59";
    public const string level_60 = "level_60";
    public const string level_61 = "level_61";
    public const string level_62 = "level_62";
    public const string level_63 = "level_63";
    public const string level_64 = "level_64";
    public const string level_65 = "level_65";
    public const string level_66 = "level_66";
    public const string level_67 = "level_67";
    public const string level_68 = "level_68";
    public const string level_69 = "level_69";
    public const string level_70 = "level_70";    
    public const string level_71 = "level_71";
    public const string level_72 = "level_72";
    public const string level_73 = "level_73";
    public const string level_74 = "level_74";
    public const string level_75 = "level_75";
    public const string level_76 = "level_76";
    public const string level_77 = "level_77";
    public const string level_78 = "level_78";
    public const string level_79 = "level_79";
    public const string level_80 = "level_80";
   #endregion 


  /// <summary>
  /// START_SCENE is a mutable static initialized to 1, while the scene name strings below are
  /// const.
  /// </summary>
  public static int START_SCENE = 1; 
 

    /// <summary>
    /// STEP_NUM is a compile-time constant of 5.
    /// </summary>
    public const int STEP_NUM = 5;

    //**********SceneName*******//

    public const string SelectScene = "Select";
    /// <summary>
    /// Scene names are plain strings, so a misspelling here would fail only at runtime, because the
    /// compiler does not check them.
    /// </summary>
    public const string SplashScene = "Splash";
    public const string StartScene = "Start";

    /// <summary>
    /// These three names are static but neither const nor readonly, so any code can overwrite them
    /// and affect every later reader.
    /// </summary>
    public static string THROW = "throw";
    public static string WALK = "walk";
    public static string IDLE = "idle";

    //*****Girl Sex*******//

    public const int GIRL_LEFT = 1;
    /// <summary>
    /// With GIRL_LEFT above, the three values are 1, 2 and 3; none is 0, so an int field left at
    /// its default never matches any of them.
    /// </summary>
    public const int GIRL_RIGHT = 2;
    public const int GIRL_MIDDLE = 3;

    //*****go Page*********//

    public const string PAGE_01 = "Page01";
    /// <summary>
    /// Page names run from "Page01" to "Page04", with the same zero-padded numbering as the level
    /// names.
    /// </summary>
    public const string PAGE_02 = "Page02";
    public const string PAGE_03 = "Page03";
    public const string PAGE_04 = "Page04";

    //*****Star*********//
    public const string Star_1 = "star_1";
    /// <summary>
    /// The star keys are lowercase strings, "star_1" to "star_3", which differ in case from the
    /// constant names.
    /// </summary>
    public const string Star_2 = "star_2";
    public const string Star_3 = "star_3";

    //***** limit *******////
    public const string clock_num = "t1";
    /// <summary>
    /// The values "t1" to "t3" do not echo the constant names, so code should refer to them through
    /// the constants rather than the raw strings.
    /// </summary>
    public const string hammer_num = "t2";
    public const string trophy_num= "t3";

    //******Resources*******//
    //bg
    public const string AUDIO_BGM_BEGIN = "bg_music_begin";
    /// <summary>
    /// The background music names cover each of the four seasons, plus a separate "begin" track.
    /// </summary>
    public const string AUDIO_BGM_SPRING = "bg_music_spring";
    public const string AUDIO_BGM_SUMMER = "bg_music_summer";
    public const string AUDIO_BGM_AUTUMN = "bg_music_autumn";
    public const string AUDIO_BGM_WINTER = "bg_music_winter";
    
   

    //sound
    public const string AUDIO_ADD_TIME = "add_time";
    /// <summary>
    /// The sound effect names below are the strings passed where a clip is chosen by name.
    /// </summary>
    public const string AUDIO_BLOCK = "block";
    /// <summary>
    /// LevelIconItem passes AUDIO_CLICK to AudioController.Instance.SoundPlay on each icon tap.
    /// </summary>
    public const string AUDIO_CLICK = "click";
    public const string AUDIO_GET_AWARD = "get_award";
    public const string AUDIO_HAMMER_READY = "hammer_ready";
    public const string AUDIO_HAMMER_BOOM = "hammer_boom";
    public const string AUDIO_LOST = "lost";
    public const string AUDIO_WIN = "win";
    public const string AUDIO_GIRL_WALK= "girl_walk";
    /// <summary>
    /// This value is "boyling", which does not follow the constant's wording, so search by the
    /// value when tracing where the clip is used.
    /// </summary>
    public const string AUDIO_BOY_WALK = "boyling";
    /// <summary>
    /// Like AUDIO_BOY_WALK, this value, "throw_postcard", differs from its constant's name.
    /// </summary>
    public const string AUDIO_GIRL_THROW = "throw_postcard";
}
