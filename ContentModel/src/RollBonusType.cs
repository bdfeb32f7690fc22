/*
 * Three roll bonus kinds stored as bytes 0 to 2; Number is the default.
 */
namespace ContentModel
{
    public enum RollBonusType : byte { Number = 0, Numeric = 1, Presence = 2 }
}
