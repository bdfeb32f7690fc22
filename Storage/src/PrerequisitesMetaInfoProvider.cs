using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;
using System.IO;

namespace Storage
{
	/// <summary>
	/// Loads an embedded XML resource once, in the static constructor, into a map from each
	/// prerequisite's left node id to its PrerequisitesMetaInfo, and answers lookups from that map.
	/// An exception while parsing reaches callers as TypeInitializationException on first use of
	/// the class.
	/// </summary>
	public static class PrerequisitesMetaInfoProvider
	{
		private static Dictionary<long, PrerequisitesMetaInfo> _treePrereq;

		static PrerequisitesMetaInfoProvider()
		{
			Stream stream = typeof(PrerequisitesMetaInfoProvider).Assembly.GetManifestResourceStream(
				"Storage.PrerequisiteMetaInfo.PrerequisitesMeta.info.xml");

			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			_treePrereq = new Dictionary<long, PrerequisitesMetaInfo>();
			Parse(doc.DocumentElement);
		}

		/// <summary>
		/// Gets the mata info by id.
		/// </summary>
		/// <param name="id">The id.</param>
		/// <returns></returns>
		public static PrerequisitesMetaInfo GetMataInfoById(long id)
		{
			// Unknown ids return null rather than throwing.
			if (_treePrereq.ContainsKey(id))
			{
				return _treePrereq[id];
			}
			return null;
		}

		private static void Parse(XmlNode root)
		{
			// "//prerequisite" matches at any depth in the document. A repeated left id overwrites
			// the earlier entry.
			foreach (XmlElement item in root.SelectNodes("//prerequisite"))
			{
				PrerequisitesMetaInfo info = ParseInfo(item);
				_treePrereq[info.LeftId] = info;
			}
		}

		private static PrerequisitesMetaInfo ParseInfo(XmlNode prereqElement)
		{
			PrerequisitesMetaInfo res = new PrerequisitesMetaInfo();

			res.LeftId = GetTreeDescr((XmlElement)prereqElement.SelectSingleNode("left/node"));

			foreach (XmlElement item in prereqElement.SelectNodes("right/node"))
			{
				res.RightIds.Add(GetTreeDescr(item));
			}
			return res;
		}

		private static long GetTreeDescr(XmlElement xmlNode)
		{
			try
			{
				// A missing attribute gives an empty string, which fails parsing just as
				// non-numeric or out-of-range text does. Each failure becomes a FormatException
				// carrying the element's XML, for example for id="".
				return long.Parse(xmlNode.GetAttribute("id"));
			}
			catch
			{
				throw new FormatException(string.Format("Invalid element into prerequisite description: {0}. Attribute id does not exists.", xmlNode.OuterXml));
			}
		}
	}
}
