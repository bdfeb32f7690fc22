/*
 * Extends AIGoal with a VendettaAITable reference and an integer value, both saved after AIGoal's
 * effects and step.
 */
#region

using System;
using System.IO;

#endregion

namespace ContentModel
{
    /// <summary>
    /// A vendetta AI goal.
    /// </summary>
    [Serializable]
    public class VendettaAIGoal : AIGoal
    {
        private VendettaAITable _vendettaAITable;

        private int _value;

        public virtual VendettaAITable VendettaAITable
        {
            get { return _vendettaAITable; }
            set { _vendettaAITable = value; }
        }

        public virtual int Value
        {
            get { return _value; }
            set { _value = value; }
        }


        /// <summary>
        /// Shows the value as a percentage after the name: Name "Revenge" with Value 40 gives
        /// "Revenge (40%)". No range is enforced, so 150 shows as 150%.
        /// </summary>
        protected override string GetDisplayName()
        {
            return string.Format("{0} ({1}%)", Name, Value);
        }

        public override void SaveToStream(Stream stream)
        {
            base.SaveToStream(stream);

            // Written after AIGoal's fields. Value uses the full 32 bits, unlike the 16-bit
            // numbers of actions and effects.
            PersistEntitySerializer.WritePersistEntity(_vendettaAITable, stream);
            PersistEntitySerializer.WriteInt32(_value, stream);
        }

        public override void LoadFromStream(Stream stream)
        {
            base.LoadFromStream(stream);

            _vendettaAITable = PersistEntitySerializer.ReadPersistEntity<VendettaAITable>(stream);
            _value = PersistEntitySerializer.ReadInt32(stream);
        }
    }
}
