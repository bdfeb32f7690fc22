using System.Collections.Generic;

namespace Storage
{
	/// <summary>
	/// Pairs one left prerequisite id with a list of right prerequisite ids.
	/// </summary>
	public class PrerequisitesMetaInfo
	{
		private long _leftId;
		private List<long> _rightIds;

		/// <summary>
		/// Gets or sets the left prerequisite id.
		/// </summary>
		/// <value>Left id.</value>
		public long LeftId
		{
			get
			{
				return _leftId;
			}
			set
			{
				_leftId = value;
			}
		}

		/// <summary>
		/// Gets or sets the right prerequisites ids.
		/// </summary>
		/// <value>Right ids.</value>
		public List<long> RightIds
		{
			get
			{
				// RightIds never returns null. A null given to the setter is replaced by a new
				// empty list on the next read.
				if (_rightIds == null)
				{
					_rightIds = new List<long>();
				}
				return _rightIds;
			}
			set
			{
				_rightIds = value;
			}
		}
	}
}
