/*
 * Declares the small enumerations the content model uses for categories, attributes, durations and
 * calendar days. Every member has an explicit value, so its number stays fixed if members are
 * reordered. AITableType is backed by int and all the others by byte.
 */
using System;
using NHibernate;

namespace ContentModel
{
    /// <summary>
    /// The only int-backed enum here, with values 0 to 4.
    /// </summary>
    public enum AITableType : int
    {
        Personal = 0,
        Interest = 1,
        Study = 2,
        Vendetta = 3,
        Goal = 4
    }

    public enum ActionInnerType : byte
    {
        Default = 0,
        Rest = 1
    }

    public enum ActionTypeType : byte
    {
        Default = 0,
        Hostile = 1,
        Beneficial = 2
    }

    public enum AdventureType : byte
    {
        Default = 0,
        Court = 1,
        Ending = 2,
        Introduction = 3
    }

    public enum AffinityType : byte
    {
        Pheme = 0,
        SpellType = 1
    }

    /// <summary>
    /// Seven attributes numbered 0 to 6, so a default value of 0 is Fitness.
    /// </summary>
    public enum AttributeType : byte
    {
        Fitness = 0,
        Finesse = 1,
        Charm = 2,
        Strength = 3,
        Intelligence = 4,
        Insight = 5,
        Luck = 6
    }

    public enum CalendarWeatherType : byte
    {
        Default = 0,
        Manual = 1,
        Random = 2
    }

    public enum CatalogType : byte
    {
        Catalog = 0,
        Merchant = 1
    }

    public enum ConstellationType : byte
    {
        Minor = 0,
        Major = 1
    }

    public enum DurabilityType : byte
    {
        Durable = 0,
        Perishable = 1
    }

    public enum DurationType : byte
    {
        Action = 0,
        Duel = 1
    }

    /// <summary>
    /// Starts at 1 rather than 0 and adds an eighth day, Holyday, after Sunday. A default value of
    /// 0 matches no member.
    /// </summary>
    public enum DayOfWeekAM : byte
    {
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
        Sunday = 7,
        Holyday = 8
    }

    /// <summary>
    /// Values 1 to 28 are numbered days, written with a leading underscore because identifiers
    /// cannot start with a digit. Values 29 to 52 are named days, which DaysAMResolver.GetName
    /// turns into titles. A cast value above 52 matches no member and is shown as its number.
    /// </summary>
    public enum DaysAM : byte
    {
        _1 = 1, _2 = 2, _3 = 3, _4 = 4, _5 = 5, _6 = 6, _7 = 7, _8 = 8, _9 = 9, _10 = 10,
        _11 = 11, _12 = 12, _13 = 13, _14 = 14, _15 = 15, _16 = 16, _17 = 17, _18 = 18, _19 = 19, _20 = 20,
        _21 = 21, _22 = 22, _23 = 23, _24 = 24, _25 = 25, _26 = 26, _27 = 27, _28 = 28,
        Muneris = 29,
        Itinera = 30,
        Sententae = 31,
        FestivalOfIasos = 32,
        FestivalOfDurandRoad = 33,
        FestivalOfBlooms = 34,
        FestivalOfTheExile = 35,
        FountainDays = 36,
        Diakopi = 37,
        Pellae = 38,
        Theneia = 39,
        Contenda = 40,
        Limae = 41,
        TemperanceDay = 42,
        FestivalOfLanterns = 43,
        TimeOfClouds = 44,
        Juvenalia = 45,
        WorkshopDays = 46,
        FestivalOfPixies = 47,
        DanceOfFools = 48,
        Hunt = 49,
        LastFeast = 50,
        Passing = 51,
        WeddingFeast = 52
    }
}
