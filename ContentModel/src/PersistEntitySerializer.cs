using System;
using System.Text;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
	/// <summary>Сериализатор для PersistEntity.</summary>
	public static class PersistEntitySerializer
	{
		/// <summary>Буфер для чтения/записи Int16.</summary>
		private static byte[] _bufferInt16 = new byte[2];

		/// <summary>Буфер для чтения/записи Int32.</summary>
		private static byte[] _bufferInt32 = new byte[4];

		/// <summary>Буфер для чтения/записи Int64.</summary>
		private static byte[] _bufferInt64 = new byte[8];

		/// <summary>Буфер для чтения/записи Guid.</summary>
		private static byte[] _bufferGuid = new byte[16];

		/// <summary>Гуид, у которого все части равны 0.</summary>
		private static byte[] _emptyGuid = Guid.Empty.ToByteArray();

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteBoolean(bool value, Stream stream)
		{
			// True is written as 255 and false as 0. On read, only 255 means true, so any other
			// byte reads as false.
			stream.WriteByte(value ? byte.MaxValue : byte.MinValue);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static bool ReadBoolean(Stream stream)
		{
			return stream.ReadByte() == byte.MaxValue;
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteByte(byte value, Stream stream)
		{
			stream.WriteByte(value);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static byte ReadByte(Stream stream)
		{
			// The result of Stream.ReadByte is cast to byte, so the end-of-stream value -1 comes
			// back as 255.
			return (byte)stream.ReadByte();
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteByteArray(byte[] value, Stream stream)
		{
			// The array is prefixed with its length as Int32. A null array cannot be written here.
			WriteInt32(value.Length, stream);
			stream.Write(value, 0, value.Length);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static byte[] ReadByteArray(Stream stream)
		{
			int count = ReadInt32(stream);
			byte[] buffer = new byte[count];
			ReadExact(stream, buffer, count);
			return buffer;
		}

		/// <summary>Чтение заданного числа байт из потока в буфер.</summary>
		private static void ReadExact(Stream stream, byte[] buffer, int count)
		{
			int offset = 0;
			while (offset < count)
			{
				int read = stream.Read(buffer, offset, count - offset);
				if (read <= 0) break;
				offset += read;
			}
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteInt16(short value, Stream stream)
		{
			// BitConverter uses the machine's byte order, so the stream format follows the
			// platform endianness.
			stream.Write(BitConverter.GetBytes(value), 0, 2);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static short ReadInt16(Stream stream)
		{
			// The shared static buffer is filled and converted right away. The next call
			// overwrites its contents.
			ReadExact(stream, _bufferInt16, 2);
			return BitConverter.ToInt16(_bufferInt16, 0);
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteInt32(int value, Stream stream)
		{
			stream.Write(BitConverter.GetBytes(value), 0, 4);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static int ReadInt32(Stream stream)
		{
			ReadExact(stream, _bufferInt32, 4);
			return BitConverter.ToInt32(_bufferInt32, 0);
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteInt64(long value, Stream stream)
		{
			stream.Write(BitConverter.GetBytes(value), 0, 8);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static long ReadInt64(Stream stream)
		{
			ReadExact(stream, _bufferInt64, 8);
			return BitConverter.ToInt64(_bufferInt64, 0);
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteGuid(Guid value, Stream stream)
		{
			stream.Write(value.ToByteArray(), 0, 16);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static Guid ReadGuid(Stream stream)
		{
			// The shared 16-byte buffer is reused, and the Guid constructor builds the value from
			// it.
			ReadExact(stream, _bufferGuid, 16);
			return new Guid(_bufferGuid);
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteGuidList(List<Guid> value, Stream stream)
		{
			WriteInt32(value.Count, stream);
			for (int i = 0; i < value.Count; i++)
				WriteGuid(value[i], stream);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static List<Guid> ReadGuidList(Stream stream)
		{
			int count = ReadInt32(stream);
			List<Guid> list = new List<Guid>();
			for (int i = 0; i < count; i++)
				list.Add(ReadGuid(stream));
			return list;
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteString(string value, Stream stream)
		{
			// Null and empty strings are both written as length 0 and read back as the empty
			// string, so null does not round-trip.
			if (string.IsNullOrEmpty(value))
			{
				WriteInt32(0, stream);
			}
			else
			{
				// The length prefix counts UTF-8 bytes, not characters. For example, "ab" is 2
				// bytes, while a Cyrillic letter takes 2 bytes.
				byte[] buf = Encoding.UTF8.GetBytes(value);
				WriteInt32(buf.Length, stream);
				stream.Write(buf, 0, buf.Length);
			}
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static string ReadString(Stream stream)
		{
			int count = ReadInt32(stream);
			// A count of zero or less gives the empty string without reading any further bytes.
			if (count > 0)
			{
				byte[] buffer = new byte[count];
				ReadExact(stream, buffer, count);
				return Encoding.UTF8.GetString(buffer);
			}
			return string.Empty;
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteDecimal(decimal value, Stream stream)
		{
			// The value is stored as an 8-byte double, so a decimal with more precision than a
			// double holds comes back rounded.
			WriteDouble(decimal.ToDouble(value), stream);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static decimal ReadDecimal(Stream stream)
		{
			return new decimal(ReadDouble(stream));
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteDouble(double value, Stream stream)
		{
			WriteInt64(BitConverter.DoubleToInt64Bits(value), stream);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static double ReadDouble(Stream stream)
		{
			return BitConverter.Int64BitsToDouble(ReadInt64(stream));
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WritePersistEntity(PersistEntity value, Stream stream)
		{
			// A null reference is written as the all-zero Guid, so each entry always takes 16
			// bytes.
			if (value != null)	stream.Write(value.Guid.ToByteArray(), 0, 16);
			else	stream.Write(_emptyGuid, 0, 16);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static T ReadPersistEntity<T>(Stream stream) where T : PersistEntity
		{
			ReadExact(stream, _bufferGuid, 16);
			// The Guid is resolved through PersistentRepository.GetObject and cast to T. The
			// result depends on what the repository returns for that Guid.
			return (T)PersistentRepository.GetObject(new Guid(_bufferGuid));
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WritePersistEntityList<T>(IList<T> value, Stream stream) where T : PersistEntity
		{
			// A null list is written the same way as an empty one, and it is read back as an empty
			// list.
			if (value != null)
			{
				WriteInt32(value.Count, stream);
				for (int i = 0; i < value.Count; i++)
					WritePersistEntity(value[i], stream);
			}
			else
				WriteInt32(0, stream);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static List<T> ReadPersistEntityList<T>(Stream stream) where T : PersistEntity
		{
			int count = ReadInt32(stream);
			// A new list is always returned, even when the count is 0.
			List<T> list = new List<T>();
			for (int i = 0; i < count; i++)
				list.Add(ReadPersistEntity<T>(stream));
			return list;
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="dictionary">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteDictionary<T, V>(IDictionary<T, V> dictionary, Stream stream) where T : PersistEntity where V : PersistEntity
		{
			WriteInt32(dictionary.Count, stream);
			foreach (KeyValuePair<T, V> kvp in dictionary)
			{
				WritePersistEntity(kvp.Key, stream);
				WritePersistEntity(kvp.Value, stream);
			}
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static void ReadDictionary<T, V>(IDictionary<T, V> dictionary, Stream stream) where T : PersistEntity where V : PersistEntity
		{
			// The dictionary's existing entries are removed before the stored pairs are read in.
			dictionary.Clear();
			int count = ReadInt32(stream);
			T key; V value;
			for (int i = 0; i < count; i++)
			{
				key = ReadPersistEntity<T>(stream);
				value = ReadPersistEntity<V>(stream);
				// Both Guids of a pair are read even when its key is skipped, so the stream stays
				// aligned. A pair whose key resolves to null is dropped, and a repeated key keeps
				// the later value.
				if (key != null) dictionary[key] = value;
			}
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="dictionary">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteDictionaryList<T, V>(IDictionary<T, List<V>> dictionary, Stream stream) where T : PersistEntity where V : PersistEntity
		{
			WriteInt32(dictionary.Count, stream);
			foreach (KeyValuePair<T, List<V>> kvp in dictionary)
			{
				WritePersistEntity(kvp.Key, stream);
				WritePersistEntityList(kvp.Value, stream);
			}
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static void ReadDictionaryList<T, V>(IDictionary<T, List<V>> dictionary, Stream stream) where T : PersistEntity where V : PersistEntity
		{
			dictionary.Clear();
			int count = ReadInt32(stream);
			T key; List<V> list;
			for (int i = 0; i < count; i++)
			{
				key = ReadPersistEntity<T>(stream);
				list = ReadPersistEntityList<V>(stream);
				// As in ReadDictionary, a pair whose key resolves to null is dropped.
				if (key != null) dictionary[key] = list;
			}
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="dictionary">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteDictionary<K>(IDictionary<K, int> dictionary, Stream stream) where K : PersistEntity
		{
			WriteInt32(dictionary.Count, stream);
			foreach (KeyValuePair<K, int> kvp in dictionary)
			{
				WritePersistEntity(kvp.Key, stream);
				WriteInt32(kvp.Value, stream);
			}
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static void ReadDictionary<T>(IDictionary<T, int> dictionary, Stream stream) where T : PersistEntity
		{
			dictionary.Clear();
			int count = ReadInt32(stream);
			T key;
			for (int i = 0; i < count; i++)
			{
				key = ReadPersistEntity<T>(stream);
				// The key and its Int32 value are read in the same order WriteDictionary wrote
				// them.
				int value = ReadInt32(stream);
				if (key != null) dictionary[key] = value;
			}
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="dictionary">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteDictionary<V>(Dictionary<Guid, V> dictionary, Stream stream) where V : PersistEntity
		{
			WriteInt32(dictionary.Count, stream);
			foreach (KeyValuePair<Guid, V> kvp in dictionary)
			{
				WriteGuid(kvp.Key, stream);
				WritePersistEntity(kvp.Value, stream);
			}
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static void ReadDictionary<V>(Dictionary<Guid, V> dictionary, Stream stream) where V : PersistEntity
		{
			dictionary.Clear();
			int count = ReadInt32(stream);
			Guid key;
			for (int i = 0; i < count; i++)
			{
				key = ReadGuid(stream);
				// Here the key is a raw Guid, not a resolved entity. Only the value goes through
				// the repository.
				dictionary[key] = ReadPersistEntity<V>(stream);
			}
		}

		/// <summary>Запись значения в поток.</summary>
		/// <param name="value">Записываемое значение.</param>
		/// <param name="stream">Поток, в который записывается значение.</param>
		public static void WriteInt32List(List<int> value, Stream stream)
		{
			WriteInt32(value.Count, stream);
			for (int i = 0; i < value.Count; i++)
				WriteInt32(value[i], stream);
		}

		/// <summary>Чтение значения из потока.</summary>
		/// <param name="stream">Поток, из которого читается значение.</param>
		public static List<int> ReadInt32List(Stream stream)
		{
			List<int> list = new List<int>();
			int count = ReadInt32(stream);
			for (int i = 0; i < count; i++)
				list.Add(ReadInt32(stream));
			return list;
		}
	}
}
