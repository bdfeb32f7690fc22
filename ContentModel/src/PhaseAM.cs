/*
 * Four day phases numbered 1 to 4; the default value 0 names no phase.
 */
namespace ContentModel
{
    public enum PhaseAM : byte { Morning = 0x01, Afternoon = 0x02, Evening = 0x03, Night = 0x04 }
}
