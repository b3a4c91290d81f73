/*
 * Checks the level select scene: the picker's play and home art follows where a drag stops, the
 * home and play buttons change scene, and the level icons take season textures and click.
 * PlayTexture reads the name of the play button's current texture.
 */
using MadLevelManager;
using Xunit;

public class SelectSceneTests : GameTest
{
    static string PlayTexture()
    {
        MadSprite play = Get<MadSprite>("PlayAnchor/Play");
        return play.texture.name;
    }

    [Fact]
    public void PickerArtFollowsTheDragStop()
    {
        Start("Select");
        Run("wait 0.1");
        Assert.Equal("spring_play", PlayTexture());
        Run("drag Draggable -300 0");
        Assert.Equal("spring_play", PlayTexture());
        // The art changes only where the drag stops: after the first drag it is still spring,
        // after the second it is autumn.
        Run("drag Draggable -300 0");
        Assert.Equal("auctum_play", PlayTexture());
        Assert.Equal("auctum_home", Get<MadSprite>("HomeAnchor/Home").texture.name);
        Run("drag Draggable -300 0");
        // Winter uses separate play and home objects, so the normal play button is hidden until a
        // drag leaves winter.
        Assert.False(Active("PlayAnchor/Play"));
        Assert.True(Active("winter_play"));
        Assert.True(Active("winter_home"));
        Run("drag Draggable 300 0");
        Assert.True(Active("PlayAnchor/Play"));
        Assert.False(Active("winter_play"));
    }

    [Fact]
    public void HomeOpensStart()
    {
        Start("Select");
        Run("click HomeAnchor/Home");
        Assert.Equal("Start", Scene);
    }

    [Fact]
    public void PlayOpensTheFirstLevelNotYetDone()
    {
        MadLevelProfile.SetLocked("level_01", false);
        MadLevelProfile.SetLocked("level_02", false);
        Start("Select");
        Run("click PlayAnchor/Play");
        // Levels 01 and 02 are done, so play opens level_03.
        Assert.Equal("level_03", Scene);
    }

    [Fact]
    public void LevelIconsTakeTheirSeasonTexturesAndClick()
    {
        Start("Select");
        Run("wait 0.1");
        // Level 40 is in summer and has no letter texture; 41–60 use the autumn one and 61 the
        // winter one.
        Assert.Null(Get<MadLevelIcon>("level_40").texture);
        Assert.Equal("icon_auctom_letter", Get<MadLevelIcon>("level_41").texture.name);
        Assert.Equal("icon_auctom_letter", Get<MadLevelIcon>("level_60").texture.name);
        Assert.Equal("icon_winter_letter", Get<MadLevelIcon>("level_61").texture.name);
        Printed();
        Run("click level_05");
        Assert.Contains("[sound] click", Printed());
    }
}
