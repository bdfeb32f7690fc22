/*
 * Five levels stored as bytes 0 to 4, rising with the ranges their names give.
 */
namespace ContentModel
{
    public enum RumorSkillLevel : byte { From0To2 = 0, From3To5 = 1, From6To8 = 2, From9To10 = 3, MoreThen10 = 4}
}
