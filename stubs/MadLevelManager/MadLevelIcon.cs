// Small working replacement of the level manager plugin (MadLevelManager): a level's icon on the select screen.
namespace MadLevelManager
{
    public class MadLevelIcon : MadSprite
    {
        public MadLevelConfiguration.Level level;
    }
}
