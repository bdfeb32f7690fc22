using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
	/// <summary>
	/// Eine Referenztabelle (z.B. Gunst- oder Vendetta-Tabelle): Spalten nach Magnitude, jede mit
	/// ihren Effekten.
	/// </summary>
	[global::System.Serializable]
	public class ReferenceTable : NamedEntity
	{
		#region Private Members
		private ReferenceTableType _tableType;
		private IList<ReferenceColumn> _columns;
		#endregion

		#region Public Properties
		public virtual ReferenceTableType TableType
		{
			get { return _tableType; }
			set { _tableType = value; }
		}

		/// <summary>
		/// Each ReferenceColumn points back through its ReferenceTable property.
		/// </summary>
		public virtual IList<ReferenceColumn> Columns
		{
			get { if (_columns == null) _columns = new List<ReferenceColumn>(); return _columns; }
			set { _columns = value; }
		}
		#endregion

		#region Internal
		/// <summary>
		/// Writes table type, then columns; LoadFromStream reads the same order.
		/// </summary>
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);
			PersistEntitySerializer.WriteByte((byte)_tableType, stream);
			PersistEntitySerializer.WritePersistEntityList(_columns, stream);
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);
			_tableType = (ReferenceTableType)PersistEntitySerializer.ReadByte(stream);
			_columns = PersistEntitySerializer.ReadPersistEntityList<ReferenceColumn>(stream);
		}
		#endregion
	}
}
