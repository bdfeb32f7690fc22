/*
 * Names effect kinds as single-byte values, each pinned by an explicit number. Members are listed
 * mostly alphabetically, not in numeric order.
 */
namespace ContentModel
{
    public enum EffectType : byte
    {
        Absorb = 0,
        Add = 1,
        /// <summary>
        /// Artifice sits out of numeric order. Only its explicit number counts, so moving the line
        /// changes nothing, but editing 47 changes which byte value means Artifice.
        /// </summary>
        Artifice = 47,
        Astrology = 2,
        Combat = 3,
        Control = 4,
        Compete = 5,
        Damage = 6,
        Deflect = 7,
        Delay = 8,
        Dispel = 9,
        Display = 10,
        Enchant = 12,
        End = 13,
        Equip = 14,
        Evaluate = 15,
        Explore = 16,
        Favor = 17,
        Gambit = 18,
        Give = 19,
        Increase = 20,
        Inform = 21,
        Initiate = 22,
        Music = 24,
        Prevent = 25,
        Purchase = 26,
        Reference = 27,
        Remove = 28,
        Reprimand = 29,
        ReRoll = 30,
        Rimbal = 48,
        Rumor = 31,
        Substitution = 32,
        Set = 33,
        Transfer = 34,
        Area = 38,
        Demesne = 39,
        Maximize = 40,
        Minimize = 41,
        Obscurity = 42,
        Penetrate = 43,
        Replicate = 44,
        Spellcloak = 45,
        Expand = 46,
        Research = 49,
        Hostile = 50,
        Beneficial = 51
    }
}
