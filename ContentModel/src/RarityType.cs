/*
 * Four rarity tiers stored as bytes 0 to 3; Common is the default.
 */
namespace ContentModel
{
    public enum RarityType : byte { Common = 0, Uncommon = 1, Rare = 2 , Legendary = 3 }
}
