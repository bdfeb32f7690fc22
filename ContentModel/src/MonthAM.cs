/*
 * Twelve months stored as bytes 1 to 12 in declaration order; default(MonthAM) is 0, which names
 * no month.
 */
namespace ContentModel
{
    public enum MonthAM : byte
    {
        Hionosi = 0x01,
        Nivelos = 0x02,
        Aruit = 0x03,
        Veranix = 0x04,
        Anedius = 0x05,
        Kaliri = 0x06,
        Kapsus = 0x07,
        Theriventus = 0x08,
        Athonos = 0x09,
        Pramidi = 0x0A,
        Gelamenus = 0x0B,
        Cheimare = 0x0C
    }
}
