/*
 * Exercises three parts of the Common library: a compressor checked by round trip on bytes and on
 * text, a zip package that packs a folder tree and unpacks all of it, only its resources or one
 * entry into a stream, and a red-black tree map checked under shuffled inserts and removals and
 * with a custom key comparer. The package test keeps every file under one temporary root, which it
 * deletes at the end even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Common;
using Common.Collections;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Compression, packages and the ordered map of the Common library.
	/// </summary>
	public class CommonTests
	{
		[Fact]
		public void CompressorRoundTripsBytesAndText()
		{
			// 5000 repeated characters compress well, so the size check below is a real bound; the
			// text round trip then uses characters outside ASCII.
			byte[] data = Encoding.UTF8.GetBytes(new string('x', 5000) + "end");
			byte[] packed = Compressor.Compress(data);
			Assert.True(packed.Length < data.Length);
			Assert.Equal(data, Compressor.Decompress(packed));
			Assert.Equal("Grüße", Compressor.DecompressText(Compressor.CompressText("Grüße")));
		}

		[Fact]
		public void ZipPackageKeepsFoldersAndUnpacksResourcesApart()
		{
			string root = Path.Combine(Path.GetTempPath(), "zip-" + Guid.NewGuid().ToString("N"));
			string source = Path.Combine(root, "in");
			Directory.CreateDirectory(Path.Combine(source, "Resources"));
			File.WriteAllText(Path.Combine(source, "data.bin"), "data");
			File.WriteAllText(Path.Combine(source, "Resources", "picture"), "picture");
			string zip = Path.Combine(root, "p.zip");
			try
			{
				ZipPackage package = new ZipPackage();
				package.PackFolder(zip, source);
				// Two files were written, one at the top and one under Resources, so a count of 2
				// shows that the nested file is packed too.
				Assert.Equal(2, package.GetPackageFilesCount(zip));

				string all = Path.Combine(root, "all");
				package.UnpackFolder(all, zip);
				Assert.Equal("data", File.ReadAllText(Path.Combine(all, "data.bin")));
				Assert.Equal("picture", File.ReadAllText(Path.Combine(all, "Resources", "picture")));

				string resources = Path.Combine(root, "res");
				Directory.CreateDirectory(resources);
				package.UnpackResources(resources, zip);
				// Only the file from the Resources folder lands here, and it sits at the top of
				// the target rather than under a Resources folder.
				Assert.Equal(new[] { "picture" }, Directory.GetFiles(resources).Select(Path.GetFileName).ToArray());

				MemoryStream single = new MemoryStream();
				package.UnpackFile("data.bin", zip, single);
				Assert.Equal("data", Encoding.UTF8.GetString(single.ToArray()));
			}
			finally
			{
				Directory.Delete(root, true);
			}
		}

		[Fact]
		public void RedBlackTreeInsertsFindsAndRemovesInAnyOrder()
		{
			RedBlackTree<int, string> tree = new RedBlackTree<int, string>();
			Random random = new Random(7);
			// The fixed seed gives the same shuffled key order on every run, so a failure can be
			// reproduced.
			List<int> keys = Enumerable.Range(0, 300).OrderBy(k => random.Next()).ToList();
			foreach (int key in keys)
				tree.Insert(key, "v" + key);
			// Inserting a key that is already present throws rather than overwriting its value.
			Assert.Throws<InvalidOperationException>(() => tree.Insert(keys[5], "again"));

			foreach (int key in keys.Take(150))
				tree.Remove(key);
			Assert.Equal(150, tree.Count);
			foreach (int key in keys.Take(150))
				Assert.False(tree.ContainsKey(key));
			foreach (int key in keys.Skip(150))
				Assert.Equal("v" + key, tree[key]);
		}

		[Fact]
		public void RedBlackTreeComparesKeysWithItsComparer()
		{
			RedBlackTree<string, int> tree = new RedBlackTree<string, int>(StringComparer.OrdinalIgnoreCase);
			tree.Insert("Alpha", 1);
			tree.Insert("beta", 2);
			Assert.Equal(2, tree["BETA"]);
			// Under OrdinalIgnoreCase, ALPHA equals Alpha, so it counts as a duplicate.
			Assert.Throws<InvalidOperationException>(() => tree.Insert("ALPHA", 3));
		}
	}
}
