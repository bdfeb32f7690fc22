/*
 * Four roll types, Type1 to Type4, stored as bytes 0 to 3.
 */
namespace ContentModel
{
    public enum RollType : byte { Type1 = 0, Type2 = 1, Type3 = 2, Type4 = 3 }
}
