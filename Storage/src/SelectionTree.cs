/*
 * Parses a selection tree XML document into SelectionNode objects and later expands its links.
 * ParseTree reads root attributes and valid types, then queries, then the ref and rule node pools
 * and the default rule, and only then the node hierarchy, whose creation looks up those pools, so
 * this order matters. Substitute entries are replaced by clones of their ref's children during
 * creation. BuildLinks fills each link node with cloned children of a node from another tree found
 * through SelectionTreeProvider, then applies the link's rules. Nodes other than Presence,
 * Substitute and Ref are indexed by id in SearchTree.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using NHibernate;
using NHibernate.Criterion;

namespace Storage
{
	#region "enum"
	/// <summary>
	/// Member names must match the XML type attribute text exactly, because CreateNode converts
	/// that text with Enum.Parse, which throws ArgumentException on an unknown name.
	/// </summary>
	public enum SelectionNodeType
	{
		Unknown,
		Tree,
		Random,
		Choice,
		Selection,
		List,
		Presence,
		Link,
		Concrete,
		Substitute,
		Ref,
		Terminal,
		Player,
		Self,
		RuleNode,
		RuleNodeRef,
        FilteredList,
        ActorLink,
        All,
        TerminalLink,
        PlayerFamiliar,
        SelfCollege,
        SelfClass
	}
	public enum RelationType
	{
	Entity,
	Stat
	}
	public enum ConcreteSelectionType
	{
		Choice,
		Context,
		Random
	}
	#endregion
	public class SelectionTree
	{
		#region Field
		#region "private var"
		string _key;
		string _text;
		string _entityName;
		bool _linksBuilt;
        /// <summary>
        /// True when the valid-types element is missing or has terminalTree set to true; in both
        /// cases ValidTypes stays empty.
        /// </summary>
        bool _isTerminalTree;

		SelectionNode _rootNode;
		SelectionRuleNode _defaultRuleNode;
		/// <summary>
		/// Filled by ParseRefs before the main hierarchy is created, so Substitute entries and
		/// inject or append ids can be looked up by ref id.
		/// </summary>
		Dictionary<long, SelectionRefNode> _refs = new Dictionary<long, SelectionRefNode>();//list of connection
		/// <summary>
		/// A RuleNodeRef resolves to the instance stored here, so every reference to one rule id
		/// shares a single node object.
		/// </summary>
		Dictionary<long, SelectionRuleNode> _rules = new Dictionary<long, SelectionRuleNode>();//list of rule ref
		Dictionary<long, Query> _queries = new Dictionary<long, Query>();
		List<Type> _validTypes = new List<Type>();
        /// <summary>
        /// Keyed by node id; when ids repeat, the first node inserted keeps the slot.
        /// </summary>
        Common.Collections.RedBlackTree<long, SelectionNode> _searchTree = new Common.Collections.RedBlackTree<long, SelectionNode>();

		#endregion
		#endregion

		private SelectionTree()
		{
		}

		#region Property
		public string Key
		{
			get { return _key; }
			set { _key = value; }
		}
		public string Text
		{
			get { return _text; }
		}
		public string EntityName
		{
			get { return _entityName; }
		}
		public SelectionNode RootNode
		{
			get { return _rootNode; }
		}
		public SelectionRuleNode DefaultRuleNode
		{
			get { return _defaultRuleNode; }
		}
        public Common.Collections.RedBlackTree<long, SelectionNode> SearchTree
        {
            get { return _searchTree; }
        }
		/// <summary>
		/// Define if tree is terminal tree.
		/// Terminal tree contains only Terminal and TerminalLink nodes
		/// </summary>
		public bool IsTerminalTree { get { return _isTerminalTree; } }
		/// <summary>
		/// Define the list of valid types that can be used after previoud terminal node result
		/// </summary>
		public List<Type> ValidTypes
		{ get { return _validTypes; } }
		#endregion

		#region Method

		#region "static"
		/// <summary>
		/// Returns a tree with refs, substitutes and nodes built; links stay unexpanded until
		/// BuildLinks is called.
		/// </summary>
		public static SelectionTree Parse(XmlDocument tree_xml)
		{
			SelectionTree selTree = new SelectionTree();
			selTree.ParseTree(tree_xml);

			return selTree;
		}
		#endregion

		public Type GetEntityType()
		{
			// A missing entity attribute reads as an empty string, so such a tree yields null
			// without asking the resolver.
			if (!String.IsNullOrEmpty(_entityName))
			{
				return ContentModel.TypeResolver.GetType(_entityName);
			}

			return null;
		}
		public Type GetEntityType(string entity)
		{
			return ContentModel.TypeResolver.GetType(entity);
		}

		/// <summary>
		/// Link expansion is deferred until this call and runs at most once per tree; a second call,
		/// also one made by a linked tree while this one is still being built, does nothing.
		/// </summary>
		public void BuildLinks()
		{
			if (!_linksBuilt)
			{
				_linksBuilt = true;
				// Starts at the root's children, so the root node's own type is never checked;
				// Parse must have set _rootNode first.
				BuildLinksRecursive(_rootNode.ChildNodes);
			}
		}
		private void BuildLinksRecursive(IEnumerable<SelectionNode> childNodeList)
		{
			foreach (SelectionNode child in childNodeList)
			{
				// Link-like nodes are expanded and not descended into; every other node is
				// searched further for links below it.
				if (child.NodeType == SelectionNodeType.TerminalLink ||
                    child.NodeType == SelectionNodeType.Link ||
                    child.NodeType == SelectionNodeType.ActorLink)
				{
					BuildLinkNode((SelectionLinkNode)child);
				}
				else
				{
					BuildLinksRecursive(child.ChildNodes);
				}
			}
		}

		private void BuildLinkNode(SelectionLinkNode linkNode)
		{
			// A link that already has children is left as is, so repeated expansion never adds the
			// same children twice.
			if (linkNode.ChildNodes.Count > 0)
			{
				return;
			}

			LinkRules linkRules = linkNode.Rules;
			// When the provider finds no node for LinkId, nothing is copied, but the inject list
			// below is still applied.
			if (SelectionTreeProvider.Instance.GetSelectionNode(linkNode.LinkId) is SelectionNode thatNode)
			{
				linkNode.LinkedTreeEntityType = thatNode.SelectionTree.EntityName;
				// The target tree expands its own links first, so the clone below carries fully
				// built children; a tree still being built is cloned as far as it has got.
				thatNode.SelectionTree.BuildLinks();

				//clone node so original node is not altered
				SelectionNode clonedLinkNode = thatNode.Clone();
				// Only the clone's children are attached; the cloned target node itself is
				// dropped. Rules then run over just these copies, since the link had no children
				// before.
				foreach (SelectionNode clonedNode in clonedLinkNode.ChildNodes)
				{
					linkNode.ChildNodes.Add(clonedNode);
				}

				AppendRulesRecursive(linkNode, linkRules);
			}

			// ADD SOMETHING
			if (linkRules.InjectList.Count > 0)
			{
				AddRefNodes(linkNode, linkRules.InjectList);
			}
		}

		//if link has rule specified, this method suppress presence node from target tree 
		//if the rule specifies to suppress it or it replaces an existing node with the one from rule
		private void AppendRulesRecursive(SelectionNode theNode, LinkRules linkRules)
		{
			// Snapshot of the children, because the loop removes entries from ChildNodes, which
			// would break a live enumeration.
			SelectionNode[] childNodesCopy = theNode.ChildNodes.ToArray();
			foreach (SelectionNode childNode in childNodesCopy)
			{
				SelectionNodeType nodeType = childNode.NodeType;

				//remove ref nodes
				if (nodeType == SelectionNodeType.Ref)
				{
					// Ref children copied from the target tree are dropped.
					theNode.ChildNodes.Remove(childNode);
				}

				//if presence node and suppress is true then remove node
				if (linkRules.SuppressPresence &&
					childNode.NodeType == SelectionNodeType.Presence)
				{
					theNode.ChildNodes.Remove(childNode);
				}

				//if node is in exclude list, remvoe node, we dont care if rule node replaces it
				else if (linkRules.ExcludeList.ContainsKey(childNode.Id))
				{
					theNode.ChildNodes.Remove(childNode);
				}

				//if node has no child nodes and it is in append dictionary with it's ref attached, add it
				else if (childNode.ChildNodes.Count == 0)
				{
					AddRefNodes(childNode, linkRules.AppendList);
				}
				else
				{
					AppendRulesRecursive(childNode, linkRules);
				}
			}
		}
		private void AddRefNodes(SelectionNode node, IEnumerable<long> appendList)
		{
			SelectionRefNode refNode;
			foreach (long refId in appendList)
			{
				// An id missing from _refs makes the dictionary indexer throw
				// KeyNotFoundException.
				refNode = _refs[refId];
				if (refNode != null)
				{
					// Link nodes inside the ref are expanded before its children are shared.
					PrepareRefNode(refNode);
					foreach (SelectionNode childNode in refNode.ChildNodes)
					{
						// The ref's own child objects are added, not clones, so one node object
						// can sit under several parents.
						node.ChildNodes.Add(childNode);
					}
				}
			}
		}

		/// <summary>
		/// Expands Link nodes anywhere under a ref; other node types, including TerminalLink and
		/// ActorLink, are only descended into.
		/// </summary>
		private void PrepareRefNode(SelectionNode node)
		{
			foreach (SelectionNode childNode in node.ChildNodes)
			{
				if (childNode.NodeType == SelectionNodeType.Link)
				{
					BuildLinkNode((SelectionLinkNode)childNode);//if there any link node in exctracted ref nodes,
				}
				else
				{
					PrepareRefNode(childNode);
				}
			}
		}
		/// <summary>
		/// Runs once per ref from ParseRefs, after every ref has been registered in _refs.
		/// </summary>
		private void BuildRefNode(SelectionNode refNode)
		{
			foreach (SelectionNode child in refNode.ChildNodes)
			{
				BuildNode(child);
			}
		}

		private void BuildNode(SelectionNode node)
		{
			switch (node.NodeType)
			{
				case SelectionNodeType.Substitute:
					BuildSubstitute((SelectionLinkNode)node);
					break;
				case SelectionNodeType.Link:
				case SelectionNodeType.Presence:
					break;
				default:
					// Snapshot, because a Substitute child adds clones to this node's ChildNodes
					// while the loop runs.
					SelectionNode[] childNodes = node.ChildNodes.ToArray();
					foreach (SelectionNode child in childNodes)
					{
						BuildNode(child);
					}
					break;
			}
		}

		/// <summary>
		/// Substitute node does not have own child nodes.
		/// it has ref to substituting node.
		/// all child nodes from ref (substituting) node will be cloned and added as sibling node.
		/// substitute node itself will be REMOVED from tree
		/// </summary>
		private void BuildSubstitute(SelectionLinkedNode selectionNode)
		{
			SelectionNode parent = selectionNode.ParentNode;

			// LinkId must name a parsed ref, otherwise the indexer throws KeyNotFoundException.
			SelectionRefNode sourceNode = _refs[selectionNode.LinkId];
			foreach (SelectionNode child in sourceNode.ChildNodes)
			{
				parent.ChildNodes.Add(child.Clone());
			}
		}

		//parse all tree
		private void ParseTree(XmlDocument tree_xml)
		{
			_key = tree_xml.DocumentElement.GetAttribute("key");
			_text = tree_xml.DocumentElement.GetAttribute("text");
			_entityName = tree_xml.DocumentElement.GetAttribute("entity");

            // ValidTypes is only filled when valid-types exists and is not marked as a terminal
            // tree.
            XmlElement validTypesElem = tree_xml.DocumentElement.SelectSingleNode("valid-types") as XmlElement;
            if (validTypesElem == null)
            {
                _isTerminalTree = true;
            }
            else
            {
                string terminalTree = validTypesElem.GetAttribute("terminalTree");
                if (terminalTree == "true")
                {
                    _isTerminalTree = true;
                }
                else
                {
                    ParseValidTypes(tree_xml.DocumentElement.SelectNodes("valid-types/type"));
                }
            }

			ParseQueries(tree_xml.DocumentElement.SelectNodes("selection/query"));

			//ref nodes contain hideen logic. It means that system does not create them. 
			//this loop is very important because it defines the order in which nodes will be created
			ParseRefs(tree_xml.DocumentElement.SelectNodes("refs/node[@type='Ref']"));

			// Rules are parsed after refs, so a RuleNodeRef inside a ref finds _rules still empty
			// and throws.
			ParseRules(tree_xml.DocumentElement.SelectNodes("refs/node[@type='RuleNode']"));

			_defaultRuleNode = ParseDefRuleNode(tree_xml.DocumentElement.SelectSingleNode("refs/default-rule/node"));

			// CreateNode returns a list; the last element is kept as the root, which for a Tree
			// document element is its only element.
			foreach (SelectionNode node in CreateNode(tree_xml.DocumentElement, null))
			{
				_rootNode = node; // only one 
			}
		}

		#region "parse meta info"
		#region parsers

		private void ParseValidTypes(XmlNodeList nodeList)
		{
			Type type;
			foreach (XmlElement element in nodeList)
			{
				// Types the resolver does not return are skipped without error.
				type = ContentModel.TypeResolver.GetType(element.GetAttribute("value"));
				if (type != null)
				{
					_validTypes.Add(type);
				}
			}
		}

		private SelectionRuleNode ParseDefRuleNode(XmlNode rule_element)
		{
			if (rule_element != null)
			{
				// The default rule is not stored in _rules, so a RuleNodeRef cannot point to it.
				return (SelectionRuleNode)CreateNodeFromType((XmlElement)rule_element, null, SelectionNodeType.RuleNode);
			}

			return null;
		}

		private void ParseQueries(XmlNodeList nodeList)
		{
			Query query;
			foreach (XmlElement child in nodeList)
			{
				query = new Query(child);
				// A repeated query id makes Add throw ArgumentException; the same holds for rule
				// and ref ids below.
				_queries.Add(query.Id, query);
			}
		}

		private void ParseRules(XmlNodeList nodeList)
		{
			SelectionRuleNode rulenode;
			foreach (XmlElement child in nodeList)
			{
				rulenode = (SelectionRuleNode)CreateNodeFromType(child, null, SelectionNodeType.RuleNode);
				_rules.Add(rulenode.Id, rulenode);
			}
		}
		private void ParseRefs(XmlNodeList nodeList)
		{
			SelectionRefNode refNode;

			foreach (XmlElement refelement in nodeList)
			{
				// The ref node has no parent; its children are created with the ref as their
				// parent.
				refNode = (SelectionRefNode)CreateNodeFromType(refelement, null, SelectionNodeType.Ref);

				foreach (XmlElement child in refelement.SelectNodes("node"))
				{
					foreach (SelectionNode node in CreateNode(child, refNode))
					{
						refNode.ChildNodes.Add(node);
					}
				}
				// Since CreateNode resolves Substitute entries against _refs at once, a ref can
				// only substitute refs that appear earlier in the document.
				_refs.Add(refNode.Id, refNode);
			}

			//build nodes here
			foreach (SelectionRefNode node in _refs.Values)
			{
				BuildRefNode(node);
			}
		}
		private List<SelectionNode> CreateNode(XmlElement element, SelectionNode parentNode)
		{
			// A missing or unknown type attribute makes Enum.Parse throw ArgumentException.
			SelectionNodeType nodeType = (SelectionNodeType)Enum.Parse(typeof(SelectionNodeType), element.GetAttribute("type"));
			SelectionNode node = CreateNodeFromType(element, parentNode, nodeType);

            switch (nodeType)
            {
                case SelectionNodeType.Presence:
                case SelectionNodeType.Substitute:
                case SelectionNodeType.Ref:
                    break;

                default:
                    if (!_searchTree.ContainsKey(node.Id))
                    {
                        _searchTree.Insert(node.Id, node);
                    }
                    break;
            }


            List<SelectionNode> nodes = new List<SelectionNode>();
			if (node != null)
			{
				if (nodeType == SelectionNodeType.Substitute)
				{
					SelectionSubstituteNode substNode = (SelectionSubstituteNode)node;
					// The ref must already be in _refs; clones of its children are returned in
					// place of the substitute, whose own child elements are ignored.
					SelectionRefNode refNode = _refs[substNode.LinkId];
					foreach (SelectionNode child in refNode.ChildNodes)
					{
						nodes.Add(child.Clone());
					}
				}
				else
				{
					foreach (XmlElement child in element.SelectNodes("node"))
					{
						foreach (SelectionNode childNode in CreateNode(child, node))
						{
							node.ChildNodes.Add(childNode);
						}
					}
					nodes.Add(node);
				}
			}

			return nodes;
		}

		private SelectionNode CreateNodeFromType(XmlElement element, SelectionNode parentNode, SelectionNodeType nodeType)
		{
			SelectionNode node = null;

			switch (nodeType)
			{
				case SelectionNodeType.All:
					node = new SelectionAllNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.RuleNode:
					node = new SelectionRuleNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.RuleNodeRef:
					// A non-numeric id makes XmlConvert.ToInt64 throw FormatException.
					long rule_id = XmlConvert.ToInt64(element.GetAttribute("id"));
					if (_rules.ContainsKey(rule_id))
					{
						// The stored rule instance is returned as is; the parentNode argument is
						// not applied to it.
						node = _rules[rule_id];
					}
					else
					{
						throw new Exception(String.Format("a rule node not found. ID is {0}", rule_id));
					}
					break;

				case SelectionNodeType.Concrete:
					node = new SelectionConcreteNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Unknown:
					node = new SelectionUnknownNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Choice:
					node = new SelectionChoiceNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.List:
					node = new SelectionListNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Random:
					node = new SelectionRandomNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Selection:
					node = new SelectionSelectionNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Tree:
					node = new SelectionRootNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Link:
					node = new SelectionLinkNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.TerminalLink:
					node = new SelectionTerminalLinkNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Presence:
					node = new SelectionPresenceNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Substitute:
					node = new SelectionSubstituteNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Ref:
					node = new SelectionRefNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.Terminal:
					node = new SelectionTerminalNode(nodeType, parentNode, this, element);
					break;

                case SelectionNodeType.PlayerFamiliar:
                    node = new SelectionPlayerFamiliarNode(nodeType, parentNode, this, element);
                    break;
				// Self and Player share one node class, told apart by the nodeType passed in;
				// SelfClass and SelfCollege below do the same.
				case SelectionNodeType.Self:
				case SelectionNodeType.Player:
					node = new SelectionCharacterNode(nodeType, parentNode, this, element);
					break;

                case SelectionNodeType.SelfClass:
                case SelectionNodeType.SelfCollege:
                    node = new SelectionSelfCollegeClassNode(nodeType, parentNode, this, element);
                    break;


                case SelectionNodeType.FilteredList:
					node = new SelectionFilteredListNode(nodeType, parentNode, this, element);
					break;

				case SelectionNodeType.ActorLink:
					node = new SelectionActorLinkNode(nodeType, parentNode, this, element);
					break;

			}

			return node;
		}

        #endregion
        #endregion

        /// <summary>
        /// Returns null for an id not found among the parsed queries.
        /// </summary>
        public Query GetSelectionQuery(long query_id)
		{
			if (_queries.ContainsKey(query_id))
			{
				return _queries[query_id];
			}

			return null;
		}

        /// <summary>
        /// IsSingleTree is false only when the key equals one of these four strings exactly,
        /// compared case-sensitively.
        /// </summary>
        private static readonly string[] s_multiTreesKeys = new string[] { "Relationship", "Initiate-Duel-Target", "Combat-Monster-Target", "Character-Instructor" };
        public bool IsSingleTree()
        {
            return !s_multiTreesKeys.Contains(_key);
        }
		#endregion
	}

}
