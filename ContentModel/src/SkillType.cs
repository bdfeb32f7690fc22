/*
 * Four skill kinds stored as bytes 0 to 3; Default is 0, the default value.
 */
namespace ContentModel
{
    public enum SkillType : byte { Default = 0, Bond = 1, Patrol = 2, CardDraw = 3 }
}
