/*
 * Byte-backed logical type: AND is 0 and the default, OR is 1.
 */
namespace ContentModel
{
    public enum PrerequisiteLogicalType : byte { AND = 0, OR = 1 }
}
