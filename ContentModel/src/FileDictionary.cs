/*
 * Keeps a string-to-string map on disk in two files. The index file holds a serialized dictionary
 * from key to byte offset, and the content file holds serialized strings. Writes go to an
 * in-memory pending map; reads check that map first, then seek to the key's offset in the content
 * file. Flush appends each pending value to the end of the content file, records its offset and
 * rewrites the whole index from the start of its file. Dispose flushes and closes both files,
 * which stay open without sharing while the object lives.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

#endregion

namespace ContentModel
{
    public class FileDictionary : IDisposable
    {
        /// <summary>
        /// Holds writes not yet in the content file; a key set twice before Flush keeps only its
        /// last value.
        /// </summary>
        private readonly Dictionary<string, string> changed = new Dictionary<string, string>();

        /// <summary>
        /// Both files are read and written with this formatter, and its binder limits which types
        /// deserialization will create.
        /// </summary>
        private readonly BinaryFormatter bf = new BinaryFormatter { Binder = new CacheTypeBinder() };
        private bool disposed;

        private readonly Dictionary<string, long> index;
        private readonly FileStream contentStream;
        private readonly FileStream indexStream;

        public FileDictionary(string indexFileName, string contentFileName)
        {
            // set up the index
            if (File.Exists(indexFileName))
            {
                // FileShare.None makes any other attempt to open these files fail while this
                // object holds them.
                indexStream = File.Open(indexFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);
                index = (Dictionary<string, long>) bf.Deserialize(indexStream);
            }
            else
            {
                indexStream = File.Open(indexFileName, FileMode.Create, FileAccess.ReadWrite, FileShare.None);
                index = new Dictionary<string, long>();
            }

            // set up the content
            contentStream = File.Open(contentFileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
        }

        public string this[string key]
        {
            get
            {
                string stringValue;
                if (changed.TryGetValue(key, out stringValue))
                    return stringValue;

                long offset;
                if (index.TryGetValue(key, out offset))
                {
                    // Seeks before every read because Flush and earlier reads leave the stream
                    // position elsewhere.
                    contentStream.Seek(offset, SeekOrigin.Begin);
                    return bf.Deserialize(contentStream) as string;
                }
                // A key that is neither pending nor indexed yields null rather than an exception.
                return null;
            }

            set { changed[key] = value; }
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public void Flush()
        {
            if (changed.Count > 0) // anything changed?
            {
                // Content is append-only: a rewritten key gets a new offset at the end, and its
                // older bytes stay in the file with no index entry pointing to them.
                contentStream.Seek(0, SeekOrigin.End); // go to the end of the content stream
                foreach (var item in changed)
                {
                    index[item.Key] = contentStream.Position;
                    bf.Serialize(contentStream, item.Value);
                }

                indexStream.Flush();

                indexStream.Seek(0, SeekOrigin.Begin); // go to the start of the index stream
                // The whole index is written again from offset 0, over the earlier copy at the
                // start of the file.
                bf.Serialize(indexStream, index);

                contentStream.Flush();

                changed.Clear();
            }
        }

        private void Dispose(bool disposing)
        {
            // The disposed flag makes a second Dispose call do nothing, so Flush and Close run
            // only once.
            if (!disposed)
            {
                if (disposing)
                {
                    Flush();
                    indexStream.Close();
                    contentStream.Close();
                }
                disposed = true;
            }
        }

        /// <summary>
        ///   Only lets the cache files produce the string and index types they were written with.
        /// </summary>
        private sealed class CacheTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Accepts only mscorlib types that are strings, 64-bit integers or under
                // System.Collections.Generic, which includes the Dictionary<string, long> index
                // type. Anything else throws SerializationException.
                if (assemblyName != null && typeName != null &&
                    assemblyName.StartsWith("mscorlib,", StringComparison.Ordinal) &&
                    (typeName == "System.String" || typeName == "System.Int64" ||
                     typeName.StartsWith("System.Collections.Generic.", StringComparison.Ordinal)))
                    return Type.GetType(typeName + ", " + assemblyName, true);

                throw new SerializationException("Unexpected type in cache file: " + typeName);
            }
        }
    }
}
