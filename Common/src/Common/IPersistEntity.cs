using System;

namespace Common
{
	/// <summary>
	/// Interface for persist entity.
	/// </summary>
	public interface IPersistEntity : IDisposable
	{
		/// <summary>
		/// Identity.
		/// </summary>
		long Id { get; set; }

		/// <summary>
		/// Object Type.
		/// </summary>
		string ObjectType { get; }
	}
}
