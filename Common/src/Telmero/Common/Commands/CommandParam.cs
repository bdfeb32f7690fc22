/*
 * Parameter bag passed with commands: values are stored by string key in a dictionary created on
 * first write, and the constants give the key names callers share. SetValue overwrites an existing
 * key, GetValue returns null when the key is absent, and the typed getters cast that result.
 */
using System;
using System.Collections.Generic;

using Common;

namespace Telmero.Common.Commands
{
	public class CommandParam : ICommandParam
	{
		/// <summary>
		/// Key names shared by senders and views; each constant is the dictionary key, e.g.
		/// SetValue(TextKey, ...) stores under "Text".
		/// </summary>
		public const string TextKey = "Text";
		public const string MusicKey = "Music";
		public const string MusicDurationKey = "MusicDuration";
		public const string MusicEndCallback = "MusicEndCallback";
		public const string PurchaseModeKey = "Mode";
		public const string PurchaseMerchantKey = "Merchant";
		public const string ArtificeItemKey = "Artifice";
		public const string GeneralTimeKey = "GeneralTime";
		public const string PurchaseSellItemsKey = "SellItems";
		public const string PurchaseBuyItemsKey = "BuyItems";
		public const string EnchantItemKey = "EnchantItem";
		public const string EnchantAbilitiesKey = "EnchantAbilities";
		public const string StoryKey = "Story";
		public const string StoryResultKey = "StoryResult";
		public const string StoryExitsKey = "StoryExits";
		public const string StorySelectedExitKey = "StorySelectedExit";
		public const string StorySacrificeKey = "StorySacrifice";
		public const string FirstCharacterKey = "FirstCharacter";
		public const string SecondCharacterKey = "SecondCharacter";
		public const string FirstCharacterSideKey = "FirstCharacterSide";
		public const string SecondCharacterSideKey = "SecondCharacterSide";
		public const string NeutralCharactersKey = "NeutralCharacters";
		public const string SelectedSideKey = "SelectedSide";
		public const string ConfirmSecondKey = "ConfirmSecond";
		public const string DuelCharacterKey = "DuelCharacter";
		public const string ShowWaitWindowKey = "ShowWaitWindow";
		public const string EndDuelKey = "EndDuel";
		public const string DuelKey = "Duel";
		public const string WinnerDuelKey = "WinnerDuel";
		public const string DuelGiftKey = "DuelGift";
		public const string FamilarNameKey = "FamilarName";
		public const string CliqueNameKey = "CliqueName";
		public const string ItemsListKey = "ItemsList";

		private Dictionary<string, object> _values;

		#region ICommandParam

		public string Identity { get; set; }

		/// <summary>
		/// Returns false until SetValue has been called once, because the
		/// dictionary is created lazily there.
		/// </summary>
		public bool ContainValue(string key)
		{
			return _values != null && _values.ContainsKey(key);
		}

		public void SetValue(string key, object value)
		{
			// Null and empty keys both throw ArgumentNullException; a null value is stored and
			// later reads back the same as a missing key.
			if (string.IsNullOrEmpty(key))
				throw new ArgumentNullException("key");

			if (_values == null)
				_values = new Dictionary<string, object>();

			_values[key] = value;
		}

		public object GetValue(string key)
		{
			if (string.IsNullOrEmpty(key))
				throw new ArgumentNullException("key");
			// Covers reads before any SetValue, when the dictionary is still null.
			if (_values == null || !_values.ContainsKey(key))
				return null;

			return _values[key];
		}

		public string GetStringValue(string key)
		{
			// String and array getters return null for a missing key instead of throwing.
			return (string)GetValue(key);
		}

		public int GetIntValue(string key)
		{
			// Unboxing is exact: a missing key throws NullReferenceException, and a stored long
			// read here, or an int read through GetLongValue, throws InvalidCastException.
			return (int)GetValue(key);
		}

		public long GetLongValue(string key)
		{
			return (long)GetValue(key);
		}

		public byte[] GetByteArrayValue(string key)
		{
			return (byte[])GetValue(key);
		}

		public bool GetBoolValue(string key)
		{
			return (bool)GetValue(key);
		}

		#endregion
	}
}
