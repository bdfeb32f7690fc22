/*
 * Byte-backed ingredient kind: Item is 0 and the default, ItemType is 1.
 */
namespace ContentModel
{
    public enum IngredientType : byte { Item = 0, ItemType = 1 }
}
