/*
 * Two link modes: Random is 0 and the default, Manual is 1.
 */
namespace ContentModel
{
    public enum StoryActorLinkType : byte { Random = 0, Manual = 1 }
}
