/*
 * Byte-backed prerequisite item kind: Object is 0 and the default, Date is 1.
 */
namespace ContentModel
{
    public enum PrerequisiteItemType : byte { Object = 0, Date = 1}
}
