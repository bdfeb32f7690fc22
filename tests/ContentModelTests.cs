/*
 * Checks that ContentModel entities survive being written one after another to a shared stream and
 * read back, with references between them resolved to the loaded copies, and that content encoding
 * reverses itself. RoundTrip serializes the entities in order, replaces the process-wide
 * repository with an empty dictionary, and registers an empty copy of each entity under its Guid.
 * Only after that does it load each copy from the stream in the same order, so a reference read
 * from the stream can be resolved to a copy.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ContentModel;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Entity streams and content encoding of the ContentModel part. PersistentRepository is
	/// process-wide, so tests touching it share one collection.
	/// </summary>
	[Collection("PersistentRepository")]
	public class ContentModelTests
	{
		/// <summary>
		/// Builds an entity with its registered type id and a new Guid, without going through
		/// storage.
		/// </summary>
		private static T Create<T>() where T : PersistEntity, new()
		{
			// As Storage.DataManager.Create does: type id and a fresh Guid.
			T entity = new T();
			entity.ObjectTypeId = PersistEntityTypesHelper.Instance.GetObjectTypeId<T>();
			entity.Guid = Guid.NewGuid();
			return entity;
		}

		/// <summary>
		/// Writes the entities one after the other as the publisher writes data.bin, then rebuilds
		/// them as CustomSerializer.Deserialize does: empty instances by type id registered by Guid
		/// first, then LoadFromStream in the same order.
		/// </summary>
		private static List<PersistEntity> RoundTrip(params PersistEntity[] entities)
		{
			var data = new MemoryStream();
			foreach (PersistEntity entity in entities)
			{
				entity.Serialize(data);
			}

			// Replacing the dictionary drops entities left by earlier tests, so lookups by Guid
			// find only the copies made here.
			PersistentRepository.Objects = new Dictionary<Guid, PersistEntity>();
			var loaded = new List<PersistEntity>();
			foreach (PersistEntity entity in entities)
			{
				PersistEntity copy = PersistEntityTypesHelper.Instance.GetObject(entity.ObjectTypeId);
				copy.Guid = entity.Guid;
				PersistentRepository.AddEntity(copy);
				loaded.Add(copy);
			}
			// Every copy must be registered before any loading, because a copy read early may
			// refer to one later in the list, as the roll refers to its initiator.
			data.Position = 0;
			foreach (PersistEntity copy in loaded)
			{
				copy.LoadFromStream(data);
			}
			// The stream must be read exactly to its end, which shows that each LoadFromStream
			// reads the same bytes its Serialize wrote.
			Assert.Equal(data.Length, data.Position);
			return loaded;
		}

		[Fact]
		public void EntityGraphSurvivesStreamRoundTrip()
		{
			Skill skill = Create<Skill>();
			skill.Name = "Lockpicking";
			Clazz clazz = Create<Clazz>();
			clazz.Name = "Alchemy";
			clazz.GradingStyle = GradingStyle.Curve;
			clazz.FinalWeight = 40;
			clazz.ClassSkill = skill;
			ClazzSkill clazzSkill = Create<ClazzSkill>();
			clazzSkill.Skill = skill;
			clazzSkill.Variance = 3;
			clazz.AddToCollection("Skills", "Clazz", clazzSkill);
			Familiar familiar = Create<Familiar>();
			familiar.Name = "Tib";
			familiar.Gender = GenderType.Male;
			familiar.Description = "A grey cat";
			Roll roll = Create<Roll>();
			roll.Initiator = Create<RollInitiator>();
			roll.Initiator.Skill = skill;

			List<PersistEntity> loaded = RoundTrip(skill, clazz, clazzSkill, familiar, roll, roll.Initiator);

			var clazzCopy = Assert.IsType<Clazz>(loaded[1]);
			Assert.Equal("Alchemy", clazzCopy.Name);
			Assert.Equal(GradingStyle.Curve, clazzCopy.GradingStyle);
			Assert.Equal(40, clazzCopy.FinalWeight);
			// Same rather than Equal: the reference must resolve to the loaded copy of the skill,
			// not to the original object.
			Assert.Same(loaded[0], clazzCopy.ClassSkill);
			var skillCopy = Assert.Single(clazzCopy.Skills);
			Assert.Same(loaded[2], skillCopy);
			// The back reference named in AddToCollection is restored as well.
			Assert.Same(clazzCopy, skillCopy.Clazz);
			Assert.Equal(3, skillCopy.Variance);
			var familiarCopy = Assert.IsType<Familiar>(loaded[3]);
			Assert.Equal("Tib", familiarCopy.DisplayName);
			Assert.Equal(GenderType.Male, familiarCopy.Gender);
			Assert.Equal("A grey cat", familiarCopy.Description);
			var rollCopy = Assert.IsType<Roll>(loaded[4]);
			Assert.Same(loaded[5], rollCopy.Initiator);
			Assert.Same(loaded[0], rollCopy.Initiator.Skill);
		}

		[Theory]
		[InlineData(7)]
		[InlineData(10)]
		public void EncodeThenDecodeGivesBackTheContent(int length)
		{
			var content = new byte[length];
			for (int i = 0; i < length; i++)
			{
				// The values run from 1 to length, so no content byte is zero.
				content[i] = (byte)(i + 1);
			}
			var encoded = new MemoryStream();
			ContentEncryptionHelper.Encode(content, encoded);
			// The encoded bytes must differ from the input, so an encoding that left the bytes
			// unchanged fails here.
			Assert.NotEqual(content, encoded.ToArray());

			var decoded = new MemoryStream();
			ContentEncryptionHelper.Decode(encoded.ToArray(), decoded);
			Assert.Equal(content, decoded.ToArray());
		}
	}
}
