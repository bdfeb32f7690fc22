/*
 * Reads an effect's description from an XML element: the type from its name attribute, and enable
 * flags for magnitude and value. Each section/section child goes by its type attribute to the
 * subject, object or target section, and each section is created on first use. Magnitude and Value
 * stay true unless their child element says otherwise. GetTargetTreeNames maps a selection path to
 * target tree names: the path's tree must be named in the subject section, a group id is found for
 * it, and the target section lists the trees of that group.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ContentModel;

namespace Storage
{
	public class EffectMetaInfo
	{
		#region Private Fields
		private EffectType _effectType;
		private Section _subjectSection;
		private Section _objectSection;
		private TargetSection _targetSection;
		#endregion // Private Fields
		#region Constructors
		/// <summary>
		/// Starts from Absorb, but parsing replaces it with the element's "name" attribute.
		/// </summary>
		internal EffectMetaInfo( XmlElement metaInfo )
			:
			this( EffectType.Absorb, metaInfo )
		{
		}

		/// <summary>
		/// Stays true when the XML has no magnitude element.
		/// </summary>
		private bool _magnitude = true;

		private bool _value = true;

		internal EffectMetaInfo( ContentModel.EffectType effectType, XmlElement metaInfo )
		{
			this._effectType = effectType;

			ParseMetaInfoElement( metaInfo );
		}
		#endregion // Constructors
		#region Public Properties
		public ContentModel.EffectType EffectType
		{
			get
			{
				return _effectType;
			}
		}

		public bool Magnitude
		{
			get
			{
				return _magnitude;
			}
		}

		public bool Value
		{
			get
			{
				return _value;
			}
		}

		/// <summary>
		/// Created lazily so parsing and later reads share one instance; reading it without a
		/// parsed subject section still returns a new Subject-type Section.
		/// </summary>
		public Section SubjectSection
		{
			get
			{
				if( _subjectSection == null )
				{
					_subjectSection = new Section( SectionType.Subject );
				}

				return _subjectSection;
			}
		}

		public Section ObjectSection
		{
			get
			{
				if( _objectSection == null )
				{
					_objectSection = new Section( SectionType.Object );
				}

				return _objectSection;
			}
		}

		public TargetSection TargetSection
		{
			get
			{
				if( _targetSection == null )
				{
					_targetSection = new TargetSection( SectionType.Target );
				}

				return _targetSection;
			}
		}
		#endregion // Public Properties
		#region Private Methods
		private void ParseMetaInfoElement( XmlElement metaInfo )
		{
			_effectType = GetEffectType( metaInfo );

			//parse magnitude
			XmlElement magnitudeElement = ( XmlElement )metaInfo.SelectSingleNode( "magnitude" );
			if( magnitudeElement != null )
			{
				_magnitude = GetEnableValue( magnitudeElement );
			}

			//prase value
			XmlElement valueElemnt = ( XmlElement )metaInfo.SelectSingleNode( "value" );
			if( valueElemnt != null )
			{
				_value = GetEnableValue( valueElemnt );
			}

			foreach( XmlElement sectionElement in metaInfo.SelectNodes( "sections/section" ) )
			{
				// A section type other than Object, Subject or Target matches no case and is
				// skipped; an unparsable type attribute throws from GetSectionType.
				switch( GetSectionType( sectionElement ) )
				{
					case SectionType.Object:
						this.ObjectSection.Parse( sectionElement );
						break;
					case SectionType.Subject:
						this.SubjectSection.Parse( sectionElement );
						break;
					case SectionType.Target:
						this.TargetSection.Parse( sectionElement );
						break;
				}
			}
		}

		private bool GetEnableValue( XmlElement element )
		{
			// XmlConvert accepts only true, false, 1 or 0 here; any other text throws a
			// FormatException.
			return XmlConvert.ToBoolean( element.GetAttribute( "enable" ) );
		}

		private EffectType GetEffectType( XmlElement element )
		{
			try
			{
				return (EffectType)Enum.Parse( typeof( EffectType ), element.GetAttribute( "name" ) );
			}
			catch
			{
				// Any parse failure, including an unknown name, is replaced by this generic
				// exception, and the original exception is dropped.
				throw new Exception( "Unknown type of Effect" );
			}
		}

		private SectionType GetSectionType( XmlElement element )
		{
			try
			{
				return (SectionType)Enum.Parse( typeof( SectionType ), element.GetAttribute( "type" ) );
			}
			catch
			{
				throw;
			}
		}
		#endregion // Private Methods
		#region Public Methods
		public List<string> GetTargetTreeNames( string selectionPath )
		{
			// Parses with suppressItem set, so the path items carry nodes only and no entity is
			// loaded.
			return GetTargetTreeNames( SelectionTreeHelper.ParsePath( selectionPath, true ) );
		}

		/// <summary>
		/// Matches the tree key of the first path item against the subject section's tree names. An
		/// empty result means no match or an empty path.
		/// </summary>
		public List<string> GetTargetTreeNames( IList<SelectionTreeHelper.PathItem> items )
		{
			if( items.Count > 0 )
			{
				// Only the first item's tree key is compared, by exact string equality with each
				// subject tree name.
				string currentTreeName = items[0].Node.SelectionTree.Key;
				TreeElement currentTreeElement = null;
				foreach( TreeElement element in this.SubjectSection.TreeNames )
				{
					if( element.Name == currentTreeName )
					{
						currentTreeElement = element;
						// The first subject tree with a matching name is used; later entries with
						// the same name are ignored.
						break;
					}
				}

				if( currentTreeElement != null )
				{
					return this.TargetSection.GetTreeNamesByGroupId( this.FindGroupId( currentTreeElement, items ) );
				}
			}

			return new List<string>();
		}

		private string FindGroupId( TreeElement treeElement, IList<SelectionTreeHelper.PathItem> pathItems )
		{
			// A tree element without child nodes has one fixed group id, whatever the path.
			if( treeElement.Nodes.Count == 0 ) //if it's last element
			{
				return treeElement.GroupId;
			}
			else
			{
				//we need to go back from the end           
				for( int i = pathItems.Count - 1; i >= 0; i-- )
				{
					// Scans from the deepest path item back towards the root, so the most specific
					// node with a group id wins. For example, items root, class, warrior try
					// warrior first.
					string groupId = treeElement.GetGroupId( pathItems[i].Node );
					if( groupId != null )
					{
						return groupId;
					}
				}
			}

			// Reached when no path item yields a group id; this value then goes to the target
			// section as the group to look up.
			return string.Empty;
		}
		#endregion // Public Methods
	}
}
