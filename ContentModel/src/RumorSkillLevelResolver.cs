/*
 * Turns a rumor skill level into a readable label for display.
 */
namespace ContentModel
{
    public class RumorSkillLevelResolver
    {
        public static string GetName(RumorSkillLevel skillLevel)
        {
            string result = string.Empty;
            // Each named range gets a fixed label such as "From 3 to 5". Any other value,
            // including one outside the enum's named members, falls back to the enum's own
            // ToString, which gives the member name or the bare number.
            switch (skillLevel)
            {
                case RumorSkillLevel.From0To2:
                    result = "From 0 to 2";
                    break;
                case RumorSkillLevel.From3To5:
                    result = "From 3 to 5";
                    break;
                case RumorSkillLevel.From6To8:
                    result = "From 6 to 8";
                    break;
                case RumorSkillLevel.From9To10:
                    result = "From 9 to 10";
                    break;
                case RumorSkillLevel.MoreThen10:
                    result = "More then 10";
                    break;
                default:
                    result = skillLevel.ToString();
                    break;
            }
            return result;
        }
    }
}
