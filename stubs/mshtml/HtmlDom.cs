// Stand-in for mshtml's document objects (HTMLDocument, its elements, selection and ranges): a small
// in-memory DOM over the HTML an editor loads, for hosts whose WebBrowser has no HTML engine. It parses
// elements, attributes and text, writes them back as HTML (tag names upper case, as mshtml does), and
// keeps a caret at the end of the body where pasted HTML or clipboard text is inserted.

using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace mshtml
{
	public class HTMLDocument : IHTMLDocument2, IHTMLDocument3
	{
		private static readonly string[] _voidTags = { "BR", "IMG", "HR", "META", "INPUT", "LINK", "WBR" };
		private readonly HTMLElement _body;
		private readonly HTMLSelectionObject _selection;

		public HTMLDocument(string html)
		{
			_body = new HTMLElement("BODY");
			_body.innerHTML = html;
			_selection = new HTMLSelectionObject(this);
		}

		public string designMode { get; set; } = "Off";

		public IHTMLElement body
		{
			get { return _body; }
		}

		public IHTMLSelectionObject selection
		{
			get { return _selection; }
		}

		public bool queryCommandEnabled(string cmdID)
		{
			// In this stub only "Paste" ever reports enabled, and only while the clipboard holds
			// text. mshtml answers for its whole command set.
			return cmdID == "Paste" && Clipboard.ContainsText();
		}

		/// <summary>Runs "Paste" (clipboard text at the caret); other commands need a real selection and do nothing.</summary>
		public bool execCommand(string cmdID, bool showUI, object value)
		{
			if (!queryCommandEnabled(cmdID))
				return false;
			string text = Clipboard.GetText().Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;");
			// This stub always appends the pasted text at the end of the body. mshtml replaces the
			// current selection.
			_body.Paste(text.Replace("\r\n", "\n").Replace("\n", "<BR>"));
			return true;
		}

		public IHTMLElementCollection getElementsByTagName(string v)
		{
			HTMLElementCollection found = new HTMLElementCollection();
			_body.Collect(v.ToUpperInvariant(), found);
			return found;
		}

		internal void PasteAtCaret(string html)
		{
			_body.Paste(html);
		}

		#region Parsing

		/// <summary>Parses HTML into nodes: elements (HTMLElement) and text (string, kept as written).</summary>
		internal static List<object> Parse(string html, HTMLElement parent)
		{
			List<object> nodes = new List<object>();
			Stack<HTMLElement> open = new Stack<HTMLElement>();
			open.Push(parent);
			int i = 0;
			while (i < html.Length)
			{
				int lt = html.IndexOf('<', i);
				if (lt < 0 || lt + 1 >= html.Length || !(char.IsLetter(html[lt + 1]) || html[lt + 1] == '/' || html[lt + 1] == '!'))
				{
					int end = lt < 0 ? html.Length : html.IndexOf('<', lt + 1) < 0 ? html.Length : html.IndexOf('<', lt + 1);
					Add(open, nodes, html.Substring(i, end - i));
					i = end;
					continue;
				}
				if (lt > i)
					Add(open, nodes, html.Substring(i, lt - i));
				if (string.CompareOrdinal(html, lt, "<!--", 0, 4) == 0)
				{
					int close = html.IndexOf("-->", lt + 4);
					i = close < 0 ? html.Length : close + 3;
					continue;
				}
				int gt = FindTagEnd(html, lt);
				string tag = html.Substring(lt + 1, gt - lt - 1);
				i = gt + 1;
				if (tag.StartsWith("/"))
				{
					string name = tag.Substring(1).Trim().ToUpperInvariant();
					foreach (HTMLElement e in open)
					{
						if (e.TagName == name && e != parent)
						{
							while (open.Pop() != e) { }
							break;
						}
					}
					continue;
				}
				if (tag.StartsWith("!"))
					continue;
				HTMLElement element = ParseTag(tag.TrimEnd('/'));
				Add(open, nodes, element);
				if (!tag.EndsWith("/") && System.Array.IndexOf(_voidTags, element.TagName) < 0)
					open.Push(element);
			}
			return nodes;
		}

		private static void Add(Stack<HTMLElement> open, List<object> top, object node)
		{
			HTMLElement owner = open.Peek();
			if (open.Count == 1)
				top.Add(node);
			else
				owner.Children.Add(node);
			if (node is HTMLElement)
				((HTMLElement)node).Parent = open.Count == 1 ? null : owner;
		}

		private static int FindTagEnd(string html, int lt)
		{
			char quote = '\0';
			for (int i = lt + 1; i < html.Length; i++)
			{
				char c = html[i];
				if (quote != '\0')
				{
					if (c == quote)
						quote = '\0';
				}
				else if (c == '"' || c == '\'')
					quote = c;
				else if (c == '>')
					return i;
			}
			return html.Length - 1;
		}

		private static HTMLElement ParseTag(string tag)
		{
			int i = 0;
			while (i < tag.Length && !char.IsWhiteSpace(tag[i]))
				i++;
			string name = tag.Substring(0, i).ToUpperInvariant();
			HTMLElement element = name == "A" ? new HTMLAnchorElement() : new HTMLElement(name);
			while (i < tag.Length)
			{
				while (i < tag.Length && char.IsWhiteSpace(tag[i]))
					i++;
				int start = i;
				while (i < tag.Length && tag[i] != '=' && !char.IsWhiteSpace(tag[i]))
					i++;
				if (i == start)
					break;
				string attribute = tag.Substring(start, i - start);
				string value = attribute;
				if (i < tag.Length && tag[i] == '=')
				{
					i++;
					char quote = i < tag.Length && (tag[i] == '"' || tag[i] == '\'') ? tag[i++] : ' ';
					start = i;
					while (i < tag.Length && (quote == ' ' ? !char.IsWhiteSpace(tag[i]) : tag[i] != quote))
						i++;
					value = tag.Substring(start, i - start);
					i++;
				}
				element.setAttribute(attribute, value, 0);
			}
			return element;
		}

		#endregion
	}

	public class HTMLElement : IHTMLElement
	{
		internal readonly List<object> Children = new List<object>();
		private readonly List<KeyValuePair<string, object>> _attributes = new List<KeyValuePair<string, object>>();

		public HTMLElement(string tagName)
		{
			TagName = tagName;
		}

		internal string TagName { get; }

		internal HTMLElement Parent { get; set; }

		public string innerHTML
		{
			get
			{
				StringBuilder html = new StringBuilder();
				foreach (object node in Children)
				{
					HTMLElement element = node as HTMLElement;
					html.Append(element != null ? element.outerHTML : (string)node);
				}
				return html.ToString();
			}
			set
			{
				Children.Clear();
				Insert(0, value);
			}
		}

		public string outerHTML
		{
			get
			{
				StringBuilder html = new StringBuilder("<" + TagName);
				foreach (KeyValuePair<string, object> attribute in _attributes)
					html.Append(" " + attribute.Key + "=\"" + attribute.Value + "\"");
				html.Append(">");
				// Only BR is written without an end tag here. mshtml also writes IMG, HR and other
				// void elements without one, while this stub gives them closing tags.
				if (Children.Count == 0 && TagName == "BR")
					return html.ToString();
				return html.Append(innerHTML).Append("</" + TagName + ">").ToString();
			}
			set
			{
				if (Parent == null)
					return;
				int index = Parent.Children.IndexOf(this);
				Parent.Children.RemoveAt(index);
				Parent.Insert(index, value);
				Parent = null;
			}
		}

		public object getAttribute(string strAttributeName, int lFlags)
		{
			int index = FindAttribute(strAttributeName, (lFlags & 1) != 0);
			return index < 0 ? null : _attributes[index].Value;
		}

		public void setAttribute(string strAttributeName, object attributeValue, int lFlags)
		{
			int index = FindAttribute(strAttributeName, (lFlags & 1) != 0);
			KeyValuePair<string, object> attribute = new KeyValuePair<string, object>(strAttributeName, attributeValue);
			if (index < 0)
				_attributes.Add(attribute);
			else
				_attributes[index] = attribute;
		}

		private int FindAttribute(string name, bool caseSensitive)
		{
			for (int i = 0; i < _attributes.Count; i++)
			{
				if (string.Compare(_attributes[i].Key, name, !caseSensitive) == 0)
					return i;
			}
			return -1;
		}

		internal void Insert(int index, string html)
		{
			List<object> nodes = HTMLDocument.Parse(html ?? string.Empty, this);
			foreach (object node in nodes)
			{
				if (node is HTMLElement)
					((HTMLElement)node).Parent = this;
			}
			Children.InsertRange(index, nodes);
		}

		internal void Paste(string html)
		{
			Insert(Children.Count, html);
		}

		internal void Collect(string tagName, HTMLElementCollection found)
		{
			foreach (object node in Children)
			{
				HTMLElement element = node as HTMLElement;
				if (element == null)
					continue;
				if (element.TagName == tagName)
					found.Add(element);
				element.Collect(tagName, found);
			}
		}
	}

	public class HTMLAnchorElement : HTMLElement, IHTMLAnchorElement
	{
		public HTMLAnchorElement() : base("A")
		{
		}
	}

	public class HTMLElementCollection : List<IHTMLElement>, IHTMLElementCollection
	{
	}

	/// <summary>The document's selection: a caret at the end of the body (type "None").</summary>
	public class HTMLSelectionObject : IHTMLSelectionObject, IHTMLTxtRange
	{
		private readonly HTMLDocument _document;

		public HTMLSelectionObject(HTMLDocument document)
		{
			_document = document;
		}

		public string type
		{
			// Always "None" in this stub. mshtml reports "Text" or "Control" when something is
			// selected.
			get { return "None"; }
		}

		public object createRange()
		{
			// Returns the selection object itself rather than a new text range, as mshtml would.
			// As a result, every "range" here pastes at the end of the body.
			return this;
		}

		public void pasteHTML(string html)
		{
			_document.PasteAtCaret(html);
		}

		public IHTMLElement parentElement()
		{
			// Always the body in this stub. mshtml gives the element that contains the range.
			return _document.body;
		}
	}
}
