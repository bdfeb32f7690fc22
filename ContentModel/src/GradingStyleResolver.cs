/*
 * Turns a GradingStyle into display text, with custom labels for three styles.
 */
namespace ContentModel
{
    public class GradingStyleResolver
    {
        public static string GetName(GradingStyle gradingStyle)
        {
            switch (gradingStyle)
            {
                case GradingStyle.HybridCurve:
                    return "Hybrid Curve";
                case GradingStyle.HybridDistribution:
                    return "Hybrid Distribution";
                case GradingStyle.PNP:
                    return "Pass / Not Pass";
                default:
                    // Any other style falls back to its enum member name, so a new style still
                    // shows something without a case here.
                    return gradingStyle.ToString();
            }
        }
    }
}
