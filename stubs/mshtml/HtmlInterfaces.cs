// Stand-in for the mshtml COM interop assembly: the HTML document interfaces that ModTool's
// ExtendedEditor calls on WebBrowser.Document.DomDocument. Only the members it uses are declared.
// Off Windows no browser returns such a document; HTMLDocument (HtmlDom.cs) is the editor's own then.

using System.Collections;

namespace mshtml
{
	public interface IHTMLDocument2
	{
		string designMode { get; set; }

		IHTMLElement body { get; }

		IHTMLSelectionObject selection { get; }

		bool queryCommandEnabled(string cmdID);

		bool execCommand(string cmdID, bool showUI, object value);
	}

	public interface IHTMLDocument3
	{
		IHTMLElementCollection getElementsByTagName(string v);
	}

	public interface IHTMLElementCollection : IEnumerable
	{
	}

	public interface IHTMLElement
	{
		string innerHTML { get; set; }

		string outerHTML { get; set; }

		object getAttribute(string strAttributeName, int lFlags);

		void setAttribute(string strAttributeName, object attributeValue, int lFlags);
	}

	public interface IHTMLAnchorElement
	{
	}

	public interface IHTMLSelectionObject
	{
		string type { get; }

		object createRange();
	}

	public interface IHTMLTxtRange
	{
		void pasteHTML(string html);

		IHTMLElement parentElement();
	}

	public interface IHTMLControlRange
	{
		int length { get; }

		IHTMLElement item(int index);
	}
}
