/*
 * Five grading styles stored as bytes 0 to 4 in declaration order.
 */
namespace ContentModel
{
    public enum GradingStyle : byte { Distribution = 0, HybridDistribution = 1, Curve = 2, HybridCurve = 3, PNP = 4 }
}
