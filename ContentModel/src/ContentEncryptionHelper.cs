/*
 * Scrambles or restores a byte array by recursively splitting each block in two and writing the
 * second part before the first, down to 19 levels. Encode splits with the smaller half first and
 * Decode with the larger half first, so Decode undoes Encode.
 */
namespace ContentModel
{
	public class ContentEncryptionHelper
	{
		private const int Level = 19;

		public static void Encode(byte[] content, System.IO.Stream stream)
		{
			SwapParts(content, stream, 0, GetFirstPartLength(content.Length, true), GetFirstPartLength(content.Length, true), content.Length - GetFirstPartLength(content.Length, true), Level, true);
		}

		public static void Decode(byte[] content, System.IO.Stream stream)
		{
			SwapParts(content, stream, 0, GetFirstPartLength(content.Length, false), GetFirstPartLength(content.Length, false), content.Length - GetFirstPartLength(content.Length, false), Level, false);
		}

		private static void SwapParts(byte[] content, System.IO.Stream stream, int firstOffset, int firstLength, int secondOffset, int secondLength, int level, bool isEncode)
		{
			// Recursion stops when either part is a single byte or the level budget is used up,
			// and then the two parts are written swapped.
			if (firstLength == 1 || secondLength == 1 || level <= 0) // base case
			{
				stream.Write(content, secondOffset, secondLength);
				stream.Write(content, firstOffset, firstLength);
			}
			else // recursion
			{
				SwapParts(content, stream, secondOffset, GetFirstPartLength(secondLength, isEncode), secondOffset + GetFirstPartLength(secondLength, isEncode), secondLength - GetFirstPartLength(secondLength, isEncode), level - 1, isEncode);
				SwapParts(content, stream, firstOffset, GetFirstPartLength(firstLength, isEncode), firstOffset + GetFirstPartLength(firstLength, isEncode), firstLength - GetFirstPartLength(firstLength, isEncode), level - 1, isEncode);
			}
		}

		/// <summary>
		/// For a 5-byte block, Encode splits 2+3 and writes the 3-byte part first, so Decode must
		/// split 3+2 to find the same boundary.
		/// </summary>
		private static int GetFirstPartLength(int length, bool isEncode)
		{
			if (isEncode)
			{
				return length / 2;
			}
			else
			{
				return (length + 1) / 2;
			}
		}
	}
}
