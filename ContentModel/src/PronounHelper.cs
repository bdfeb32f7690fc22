/*
 * Maps GenderType to capitalized English pronouns in subject, object and possessive forms.
 */
namespace ContentModel
{
    public static class PronounHelper
    {
        public static string GetSubjective(GenderType gender)
        {
            // Each method starts from an empty string, so any gender other than Male or Female
            // returns empty text, and sentence-building callers must handle that.
            string result = string.Empty;
            if (gender == GenderType.Male)
                result = "He";
            else if (gender == GenderType.Female)
                result = "She";
            return result;
        }

        public static string GetObjective(GenderType gender)
        {
            string result = string.Empty;
            if (gender == GenderType.Male)
                result = "Him";
            else if (gender == GenderType.Female)
                result = "Her";
            return result;
        }

        /// <summary>
        /// The female possessive and objective are both "Her", so these two methods differ only for
        /// Male.
        /// </summary>
        public static string GetPossessive(GenderType gender)
        {
            string result = string.Empty;
            if (gender == GenderType.Male)
                result = "His";
            else if (gender == GenderType.Female)
                result = "Her";
            return result;
        }
    }
}
