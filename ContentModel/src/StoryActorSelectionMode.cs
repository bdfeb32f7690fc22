/*
 * Two selection modes: Random is 0 and the default, Selection is 1.
 */
namespace ContentModel
{
    public enum StoryActorSelectionMode : byte { Random = 0, Selection = 1 }
}
