/*
 * Two actor roles stored as bytes: Master is 0 and the default, Slave is 1.
 */
namespace ContentModel
{
    public enum StoryActorType : byte { Master = 0, Slave = 1 }
}
