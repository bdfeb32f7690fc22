namespace Common.Logger
{
	/// <summary>
	/// Logger interface.
	/// </summary>
	public interface ILogger
	{
		/// <summary>
		/// Append message to log.
		/// </summary>
		/// <param name="type">Message type.</param>
		/// <param name="message">Message.</param>
		void Append(string type, string message);

		/// <summary>
		/// Flush written data to storage.
		/// </summary>
		void Flush();
	}
}
