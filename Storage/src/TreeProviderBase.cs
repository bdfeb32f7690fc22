/*
 * Empty abstract base that only derived tree providers can construct.
 */
using System.Xml.XPath;
using NHibernate;
using NHibernate.Criterion;
using ContentModel;
using Common;

namespace Storage
{
	public abstract class TreeProviderBase
	{
		protected TreeProviderBase() {}
	}
}
