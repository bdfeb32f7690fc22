using System;

namespace ContentModel
{
	/// <summary>
	/// Gemeinsame Basis der Verweisobjekte (Roll, SelectionItem); fügt dem Stream nichts hinzu.
	/// </summary>
	[global::System.Serializable]
	public class PersistEntityRef : PersistEntity
	{
	}
}
