/*
 * Turns a RumorRelationshipLevel into the label shown for it, with one fixed string for each level
 * listed in the switch.
 */
namespace ContentModel
{
    public class RumorRelationshipLevelResolver
    {
        /// <summary>
        /// For example, From6To10 yields "From 6 to 10". A value matching no case falls back to the
        /// enum's ToString, which for an undefined value gives the number as text.
        /// </summary>
        public static string GetName(RumorRelationshipLevel relationshipLevel)
        {
            string res = string.Empty;
            switch (relationshipLevel)
            {
                case RumorRelationshipLevel.LessThenMinus10:
                    res = "Less then -10";
                    break;
                case RumorRelationshipLevel.FromMinus10ToMinus6:
                    res = "From -10 to -6";
                    break;
                case RumorRelationshipLevel.FromMinus5ToMinus1:
                    res = "From -5 to -1";
                    break;
                case RumorRelationshipLevel.Form0To5:
                    res = "From 0 to 5";
                    break;
                case RumorRelationshipLevel.From6To10:
                    res = "From 6 to 10";
                    break;
                case RumorRelationshipLevel.MoreThen10:
                    res = "More then 10";
                    break;
                default:
                    res = relationshipLevel.ToString();
                    break;
            }
            return res;
        }
    }
}
