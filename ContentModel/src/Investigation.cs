/*
 * Story step that also acts as a story exit, holding rolls, success and failure outcomes (text,
 * actor links, lore links), benefits, drawbacks, a sacrifice text, a description and an owning
 * adventure. Actor lists are taken from the adventure rather than stored here. The four text
 * fields have two storage modes chosen by PersistentRepository.UseStringCache: when it is on,
 * getters read them through GetFileText, Serialize writes them with SaveFileText, and the stream
 * omits them. When it is off, they live in the fields and travel in the stream after the lists and
 * the adventure. Save and load must see the same flag value or the stream positions will not line
 * up.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ContentModel
{
	[Serializable]
	public class Investigation : Story, IStoryExit
	{
		#region Members
		private IList<Roll> _rolls;
		private String _successText;
		private IList<StoryActorLink> _successActorLinks;
		private IList<SelectionItem> _successLoreLinks;
		private String _failureText;
		private IList<StoryActorLink> _failureActorLinks;
		private IList<SelectionItem> _failureLoreLinks;
		private String _sacrificeText;
		private String _description;
		private IList<Benefit> _benefits;
		private IList<Effect> _drawbacks;
		private Adventure _adventure;
		#endregion

		#region Properties
		/// <summary>
		/// The in-game name is the description, so it follows the same cache mode as Description.
		/// </summary>
		public override String GameDisplayName
		{
			get
			{
				return Description;
			}
		}

		public virtual IList<Roll> Rolls
		{
			get
			{
				// Lazily creates an empty list so callers can add without a null check; the other
				// collection getters below do the same.
				if (_rolls == null)
				{
					_rolls = new List<Roll>();
				}

				return _rolls;
			}

			set
			{
				_rolls = value;
			}
		}

		public virtual string SuccessText
		{
			get
			{
				// In cache mode the field is ignored on read and the text comes from GetFileText
				// with the name "SuccessText"; the other text getters follow this pattern with
				// their own names.
				if (PersistentRepository.UseStringCache)
				{
					return GetFileText("SuccessText");
				}

				return _successText;
			}

			set
			{
				_successText = value;
			}
		}

		public virtual IList<StoryActorLink> SuccessActorLinks
		{
			get
			{
				if (_successActorLinks == null)
				{
					_successActorLinks = new List<StoryActorLink>();
				}

				return _successActorLinks;
			}

			set
			{
				_successActorLinks = value;
			}
		}

		public virtual IList<SelectionItem> SuccessLoreLinks
		{
			get
			{
				if (_successLoreLinks == null)
				{
					_successLoreLinks = new List<SelectionItem>();
				}

				return _successLoreLinks;
			}

			set
			{
				_successLoreLinks = value;
			}
		}

		public virtual string FailureText
		{
			get
			{
				if (PersistentRepository.UseStringCache)
				{
					return GetFileText("FailureText");
				}

				return _failureText;
			}

			set
			{
				_failureText = value;
			}
		}

		public virtual IList<StoryActorLink> FailureActorLinks
		{
			get
			{
				if (_failureActorLinks == null)
				{
					_failureActorLinks = new List<StoryActorLink>();
				}

				return _failureActorLinks;
			}

			set
			{
				_failureActorLinks = value;
			}
		}

		public virtual IList<SelectionItem> FailureLoreLinks
		{
			get
			{
				if (_failureLoreLinks == null)
				{
					_failureLoreLinks = new List<SelectionItem>();
				}

				return _failureLoreLinks;
			}

			set
			{
				_failureLoreLinks = value;
			}
		}

		public virtual string SacrificeText
		{
			get
			{
				if (PersistentRepository.UseStringCache)
				{
					return GetFileText("SacrificeText");
				}

				return _sacrificeText;
			}

			set
			{
				_sacrificeText = value;
			}
		}

		public virtual String Description
		{
			get
			{
				if (PersistentRepository.UseStringCache)
				{
					return GetFileText("Description");
				}

				return _description;
			}

			set
			{
				_description = value;
			}
		}

		public virtual IList<Benefit> Benefits
		{
			get
			{
				if (_benefits == null)
				{
					_benefits = new List<Benefit>();
				}

				return _benefits;
			}

			set { _benefits = value; }
		}

		public virtual IList<Effect> Drawbacks
		{
			get
			{
				if (_drawbacks == null)
				{
					_drawbacks = new List<Effect>();
				}

				return _drawbacks;
			}

			set { _drawbacks = value; }
		}

		public virtual Adventure Adventure
		{
			get { return _adventure; }
			set { _adventure = value; }
		}

		public override IList<StoryActor> Actors
		{
			get
			{
				// With no adventure, a fresh empty list is returned on each call, so items added
				// to it are not kept.
				if (this.Adventure == null)
				{
					return new List<StoryActor>();
				}

				return this.Adventure.Actors;
			}
			// Actors belong to the adventure, so assignment here is ignored.
			set
			{ /* Do Nothing */ }
		}

		public override IList<StoryActor> AllActors
		{
			get
			{
				if (this.Adventure == null)
				{
					return new List<StoryActor>();
				}

				return this.Adventure.AllActors;
			}
		}
		#endregion

		#region Functions

		#region SaveToStream
		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			// The raw fields are passed, not the lazy getters, so a list that was never accessed
			// reaches the serializer as null.
			PersistEntitySerializer.WritePersistEntityList<Roll>(_rolls, stream);
			PersistEntitySerializer.WritePersistEntityList<StoryActorLink>(_successActorLinks, stream);
			PersistEntitySerializer.WritePersistEntityList<SelectionItem>(_successLoreLinks, stream);
			PersistEntitySerializer.WritePersistEntityList<StoryActorLink>(_failureActorLinks, stream);
			PersistEntitySerializer.WritePersistEntityList<SelectionItem>(_failureLoreLinks, stream);
			PersistEntitySerializer.WritePersistEntityList<Benefit>(_benefits, stream);
			PersistEntitySerializer.WritePersistEntityList<Effect>(_drawbacks, stream);
			PersistEntitySerializer.WritePersistEntity(_adventure, stream);

			// Texts are appended only outside cache mode; in cache mode Serialize stores them
			// through SaveFileText instead.
			if(!PersistentRepository.UseStringCache)
			{
				PersistEntitySerializer.WriteString(_successText, stream);
				PersistEntitySerializer.WriteString(_failureText, stream);
				PersistEntitySerializer.WriteString(_sacrificeText, stream);
				PersistEntitySerializer.WriteString(_description, stream);
			}
		}
		#endregion

		#region LoadFromStream
		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			_rolls = PersistEntitySerializer.ReadPersistEntityList<Roll>(stream);
			_successActorLinks = PersistEntitySerializer.ReadPersistEntityList<StoryActorLink>(stream);
			_successLoreLinks = PersistEntitySerializer.ReadPersistEntityList<SelectionItem>(stream);
			_failureActorLinks = PersistEntitySerializer.ReadPersistEntityList<StoryActorLink>(stream);
			_failureLoreLinks = PersistEntitySerializer.ReadPersistEntityList<SelectionItem>(stream);
			_benefits = PersistEntitySerializer.ReadPersistEntityList<Benefit>(stream);
			_drawbacks = PersistEntitySerializer.ReadPersistEntityList<Effect>(stream);
			_adventure = PersistEntitySerializer.ReadPersistEntity<Adventure>(stream);

			// Must see the same flag value as when the data was written, since these four reads
			// are positional.
			if (!PersistentRepository.UseStringCache)
			{
				_successText = PersistEntitySerializer.ReadString(stream);
				_failureText = PersistEntitySerializer.ReadString(stream);
				_sacrificeText = PersistEntitySerializer.ReadString(stream);
				_description = PersistEntitySerializer.ReadString(stream);
			}
		}
		#endregion

		#region Serialize
		/// <summary>
		/// Base serialization runs first, then in cache mode each text field is saved under its
		/// name; the field is passed by ref, so SaveFileText may change its value.
		/// </summary>
		public override void Serialize(Stream stream)
		{
			base.Serialize(stream);

			if (PersistentRepository.UseStringCache)
			{
				SaveFileText(ref _successText, "SuccessText");
				SaveFileText(ref _failureText, "FailureText");
				SaveFileText(ref _sacrificeText, "SacrificeText");
				SaveFileText(ref _description, "Description");
			}
		}
		#endregion

		#region GetSuccessText
		/// <summary>
		/// Method wrappers over the text properties, so they respect the cache mode as well.
		/// </summary>
		public string GetSuccessText()
		{
			return SuccessText;
		}
		#endregion

		#region GetFailureText
		public string GetFailureText()
		{
			return FailureText;
		}
		#endregion

		#region GetSacrificeText
		public string GetSacrificeText()
		{
			return SacrificeText;
		}
		#endregion

		#endregion
	}
}
