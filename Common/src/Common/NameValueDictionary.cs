using System;
using System.Collections;

namespace Common
{
	/// <summary>
	/// Represents a strongly typed, name-based dictionary of string names
	/// and their associated objects stored pairs.
	/// </summary>
	public class NameValueDictionary : DictionaryBase
	{
		#region Initialization

		/// <summary>
		/// Initializes a new instance of the <see cref="NameValueDictionary" /> class.
		/// </summary>
		public NameValueDictionary()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NameValueDictionary" /> class.
		/// </summary>
		/// <param name="dictionary">The dictionary.</param>
		public NameValueDictionary(NameValueDictionary dictionary) : this()
		{
			// Copies entries; keys that already exist are overwritten rather than rejected.
			Add(dictionary);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets an array containing the keys in the dictionary.
		/// </summary>
		/// <value>The keys.</value>
		/// <returns>An array containing the keys in the dictionary.</returns>
		public string[] Keys
		{
			get
			{
				string[] keys = new string[Count];
				// Returns a copy, so changing the array leaves the dictionary as it was.
				Dictionary.Keys.CopyTo(keys, 0);
				return keys;
			}
		}

		/// <summary>
		/// Gets an <see cref="ICollection" /> containing the values in the dictionary.
		/// </summary>
		/// <value>The values.</value>
		/// <returns>An <see cref="ICollection" /> containing the values in the dictionary.</returns>
		public ICollection Values
		{
			get
			{
				return Dictionary.Values;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="System.Object" /> with the specified key.
		/// </summary>
		public virtual object this[string key]
		{
			get
			{
				// A missing key returns null instead of throwing.
				return Dictionary[key];
			}
			set
			{
				Dictionary[key] = value;
			}
		}

		#endregion

		#region Add

		/// <summary>
		/// Adds the specified key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <param name="value">The value.</param>
		public virtual void Add(string key, object value)
		{
			// Throws on a duplicate key, unlike the indexer and Add(NameValueDictionary), which
			// overwrite.
			Dictionary.Add(key, value);
		}

		/// <summary>
		/// Adds the specified dictionary.
		/// </summary>
		/// <param name="dictionary">The dictionary.</param>
		public virtual void Add(NameValueDictionary dictionary)
		{
			if (dictionary == null)
			{
				throw new ArgumentNullException("dictionary");
			}

			foreach (DictionaryEntry entry in dictionary)
			{
				Dictionary[entry.Key] = entry.Value;
			}
		}

		#endregion

		#region Contains

		/// <summary>
		/// Determines whether the dictionary contains the specified key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>
		/// 	<c>true</c> if the dictionary contains the key; otherwise, <c>false</c>.
		/// </returns>
		public virtual bool Contains(string key)
		{
			return Dictionary.Contains(key);
		}

		#endregion

		#region Remove

		/// <summary>
		/// Removes the specified key.
		/// </summary>
		/// <param name="key">The key.</param>
		public virtual void Remove(string key)
		{
			Dictionary.Remove(key);
		}

		#endregion

		#region Clone

		/// <summary>
		/// Clones this instance.
		/// </summary>
		/// <returns>NameValueDictionary of object equal to the original one.</returns>
		public virtual NameValueDictionary Clone()
		{
			NameValueDictionary newDictionary = new NameValueDictionary();
			foreach (DictionaryEntry entry in this)
			{
				// Shallow copy: values are shared with the original.
				newDictionary[(string)entry.Key] = entry.Value;
			}

			return newDictionary;
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			// For example, entries a=1 and b=2 give "a=1;b=2". Separators inside keys or values
			// are not escaped, so the text cannot always be split back.
			return ToString("=", ";");
		}

		public string ToString(string nameValueSeparator, string itemSeparator)
		{
			string str = string.Empty;
			foreach (DictionaryEntry entry in this)
			{
				if (str.Length > 0)
				{
					str += itemSeparator;
				}
				str = str + (string)entry.Key + nameValueSeparator + entry.Value;
			}

			return str;
		}

		public static string ToString(NameValueDictionary[] list)
		{
			return ToString(list, Environment.NewLine);
		}

		/// <summary>
		/// A null list throws; an empty list gives an empty string.
		/// </summary>
		public static string ToString(NameValueDictionary[] list, string separator)
		{
			string str = string.Empty;
			foreach (NameValueDictionary nameValue in list)
			{
				if (str.Length > 0)
				{
					str += separator;
				}
				str += nameValue.ToString();
			}

			return str;
		}

		#endregion

		/// <summary>
		/// Performs additional custom processes when validating the element with the
		/// specified key and value.
		/// </summary>
		/// <param name="key">The key of the element to validate.</param>
		/// <param name="value">The value of the element to validate.</param>
		protected override void OnValidate(object key, object value)
		{
			// Rejects non-string keys added through the IDictionary interface as well.
			if (!(key is string))
				throw new ArgumentException("The key must be of type System.String.");

			base.OnValidate(key, value);
		}
	}
}
