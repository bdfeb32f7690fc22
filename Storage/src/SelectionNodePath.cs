using System;
using ContentModel;

namespace Storage
{
	#region SelectionNodePath

	/// <summary>
	/// Represent path to <see cref="SelectionNode"/> objects.
	/// </summary>
	public class SelectionNodePath
	{
		#region Private fields

		private string _path;
		private PersistEntity _entity;

		#endregion Private fields

		#region Constructors

		/// <summary>
		/// Constructor. Creates new empty instance of <see cref="SelectionNodePath"/>.
		/// </summary>
		public SelectionNodePath() {}

		/// <summary>
		/// Constructor. Creates new instance of <see cref="SelectionNodePath"/>.
		/// </summary>
		/// <param name="path">Path</param>
		/// <param name="entity">Entity the path leads to.</param>
		public SelectionNodePath(String path, PersistEntity entity)
		{
			_path = path;
			_entity = entity;
		}

		#endregion Constructors

		#region Public Properties

		public string Path
		{
			get { return _path; }
			set { _path = value; }
		}

		public PersistEntity Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		#endregion Public Properties
	}

	#endregion SelectionNodePath
}
