/*
 * Defines an action entity whose talent text lives either in the binary stream or, when the
 * repository string cache is on, in cached file text. Serialize pushes the text to the cache,
 * while SaveToStream and LoadFromStream carry it in the stream only with the cache off.
 */
using System;
using System.IO;
using NHibernate;
using NHibernate.Cfg;

namespace ContentModel
{
	[Serializable]
	public class Ability : ActionEntityBase
	{
		public Ability()
		{}
		
		public virtual bool IsAutomatic
		{
			get
			{
				return (Duration == 0);
			}
		}
	    
	    string _talent;

		[EditorUsage( "Talent", Order = 35 )]
		public virtual string Talent
		{
			get
			{
				if(PersistentRepository.UseStringCache)
					return GetFileText("Talent");
				
				return (_talent);
			}
			set
			{
				_talent = value;
			}
		}

		public override void Serialize(Stream stream)
		{
			base.Serialize(stream);

			if(PersistentRepository.UseStringCache)
			{
				SaveFileText(ref _talent, "Talent");
			}
		}

		public override void SaveToStream(Stream stream)
		{
			base.SaveToStream(stream);

			if(PersistentRepository.UseStringCache == false)
			{
				PersistEntitySerializer.WriteString(_talent , stream);
			}
		}

		public override void LoadFromStream(Stream stream)
		{
			base.LoadFromStream(stream);

			// UseStringCache must match the value it had when saving, or every later read is
			// shifted by one string.
			if(PersistentRepository.UseStringCache == false)
			{
				_talent = PersistEntitySerializer.ReadString(stream);
			}
		}
	}
}
