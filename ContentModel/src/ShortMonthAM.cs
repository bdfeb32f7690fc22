/*
 * Twelve short month names numbered 1 to 12, as in MonthAM but int-backed, so the default 0 names
 * no member.
 */
namespace ContentModel
{
    public enum ShortMonthAM : int
    {
        Nosi = 0x01,
        Velos = 0x02,
        Aru = 0x03,
        Vera = 0x04,
        Nedius = 0x05,
        Kalo = 0x06,
        Apsus = 0x07,
        Riventus = 0x08,
        Atho = 0x09,
        Amidi = 0x0A,
        Amenus = 0x0B,
        Imare = 0x0C
    }
}
