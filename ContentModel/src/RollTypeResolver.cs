/*
 * Maps RollType values to display labels and back. GetName knows labels for four members and
 * returns "" for any other value. GetEnumByName reverses those labels and otherwise passes the
 * text to Enum.Parse, so plain member names are accepted too. GetNames returns one label per enum
 * member, in the order Enum.GetNames yields them.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ContentModel
{
    /// <summary>
    /// Wird von Roll-Class genutzt, um den RollType nach außhen als ordentlichen String zu liefern
    /// </summary>
    public static class RollTypeResolver
    {
        public static string GetName(RollType rollType)
        {
            switch (rollType)
            {
                case RollType.Type1:
                    return "Power vs. Threshold";
                case RollType.Type2:
                    return "Power vs. Target Roll";
                case RollType.Type3:
                    return "Initiator Roll vs. Target Roll";
                case RollType.Type4:
                    return "Initiator Roll vs. Threshold";
            }
            // Any member other than the four listed, or a value outside the enum, gets an empty
            // label.
            return "";
        }

        public static RollType GetEnumByName(string rollTypeName)
        {
            // A null name matches no case and reaches Enum.Parse, which throws
            // ArgumentNullException. Text matching neither a label nor a member name makes
            // Enum.Parse throw ArgumentException.
            switch (rollTypeName)
            {
                case "Power vs. Threshold":
                    return RollType.Type1;
                case "Power vs. Target Roll":
                    return RollType.Type2;
                case "Initiator Roll vs. Target Roll":
                    return RollType.Type3;
                case "Initiator Roll vs. Threshold":
                    return RollType.Type4;
            }
            // Kein passender rolltype
            return (RollType)Enum.Parse(typeof(RollType), rollTypeName);
        }

        public static string[] GetNames()
        {
            List<string> names = new List<string>();
            foreach (string typeName in Enum.GetNames(typeof(RollType)))
            {
                // Each member name is parsed back to its value and then labelled. Members without
                // a label contribute "" to the array.
                names.Add(GetName((RollType)Enum.Parse(typeof(RollType), typeName)));
            }
            return names.ToArray();
        }
    }
}
