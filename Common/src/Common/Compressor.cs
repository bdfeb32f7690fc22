using System;
using System.Collections.Generic;
using System.Text;
using System.IO.Compression;
using System.IO;

namespace Common
{
    ///<summary>
    ///Компрессор.
    ///</summary>
    public class Compressor
    {
        #region Methods: Public

        ///<summary>
        ///Сжимает данные.
        ///</summary>
        ///<param name="byteArrayToCompress">Сжимаемые данные.</param>
        ///<returns>Сжатые данные.</returns>
        public static byte[] Compress(byte[] byteArrayToCompress)
        {
            #region Parameters Validation

            if (byteArrayToCompress == null)
                throw new ArgumentNullException("byteArrayToCompress");

            #endregion

            MemoryStream outStream = null;
            GZipStream zipStream = null;

            try
            {
                outStream = new MemoryStream();
                // The final true keeps outStream open after the gzip stream closes, so its bytes
                // can still be read.
                zipStream = new GZipStream(outStream, CompressionMode.Compress, true);
                zipStream.Write(byteArrayToCompress, 0, byteArrayToCompress.Length);
                // The gzip footer is written only on close, so the stream must be closed before
                // ToArray or the output is truncated.
                zipStream.Close();
                return outStream.ToArray();
            }
            finally
            {
                // Closing twice is harmless here; this path matters only when Write throws.
                if (zipStream != null) zipStream.Close();
                if (outStream != null) outStream.Close();
            }
        }

        ///<summary>
        ///Сжимает текст.
        ///</summary>
        ///<param name="textToCompress">Строка для сжатия.</param>
        ///<returns>Массив байт сжатой строки.</returns>
        public static byte[] CompressText(string textToCompress)
        {
            return CompressText(textToCompress, Encoding.UTF8);
        }

        ///<summary>
        ///Сжимает текст.
        ///</summary>
        ///<param name="textToCompress">Строка для сжатия.</param>
        ///<param name="encoding">Кодировка.</param>
        ///<returns>Массив байт сжатой строки.</returns>
        public static byte[] CompressText(string textToCompress, Encoding encoding)
        {
            return Compress(encoding.GetBytes(textToCompress));
        }

        ///<summary>
        ///Распаковывает данные.
        ///</summary>
        ///<param name="compressedByteArray">Сжатые данные.</param>
        ///<returns>Оригинальные данные.</returns>
        public static byte[] Decompress(byte[] compressedByteArray)
        {
            #region Parameters Validation

            if (compressedByteArray == null)
                throw new ArgumentNullException("compressedByteArray");

            #endregion
            
            MemoryStream inStream = new MemoryStream(compressedByteArray);
            GZipStream zipStream = null;

            try
            {
                zipStream = new GZipStream(inStream, CompressionMode.Decompress, true);
                // Reads in chunks ten times the compressed size until a read gives nothing, as a
                // read may return less than asked before the end; an empty input gives a chunk
                // length of zero, and the loop then stops at once.
                int len = compressedByteArray.Length * 10;
                byte[] buffer;
                List<byte> list = new List<byte>();
                int offset = 0;

                while(true)
                {
                    // Each pass allocates a fresh buffer; only the slice starting at offset is
                    // filled and copied into the list.
                    buffer = new byte[offset + len];

                    int countReadedBytes = zipStream.Read(buffer, offset, len);
                    if (countReadedBytes == 0)
                    {
                        break;
                    }

                    for (int i = offset; i < offset + countReadedBytes; i++)
                    {
                        list.Add(buffer[i]);
                    }

                    offset += countReadedBytes;
                }
                
                return list.ToArray();
            }
            finally
            {
                if (inStream != null) inStream.Close();
                if (zipStream != null) zipStream.Close();
            }
        }

        ///<summary>
        ///Распаковывает текст.
        ///</summary>
        ///<param name="compressedByteArray">Сжатые данные.</param>
        ///<returns>Строка.</returns>
        public static string DecompressText(byte[] compressedByteArray)
        {
            return DecompressText(compressedByteArray, Encoding.UTF8);
        }

        ///<summary>
        ///Распаковывает текст.
        ///</summary>
        ///<param name="compressedByteArray">Сжатые данные.</param>
        ///<param name="encoding">Кодировка.</param>
        ///<returns>Строка.</returns>
        public static string DecompressText(byte[] compressedByteArray, Encoding encoding)
        {
            return encoding.GetString(Decompress(compressedByteArray));
        }

        #endregion
    }
}
