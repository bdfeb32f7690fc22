namespace Telmero.Common.Commands
{
	/// <summary>
	/// Keyed arguments of a command (see <see cref="CommandParam"/>).
	/// </summary>
	public interface ICommandParam
	{
		string Identity { get; set; }
		bool ContainValue(string key);
		void SetValue(string key, object value);
		object GetValue(string key);
		string GetStringValue(string key);
		int GetIntValue(string key);
		long GetLongValue(string key);
		byte[] GetByteArrayValue(string key);
		bool GetBoolValue(string key);
	}
}
