/*
 * Binds a Story's text property to an editable HTML document in a WebBrowser, together with a
 * title image and a monogram image. Content is stored as one XML envelope: base64 images plus the
 * HTML in a CDATA section. ParseContent splits the envelope into the image controls and _html, and
 * LoadDocument loads that HTML and switches the document to design mode. Actor and lore links are
 * anchors tagged with link_guid and link_type attributes. Their text is refreshed from the story
 * when a document completes, and RemoveDeletedLinks reconciles the story's link collections with
 * the anchors before saving and when the control is shown. An Application.Idle handler re-enables
 * toolbar commands at most every 500 ms, and command clicks go either to the link dialogs or to
 * the document's execCommand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Common;
using Storage;
using System.Collections;
using System.Xml;
using mshtml;
using System.Drawing;
using ContentModel;
using System.Xml.Schema;

namespace ModTool.Controls
{
	[ToolboxItem(true)]
	public partial class ExtendedEditor : EditControl
	{
		/// <summary>
		/// Minimum gap in milliseconds between UpdateCommands runs from Application_Idle;
		/// _lastUpdateTime starts at MinValue, so the first idle event always runs it.
		/// </summary>
		private int _pause = 500;
		private DateTime _lastUpdateTime = DateTime.MinValue;

		/// <summary>
		/// Envelope written by the Content getter: {0} is the base64 title image, {1} the base64
		/// monogram image, {2} the HTML. IsXmlContent matches this exact whitespace, so both must
		/// change together.
		/// </summary>
		private const string _contentTemplate = "<content>\r\n\t<title>{0}</title>\r\n\t<monogram>{1}</monogram>\r\n\t<html>\r\n\t\t<![CDATA[{2}]]>\r\n\t</html>\r\n</content>";
		/// <summary>
		/// HTML taken from the last parsed content; LoadDocument hands it to the browser.
		/// </summary>
		private string _html = string.Empty;

		/// <summary>
		/// Markup for an inserted link. contentEditable=false keeps the link text as one unit in
		/// the editor, and link_guid and link_type are read back by GetAnchorGuid, IsAnchorLore and
		/// IsAnchorActor; {2} is the shown text.
		/// </summary>
		private const string _linkTemplate = "<A style=\"text-decoration:underline;color:#c51e0c\" contentEditable=false link_guid=\"{0}\" link_type=\"{1}\">{2}</A>";
		private const string _loreLinkType = "lore";
		private const string _actorLinkType = "actor";
		
		#region Private Fields

		/// <summary>
		/// Names of DataObject properties read and written through ReflectionHelper, so one editor
		/// class can serve different Story properties.
		/// </summary>
		private string _propertyName = "Text";
		private string _actorLinksPropertyName = "ActorLinks";
		private string _loreLinksPropertyName = "LoreLinks";

		/// <summary>
		/// These keys match the Key values set on the designer commands; UpdateCommands and the
		/// click handler route on them, and every other key goes straight to MSHTML.
		/// </summary>
		private const string CreateLinkCommandName = "CreateObjectLink";
		private const string CreateLoreLinkCommandName = "CreateLoreLink";
		private const string ChangeLinkCommandName = "ChangeObjectLink";

		#endregion

		public ExtendedEditor()
		{
			InitializeComponent();
			// Dispose removes this handler again.
			Application.Idle += Application_Idle;
		}

		[DefaultValue("Text")]
		public string PropertyName
		{
			get { return _propertyName; }
			set { _propertyName = value; }
		}

		[DefaultValue("ActorLinks")]
		public string ActorLinksPropertyName
		{
			get { return _actorLinksPropertyName; }
			set { _actorLinksPropertyName = value; }
		}
		
		[DefaultValue("LoreLinks")]
		public string LoreLinksPropertyName
		{
			get { return _loreLinksPropertyName; }
			set { _loreLinksPropertyName = value; }
		}
		
		/// <summary>
		/// Casts the base data object to Story; every link lookup in this class goes through it.
		/// </summary>
		public Story DataObject
		{
			get { return (Story)base.DataObject; }
		}

		protected override void ResetData()
		{
			base.ResetData();
			// Setting an empty string clears both images and the HTML and reloads the browser.
			Content = string.Empty;
		}

		protected override void LoadingData()
		{
			base.LoadingData();

			if (DataObject != null)
			{
				Content = (string)ReflectionHelper.GetValue(DataObject, _propertyName);
			}
		}

		protected override void SavingData()
		{
			if (DataObject != null)
			{
				// Links are reconciled before the text is written, so the stored link collections
				// match the anchors in the saved HTML.
				RemoveDeletedLinks();
				ReflectionHelper.SetValue(DataObject, _propertyName, Content);
			}

			base.SavingData();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public string Content
		{
			// Takes the HTML from the editor's own document body when one exists, otherwise from
			// the browser's DocumentText, and trims it before wrapping it with both images.
			get { return string.Format(_contentTemplate, Convert.ToBase64String(_titleImageControl.ImageContent), Convert.ToBase64String(_monogramImageControl.ImageContent), (_document != null ? _document.body.innerHTML : _webBrowser.DocumentText).Trim()); }
			set
			{
				// ParseContent runs first and throws ArgumentException on bad content, so a failed
				// set leaves the browser holding its previous document.
				ParseContent(value);
				LoadDocument();
			}
		}

		/// <summary>
		/// Set by the DocumentCompleted handler; OnVisibleChanged reconciles links only after a
		/// document has completed.
		/// </summary>
		private bool _isDocumentCompleted;
		/// <summary>The editor's own document, kept when the WebBrowser has no HTML engine (off Windows).</summary>
		private IHTMLDocument2 _document;
		/// <summary>
		/// Prefers the browser's live DOM and falls back to _document; it can be null before any
		/// document exists, which the command code checks.
		/// </summary>
		private IHTMLDocument2 Document
		{
			get
			{
				if (_webBrowser.Document != null)
				{
					return (_webBrowser.Document.DomDocument as mshtml.IHTMLDocument2);
				}

				return _document;
			}
		}

		protected override bool ProcessDialogKey(Keys keyData)
		{
			// Returning false for Enter without calling the base skips dialog-key handling for it.
			if ((keyData & Keys.KeyCode) == Keys.Return)
				return false;
			else
				return base.ProcessDialogKey(keyData);
		}
		
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Images and the document are set up only at run time. LoadDocument runs here because
			// Content may have been assigned before the control loaded.
			if (BaseControl.IsDesignMode == false)
			{
				_commandManager.Commands["Cut"].Image = ImageProvider.GetImage("Cut");
				_commandManager.Commands["Copy"].Image = ImageProvider.GetImage("Copy");
				_commandManager.Commands["Paste"].Image = ImageProvider.GetImage("Paste");
				_commandManager.Commands["Undo"].Image = ImageProvider.GetImage("Undo");
				_commandManager.Commands["Redo"].Image = ImageProvider.GetImage("Redo");
				_commandManager.Commands["Bold"].Image = ImageProvider.GetImage("Bold");
				_commandManager.Commands["Italic"].Image = ImageProvider.GetImage("Italic");
				_commandManager.Commands[CreateLinkCommandName].Image = ImageProvider.GetImage("ObjectLink");
				_commandManager.Commands[CreateLoreLinkCommandName].Image = ImageProvider.GetImage("LoreLink");
				_commandManager.Commands[ChangeLinkCommandName].Image = ImageProvider.GetImage("ObjectProperties");

				LoadDocument();
			}
		}
		
		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);

			// Each time the control becomes visible after a completed load, links whose targets
			// are gone are dropped.
			if (Visible && !BaseControl.IsDesignMode && _isDocumentCompleted)
			{
				RemoveDeletedLinks();
			}
		}

		private void ParseContent(string content)
		{
			try
			{
				// Whatever was loaded before is cleared first: plain HTML has no images, and an
				// empty content no HTML either.
				_titleImageControl.ImageContent = null;
				_monogramImageControl.ImageContent = null;
				_html = string.Empty;
				if (!string.IsNullOrEmpty(content))
				{
					// Anything that fails the envelope check is taken whole as plain HTML with no
					// images.
					if (IsXmlContent(content))
					{
						XmlDocument doc = new XmlDocument();
						doc.LoadXml(content);

						// A missing title or monogram element makes GetImageString throw, and bad
						// base64 throws in FromBase64String; the catch below turns both into
						// ArgumentException.
						_titleImageControl.ImageContent = Convert.FromBase64String(GetImageString(doc.SelectSingleNode("//content/title") as XmlElement));
						_monogramImageControl.ImageContent = Convert.FromBase64String(GetImageString(doc.SelectSingleNode("//content/monogram") as XmlElement));
						_html = GetHtml(doc.SelectSingleNode("//content/html") as XmlElement);
					}
					else
						_html = content;
				}
			}
			catch
			{
				// Any failure, including malformed XML, becomes this one exception. Fields already
				// cleared or assigned above keep their new values.
				throw new ArgumentException("Invalid content format.");
			}
		}

		private bool IsXmlContent(string content)
		{
			// Only a string laid out exactly like _contentTemplate counts as an envelope. The same
			// envelope written with "\n" line endings instead of "\r\n" fails this check and is
			// loaded as HTML.
			if (content.StartsWith("<content>\r\n\t<title>") && content.Contains("</monogram>\r\n\t<html>\r\n\t\t<![CDATA[") && content.EndsWith("]]>\r\n\t</html>\r\n</content>"))
				return true;

			return false;
		}

		private string GetHtml(XmlElement xmlElement)
		{
			string html = string.Empty;

			// The template puts a line break and tabs before the CDATA. XmlDocument drops that
			// whitespace by default, so the CDATA section is the first child; any other first
			// child yields empty HTML.
			if (xmlElement != null && xmlElement.FirstChild is XmlCDataSection)
			{
				html = ((XmlCDataSection)xmlElement.FirstChild).Value;
			}

			return html;
		}

		private string GetImageString(XmlElement xmlElement)
		{
			return xmlElement.InnerText;
		}

		private void LoadDocument()
		{
			// DocumentText loads asynchronously; DocumentCompleted fires later and refreshes the
			// link names.
			_webBrowser.DocumentText = _html;
			// Without an HTML engine (off Windows) the browser gives no document: the editor keeps
			// its own over the HTML, completed at once as DocumentCompleted would do.
			if (_webBrowser.Document == null)
			{
				_document = new HTMLDocument(_html);
				// UpdateLinkNames looks up each link on DataObject, so completion is run by hand
				// only when one is bound.
				if (DataObject != null)
					_webBrowser_DocumentCompleted(_webBrowser, null);
			}
			// Design mode makes the document editable and is what execCommand and the selection
			// code below work on.
			Document.designMode = "On";
		}

		#region Handle Links

		private void UpdateLinkNames()
		{
			// Rewrites the text of every anchor from the story's current data. Anchors with
			// another or no link_type, and links whose target is missing, get "N\A".
			foreach (IHTMLElement anchorElement in ((IHTMLDocument3)Document).getElementsByTagName("A"))
			{
				string text = "N\\A";

				if (IsAnchorLore(anchorElement))
				{
					SelectionItem loreItem = DataObject.GetLoreLink(GetAnchorGuid(anchorElement), _loreLinksPropertyName);

					text = GetLinkText(GetItemName(loreItem));
				}
				else if (IsAnchorActor(anchorElement))
				{
					StoryActorLink actor = DataObject.GetActorLink(GetAnchorGuid(anchorElement), _actorLinksPropertyName);

					text = GetLinkText(GetActorName(actor));
				}
				
				SetTextToAnchor(anchorElement, text);
			}
		}

		private void SetTextToAnchor(IHTMLElement anchorElement, string innerText)
        {
            if(anchorElement == null) 
                return;
            
            string html = anchorElement.innerHTML;
            
            // Keeps the leading formatting. For an anchor holding "<STRONG><EM>Old</EM></STRONG>"
            // and new text "Bob", the result is "<STRONG><EM>Bob</EM></STRONG>". Other markup
            // inside the anchor is replaced by the plain text.
            if (!string.IsNullOrEmpty(html))
            {
                if (html.StartsWith("<STRONG>"))
                {
                    if(html.Contains("<EM>")) 
                        innerText = WrapToItalic(innerText);

                    innerText = WrapToStrong(innerText);
                }
                else if (html.StartsWith("<EM>"))
                {
                    if (html.Contains("<STRONG>")) 
                        innerText = WrapToStrong(innerText);

                    innerText = WrapToItalic(innerText);
                }
            }
            
            anchorElement.innerHTML = innerText;
		}

	    private string WrapToStrong(string innerText)
	    {
	        return string.Format("<STRONG>{0}</STRONG>", innerText);
	    }

        private string WrapToItalic(string innerText)
        {
            return string.Format("<EM>{0}</EM>", innerText);
        }

		/// <summary>
		/// Pass one walks the anchors, recording the targets they reference and the anchors whose
		/// target is gone. Pass two deletes, through FormTransaction, story links no anchor
		/// references, and actor links whose actor has left the story. Dead anchors are removed
		/// last, after the element collection has been walked.
		/// </summary>
		private void RemoveDeletedLinks()
		{
			List<SelectionItem> loreItemsList = new List<SelectionItem>();
			List<StoryActorLink> referencedActorLinks = new List<StoryActorLink>();

			List<IHTMLElement> toDelete = new List<IHTMLElement>();

			foreach (IHTMLElement anchorElement in ((IHTMLDocument3)Document).getElementsByTagName("A"))
			{
				if (IsAnchorLore(anchorElement))
				{
					SelectionItem loreItem = DataObject.GetLoreLink(GetAnchorGuid(anchorElement), _loreLinksPropertyName);
					if (loreItem != null)
						loreItemsList.Add(loreItem);
                    else
			            toDelete.Add(anchorElement);
				}
				else if (IsAnchorActor(anchorElement))
				{
					StoryActorLink actorLink = DataObject.GetActorLink(GetAnchorGuid(anchorElement), _actorLinksPropertyName);
					if (actorLink != null)
						referencedActorLinks.Add(actorLink);

				    // Marks the anchor when no actor link was found, because IsInvalidActorLink
				    // treats null as invalid, or when the link's actor is no longer in the story.
				    if (IsInvalidActorLink(actorLink, DataObject))
				        toDelete.Add(anchorElement);
				}
			}

			IList<SelectionItem> storyLoreItems = GetLoreLinks();
			if (storyLoreItems != null)
			{
				// Walks backwards so removing entry i leaves the entries still to visit where they
				// are.
				for (int i = storyLoreItems.Count - 1; i >= 0; i--)
				{
					if (IsElementInCollection(loreItemsList, storyLoreItems[i]) == false)
					{
						FormTransaction.Delete(storyLoreItems[i]);
                        storyLoreItems.Remove(storyLoreItems[i]);
					}
				}
			}

			IList<StoryActorLink> storyActorLinks = GetActorLinks();
			if (storyActorLinks != null)
			{
				for (int i = storyActorLinks.Count - 1; i >= 0; i--)
				{
					if (IsElementInCollection(referencedActorLinks, storyActorLinks[i]) == false)
					{
						FormTransaction.Delete(storyActorLinks[i]);
					    // The actor reference is cleared after deletion, here and in the branch
					    // below.
					    storyActorLinks[i].Actor = null;
                        storyActorLinks.Remove(storyActorLinks[i]);
					}
                    else if (IsInvalidActorLink(storyActorLinks[i], DataObject))
				    {
                        FormTransaction.Delete(storyActorLinks[i]);
                        storyActorLinks[i].Actor = null;
                        storyActorLinks.Remove(storyActorLinks[i]);
                    }
				}
			}

			loreItemsList.Clear();
			referencedActorLinks.Clear();

            foreach (IHTMLElement element in toDelete)
            {
                element.outerHTML = string.Empty;
            }
		}

		private IList<SelectionItem> GetLoreLinks()
		{
			return ReflectionHelper.GetValue(DataObject, _loreLinksPropertyName) as IList<SelectionItem>;
		}

		private IList<StoryActorLink> GetActorLinks()
		{
			return ReflectionHelper.GetValue(DataObject, _actorLinksPropertyName) as IList<StoryActorLink>;
		}

		/// <summary>
		/// Returns true for a null link or for an actor that is not among story.AllActors; actors
		/// are compared by reference.
		/// </summary>
		private bool IsInvalidActorLink(StoryActorLink link, Story story)
        {
		    if (link != null)
		    {
		        IEnumerable<StoryActor> actors = story.AllActors;

		        bool inCollection = false;
		        foreach (StoryActor storyActor in actors)
		        {
		            if (link.Actor == storyActor)
		            {
		                inCollection = true;
		                break;
		            }
		        }
						
		        return !inCollection;
		    }
		    return true;
        }

		/// <summary>
		/// Matches by Guid, so different instances of the same item count as equal.
		/// </summary>
		private bool IsElementInCollection(List<SelectionItem> lores, SelectionItem lore)
		{
			foreach (var loreItem in lores)
			{
				if (loreItem.Guid == lore.Guid)
					return true;
			}
			return false;
		}

		private bool IsElementInCollection(List<StoryActorLink> actors, StoryActorLink actor)
		{
			foreach (var storyActorLink in actors)
			{
				if (storyActorLink.Guid == actor.Guid)
					return true;
			}
			return false;
		}

		private string GetAnchorGuid(IHTMLElement anchorElement)
		{
			// Returns an empty string when the attribute is missing, empty or not a string.
			object guid = anchorElement.getAttribute("link_guid", 1);

			if (guid is string && !string.IsNullOrEmpty((string)guid))
				return (string)guid;

			return string.Empty;
		}

		private bool IsAnchorLore(IHTMLElement anchorElement)
		{
			// string.Equals(object) is false for a null or non-string attribute, so anchors
			// without link_type are neither lore nor actor.
			return _loreLinkType.Equals(anchorElement.getAttribute("link_type", 1));
		}

		private bool IsAnchorActor(IHTMLElement anchorElement)
		{
			return _actorLinkType.Equals(anchorElement.getAttribute("link_type", 1));
		}

		private bool IsCreateLinkEnabled()
		{
			// Enabled only when the caret is not on a link and nothing is selected ("None"), so
			// the pasted link goes in at the caret.
			return !IsChangeLinkEnabled() && Document != null && Document.selection.type == "None";
		}

		private bool IsChangeLinkEnabled()
		{
			return IsCurrentElementLink();
		}

		private void CreateLink()
		{
			// The new link is created in a nested transaction and is added to the story and the
			// document only when the dialog returns OK.
			if (DataObject.Actors.Count > 0)
			{
				StoryActorLinkControl control = new StoryActorLinkControl();
				Transaction transaction = FormTransaction.CreateNestedTransaction();
				StoryActorLink actor = (StoryActorLink)transaction.Create(typeof(StoryActorLink));
				actor.LinkType = StoryActorLinkType.Manual;
				control.CurrentActorLink = actor;

				if (FormManager.ShowAddChangeDialog(transaction, "Create Actor Link", typeof(StoryActorLink), DataObject, control, true) == DialogResult.OK)
				{
					IList<StoryActorLink> actorLinks = GetActorLinks();
				    if (actorLinks != null)
				    {
				        actorLinks.Add(actor);
				        CreateLinkIntoDocument(actor.Guid, _actorLinkType, GetActorName(actor));
				    }
				}
			}
		    else
            {
                MessageManager.Information("Impossible to create link to actor. No actors exists for story.");
		    }
		}

		private void CreateLoreObjectLink()
		{
			SelectionItem item = null;
			if (FormTransaction != null)
			{
				// The dialog must both return OK and leave a selected item.
				if (FormManager.ShowTreeDialog(FormTransaction, "Select Lore", ref item, new string[] { SelectionTreeHelper.GetTreeName(typeof(Lore)) }) == DialogResult.OK && item != null)
				{
					IList<SelectionItem> loreItems = GetLoreLinks();
				    if (loreItems != null)
				    {
				        loreItems.Add(item);
				        CreateLinkIntoDocument(item.Guid, _loreLinkType, GetItemName(item));
				    }
				}
			}
		}

        private string GetLinkText(string text)
        {
            return !string.IsNullOrEmpty(text) ? text : "N\\A";
        }

        /// <summary>
        /// Pastes the anchor at the current selection range. A guid prints in its hyphenated
        /// 36-character form, and empty text becomes "N\A".
        /// </summary>
        private void CreateLinkIntoDocument(Guid guid, string linkType, string text)
		{
		    ((IHTMLTxtRange)Document.selection.createRange()).pasteHTML
					(string.Format(_linkTemplate, guid.ToString(), linkType, GetLinkText(text)));
		}

		private void ChangeLink()
		{
			// Works on the link under the current selection, found by GetCurrentLink.
			IHTMLElement anchorElement = (IHTMLElement)GetCurrentLink();

			if (IsAnchorLore(anchorElement))
			{
				SelectionItem loreItem = DataObject.GetLoreLink(GetAnchorGuid(anchorElement), _loreLinksPropertyName);
				if (FormTransaction != null && loreItem != null)
				{
					if (FormManager.ShowTreeDialog(FormTransaction, "Select Lore", ref loreItem, new string[] { SelectionTreeHelper.GetTreeName(typeof(Lore)) }) == DialogResult.OK)
					{
						SetTextToAnchor(anchorElement, GetLinkText(GetItemName(loreItem)));
						// After a lore change the anchor text and link_guid both point at the
						// newly chosen item.
						anchorElement.setAttribute("link_guid", loreItem.Guid.ToString(), 0);
					}
				}
			}
			else if (IsAnchorActor(anchorElement))
			{
				if (FormTransaction != null)
				{
					StoryActorLinkControl control = new StoryActorLinkControl();
					Transaction transaction = FormTransaction.CreateNestedTransaction();
					StoryActorLink actor = DataObject.GetActorLink(GetAnchorGuid(anchorElement), _actorLinksPropertyName);
					control.CurrentActorLink = actor;

					if (FormManager.ShowAddChangeDialog(transaction, "Change Actor Link", typeof(StoryActorLink), DataObject, control, true) == DialogResult.OK)
					{
						SetTextToAnchor(anchorElement, GetLinkText(GetActorName(actor)));
						// The guid is read from the control after the dialog, so the anchor
						// follows whatever link the control holds.
						anchorElement.setAttribute("link_guid", control.CurrentActorLink.Guid.ToString(), 0);
					}
				}
			}
		}

		private static string GetActorName(StoryActorLink actor)
		{
            return actor != null ? StoryActorHelper.GetActorFriendlyName(actor.Actor) : "N\\A";
		}

		private static string GetItemName(SelectionItem item)
		{
			return item != null ? SelectionTreeHelper.GetFriendlyPathName(item.SelectionPath) : "N\\A";
		}

		/// <summary>
		/// A "Control" selection yields a link only when exactly one anchor is selected. A "Text"
		/// selection yields one only when the range's direct parent element is an anchor. Any other
		/// selection type gives null.
		/// </summary>
		private IHTMLAnchorElement GetCurrentLink()
		{
		    if (Document == null)
		        return null;
		    IHTMLSelectionObject selection = Document.selection;

		    if (selection.type == "Control")
		    {
                IHTMLControlRange range = Document.selection.createRange() as IHTMLControlRange;

                if (range.length == 1 && range.item(0) is IHTMLAnchorElement)
                    return (IHTMLAnchorElement)range.item(0);
		    }
		    else if (selection.type == "Text")
		    {
		        IHTMLTxtRange textRange = Document.selection.createRange() as IHTMLTxtRange;

		        IHTMLElement parent = textRange.parentElement();

		        if (parent is IHTMLAnchorElement)
		            return (IHTMLAnchorElement)parent;
		    }
		    return null;
		}

		private bool IsCurrentElementLink()
		{
			return GetCurrentLink() != null;
		}

		#endregion

		private void UpdateCommands()
		{
			foreach (Janus.Windows.UI.CommandBars.UICommand command in _commandManager.Commands)
			{
				if (command.Key == CreateLinkCommandName)
				{
					// Creating an actor link also needs the story to have actors.
					command.IsEnabled = IsCreateLinkEnabled() && DataObject != null && DataObject.Actors.Count > 0;
				}
				else if (command.Key == CreateLoreLinkCommandName)
				{
					command.IsEnabled = IsCreateLinkEnabled();
				}
				else if (command.Key == ChangeLinkCommandName)
				{
					command.IsEnabled = IsChangeLinkEnabled();
				}
				else
				{
					// The remaining command keys (Cut, Copy, Paste, Undo, Redo, Bold, Italic) are
					// MSHTML command names, so the document itself reports whether each applies.
					command.IsEnabled = Document != null && Document.queryCommandEnabled(command.Key);
				}
			}
		}

		#region Events

		private void Application_Idle(object sender, EventArgs e)
		{
			// With the last update at 10:00:00.000, idle at .300 returns early; at .500 the sum is
			// no longer later than now, so commands update.
			if (_lastUpdateTime.AddMilliseconds(_pause) > DateTime.Now)
				return;

			UpdateCommands();
			_lastUpdateTime = DateTime.Now;
		}

		private void _commandManager_CommandClick(object sender, Janus.Windows.UI.CommandBars.CommandEventArgs e)
		{
			if (Document != null)
			{
				if (e.Command.Key == CreateLinkCommandName)
				{
					CreateLink();
				}
				else if (e.Command.Key == CreateLoreLinkCommandName)
				{
					CreateLoreObjectLink();
				}
				else if (e.Command.Key == ChangeLinkCommandName)
				{
					ChangeLink();
				}
				else
				{
					// Non-link keys double as execCommand identifiers.
					Document.execCommand(e.Command.Key, false, null);
				}
			}
		}

		private void _webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			// Anchor texts are refreshed from the story before the completed flag lets
			// OnVisibleChanged reconcile links.
			UpdateLinkNames();
		    _isDocumentCompleted = true;
        }
		
		#endregion
	}
}
