/*
 * Builds a query descriptor from an XML element. It reads a numeric id attribute and an optional
 * resolve-type child element, which it wraps in QueryResolveType. Clone copies both.
 */
using System.Xml;
using System.Xml.XPath;

namespace Storage
{
	public class Query
	{
        private const string c_Id = @"id";
        private const string c_ResolveType = @"resolve-type";

		
		private long _id;
		
		private QueryResolveType _queryResolveType;


        public long Id
        {
            get { return _id; }
        }

        public QueryResolveType QueryResolveType
        {
            get { return _queryResolveType; }
        }

        protected Query()
        {}

        public Query(XmlElement element)
        {
            ParseQuery(element);
        }

        private void ParseQuery(XmlElement element)
        {

            string id = element.GetAttribute(c_Id);
            // A missing attribute reads as an empty string. Like "NONE", it leaves the id at 0.
            // Any other text must parse as a 64-bit integer, or XmlConvert throws.
            if (id != string.Empty && id != @"NONE")
            {
                _id = XmlConvert.ToInt64(id);
            }
            
            // The relative path matches the first direct child element named resolve-type. When
            // there is none, QueryResolveType stays null.
            XmlElement resolveNode = (XmlElement)element.SelectSingleNode(c_ResolveType);
            if (resolveNode != null)
            {
                _queryResolveType = new QueryResolveType(resolveNode);
            }
        }

        /// <summary>
        /// Uses the protected constructor, so no XML is parsed. The resolve type is copied through
        /// its own Clone rather than shared.
        /// </summary>
        public Query Clone()
        {
            return new Query
                {
                    _id = _id,
                    _queryResolveType = _queryResolveType != null ? _queryResolveType.Clone() : null,
                };
        }
	}
}
