/*
 * Six comparison operators stored as bytes 0 to 5; Equals is the default.
 */
namespace ContentModel
{
    public enum PrerequisiteComparator : byte { Equals = 0, GreaterThan = 1, GreaterThanOrEqualTo = 2, LessThan = 3, LessThanOrEqualTo = 4, NotEqual = 5 }
}
