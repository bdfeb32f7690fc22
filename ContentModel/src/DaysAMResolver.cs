/*
 * Turns a DaysAM value into display text. Numbered days become their number, and each named day
 * maps to a fixed title.
 */
using NHibernate;

namespace ContentModel
{
	public class DaysAMResolver
	{
		public static string GetName(DaysAM day)
		{
			// Every value up to _28 is a plain numbered day, so its byte value is printed. For
			// example, DaysAM._7 gives "7", and a cast value of 0 also lands here and gives "0".
			if (day <= DaysAM._28)
			{
				return ((byte)day).ToString();
			}
			switch (day)
			{
				case DaysAM.Muneris:
					return "Muneris";
				case DaysAM.Itinera:
					return "Itinera";
				case DaysAM.Sententae:
					return "The Sententae";
				case DaysAM.FestivalOfIasos:
					return "The Festival of Iasos";
				case DaysAM.FestivalOfDurandRoad:
					return "The Festival of Durand's Road";
				case DaysAM.FestivalOfBlooms:
					return "Festival of Blooms";
				case DaysAM.FestivalOfTheExile:
					return "Festival of the Exile";
				case DaysAM.FountainDays:
					return "Fountain Days";
				case DaysAM.Diakopi:
					return "The Diakopi";
				case DaysAM.Pellae:
					return "The Pellae";
				case DaysAM.Theneia:
					return "The Theneia";
				case DaysAM.Contenda:
					return "The Contenda";
				case DaysAM.Limae:
					return "The Limae";
				case DaysAM.TemperanceDay:
					return "Temperance Day";
				case DaysAM.FestivalOfLanterns:
					return "The Festival of Lanterns";
				case DaysAM.TimeOfClouds:
					return "The Time of Clouds";
				case DaysAM.Juvenalia:
					return "Juvenalia";
				case DaysAM.WorkshopDays:
					return "Workshop Days";
				case DaysAM.FestivalOfPixies:
					return "The Festival of Pixies";
				case DaysAM.DanceOfFools:
					return "The Dance of Fools";
				case DaysAM.Hunt:
					return "The Hunt";
				case DaysAM.LastFeast:
					return "The Last Feast";
				case DaysAM.Passing:
					return "The Passing";
				case DaysAM.WeddingFeast:
					return "The Wedding Feast";
				// Reached only for values with no case above, such as a cast value over 52.
				// Enum.ToString prints the number for an undefined value.
				default:
					return day.ToString();
			}
		}
	}
}
