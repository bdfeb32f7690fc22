/*
 * Turns a condition string made of '|'-separated items, each shaped like "property:X;value:Y",
 * into ListCondition objects. An item counts as valid only when it has a non-empty property and a
 * non-empty value. Type is never parsed; callers set it afterwards.
 */
using System;
using System.Collections.Generic;

namespace Storage
{
    public class ListCondition
    {
        private Type _type;
        private bool _isValid;
        private string _property = string.Empty;
        private string _value = string.Empty;

        private ListCondition()
        {
        }

        internal ListCondition(string conditionString)
        {
            ParseItem(conditionString);
        }

        public string Property
        {
            get { return _property; }
            set { _property = value; }
        }

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public Type Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public bool IsValid
        {
            get { return _isValid; }
        }

        /// <summary>
        /// Example: "property:Name;value:1|property:Code;value:2|" gives two conditions, because
        /// the empty segment after the last '|' is skipped. Malformed items are still returned,
        /// with IsValid false.
        /// </summary>
        public static ListCondition[] Parse(string conditionString)
        {
            List<ListCondition> resList = new List<ListCondition>();

            string[] strItems = conditionString.Split('|');

            foreach (string item in strItems)
            {
                if (string.IsNullOrEmpty(item)) continue;

                resList.Add(new ListCondition(item));
            }

            return resList.ToArray(); 
        }


        private void ParseItem(string conditionString)
        {
            if (string.IsNullOrEmpty(conditionString))
                return;

            // There must be exactly two ';' parts, each with exactly one ':'. With
            // "property:A;value:B:C", _property is set to "A" before the second part fails, so the
            // item stays invalid. Unknown keys are ignored, and a repeated key keeps its last
            // value: "property:A;property:B" leaves the value empty and the item invalid.
            string[] strItems = conditionString.Split(';');
            if (strItems.Length != 2)
                return;

            foreach (string item in strItems)
            {
                string[] valueString = item.Split(':');
                if (valueString.Length != 2)
                    return;

                if (valueString[0] == "property")
                    _property = valueString[1];
                else if (valueString[0] == "value")
                    _value = valueString[1];
            }

            if (!string.IsNullOrEmpty(_property) && !string.IsNullOrEmpty(_value))
            {
                _isValid = true;
            }

        }

        /// <summary>
        /// Creates new instances with every field copied, so the result shares no ListCondition
        /// objects with the input; the Type references are shared. A null array or a null element
        /// throws.
        /// </summary>
        public static ListCondition[] Clone(ListCondition[] condition)
        {
            
            ListCondition[] resArray = new ListCondition[condition.Length];
            for(int i = 0; i < condition.Length; i++)
            {
                ListCondition tmp = new ListCondition();
                tmp._isValid = condition[i]._isValid;
                tmp._property = condition[i]._property;
                tmp._type = condition[i]._type;
                tmp._value = condition[i]._value;

                resArray[i] = tmp;
            }

            return resArray;
        }
    }

}
