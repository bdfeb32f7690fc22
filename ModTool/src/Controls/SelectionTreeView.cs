/*
 * Shows a SelectionTree in a WinForms TreeView, lets the user pick one node, and converts that
 * pick to and from a SelectionNodePath. Load opens an NHibernate session that stays open until the
 * control is disposed, because list nodes query entities through it during the first build and
 * again when children are built on expand. CreateChildNodes builds nodes recursively. It filters
 * node kinds and applies the limiter, turns list nodes into one node per entity or enum value, and
 * marks deeper branches with an EmptyTreeNode placeholder that OnBeforeExpand replaces. The
 * suppression flags and the limiter are read only while nodes are built, so they must be set
 * before Load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using ContentModel;
using NHibernate;
using Storage;

namespace ModTool.Controls
{
    public class SelectionTreeView : TreeView
    {
        private SelectionTreeViewLimiter _limiter;
        /// <summary>
        /// Opened by Load and disposed in Dispose. Lazy expansion and list queries use it after
        /// Load returns, so it has to stay open while the user browses the tree.
        /// </summary>
        private ISession _session;
        /// <summary>
        /// Raw entity lists keyed by list node Id. Each list definition is queried at most once per
        /// control, and its Condition filter is applied again on every use. For example, two
        /// expansions that both reach list node 7 run one query.
        /// </summary>
        private Dictionary<long, IEnumerable> _cache = new Dictionary<long, IEnumerable>();
        private bool _suppressPresence;
        private bool _suppressChoice;

        public SelectionTreeView()
        {
            // Keeps the selected node highlighted after the control loses focus, so the current
            // pick stays visible.
            this.HideSelection = false;
        }

        public SelectionNodePath SelectionPath
        {
            get { return GetSelectionPath(); }
            // Any failure while parsing or matching, including a null path, is caught in SetPath
            // and falls back to selecting the first top-level node.
            set
            {
                SetPath(value);
            }
        }

        /// <summary>
        /// Read only when nodes are built. Changing it after Load affects only branches that have
        /// not been expanded yet.
        /// </summary>
        public bool SuppressPresence
        {
            get { return _suppressPresence; }
            set { _suppressPresence = value; }
        }

        public bool SuppressChoice
        {
            get { return _suppressChoice; }
            set { _suppressChoice = value; }
        }

        public SelectionTreeViewLimiter Limiter
        {
            get { return _limiter; }
            set { _limiter = value; }
        }

        #region Public Methods

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (_session != null)
            {
                _session.Dispose();
                _session = null;
            }
        }
        /// <summary>
        /// Replaces the limiter even when tree is null. A session is opened only when there is a
        /// tree to build, and BeginUpdate/EndUpdate stops the control from redrawing once per added
        /// node.
        /// </summary>
        public void Load(SelectionTree tree, SelectionTreeViewLimiter limiter)
        {
            this.Limiter = limiter;
            if (tree != null)
            {
                this.BeginUpdate();
                _session = DataManager.DefaultSessionFactory.OpenSession();
                // The session is used only to read entities, so automatic flushing is turned off.
                _session.FlushMode = FlushMode.Never;
                foreach (TreeNode childNode in this.PopulateTree(tree))
                    this.Nodes.Add(childNode);
                this.EndUpdate();
            }
        }

        public void Load(SelectionTree tree)
        {
            Load(tree, null);
        }

        #endregion

        #region Private methods

        /// <summary>
        /// A childless list node that has a Presence node somewhere above it counts as choosable
        /// even if it is not marked Selectable. Every other node relies on its Selectable flag.
        /// </summary>
        private bool Validate()
        {
            SelectionNode selectionNode = ((SelectionTreeNode)this.SelectedNode).SelectionNode;

            if (selectionNode.NodeType == SelectionNodeType.List &&
                this.SelectedNode.Nodes.Count == 0 &&
                IsPresence(selectionNode))
            {
                return true;
            }

            return selectionNode.Selectable;
        }
        /// <summary>
        /// Walks up the SelectionNode parent chain, including the node itself, and stops at the
        /// first Presence node or at the root.
        /// </summary>
        private bool IsPresence(SelectionNode node)
        {
            while (node != null)
            {
                if (node.NodeType == SelectionNodeType.Presence)
                    return true;
                node = node.ParentNode;
            }

            return false;
        }

        /// <summary>
        /// An empty string means the current selection is acceptable. Any other value is a message
        /// for the user.
        /// </summary>
        internal virtual string GetValidationResult()
        {
            if (this.SelectedNode == null)
                return "A node is not selected.";
            if (!Validate())
                return "The selected node cannot be chosen.";
            return string.Empty;
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            // A single EmptyTreeNode child is the placeholder left by CreateEmptyNode. Replacing
            // it before the base call means BeforeExpand handlers already see the real children.
            if (e.Node != null &&
                e.Node.Nodes.Count == 1 &&
                e.Node.Nodes[0] is EmptyTreeNode)
            {
                this.BuildChildrenOnExpand(e.Node);
            }
            base.OnBeforeExpand(e);
        }

        private SelectionNodePath GetSelectionPath()
        {
            // Collects items from the selected node up to the top of the tree, so the list passed
            // on is ordered leaf first. If nothing is selected, the list is empty.
            SelectionTreeNode treeNode = (SelectionTreeNode)this.SelectedNode;
            List<SelectionTreeHelper.PathItem> items = new List<SelectionTreeHelper.PathItem>();
            while (treeNode != null)
            {
                items.Add(new SelectionTreeHelper.PathItem(treeNode.SelectionNode, treeNode.Value));
                treeNode = (SelectionTreeNode)treeNode.Parent;
            }
            return SelectionTreeHelper.GetSelectionPath(items);
        }

        private void SetPath(SelectionNodePath nodePath)
        {
            IList<SelectionTreeHelper.PathItem> items = null;
            try
            {
                // Matching starts at index 1, so the first parsed item is never compared with the
                // tree's nodes.
                items = SelectionTreeHelper.ParsePath(nodePath.Path);
                if (items.Count == 0)
                {// отмена выделения
                    if (this.Nodes.Count > 0)
                    {
                        this.SelectedNode = this.Nodes[0];
                    }
                }
                else
                {
                    TreeNodeCollection nodes = this.Nodes;
                    TreeNode setNode = null;
                    // Each path item is looked up among the children of the last match. If an item
                    // matches nothing, setNode and the search collection stay as they were, and
                    // the next item is looked up at the same level.
                    for (int i = 1; i < items.Count; i++)
                    {
                        foreach (SelectionTreeNode node in nodes)
                        {
                            if (node.SelectionNode.Id == items[i].Node.Id)
                            {
                                // Items without an entity match on node Id alone. Expand builds
                                // their lazy children, so the next item has real nodes to search.
                                if (items[i].Entity == null)
                                {
                                    setNode = node;
                                    node.Expand();
                                    nodes = node.Nodes;
                                }
                                else
                                {
                                    // Valued nodes share the same list node Id, so the entity Id
                                    // picks the right sibling. Their children were built eagerly,
                                    // so no Expand is needed.
                                    if (node.Value.Id == items[i].Entity.Id)
                                    {
                                        setNode = node;
                                        nodes = setNode.Nodes;
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                break;
                            }
                        }
                    }
                    this.SelectedNode = setNode;
                }

                // Expands every ancestor so the selected node ends up visible.
                if (this.SelectedNode != null)
                {
                    for (TreeNode tvNode = this.SelectedNode.Parent; tvNode != null; tvNode = tvNode.Parent)
                        tvNode.Expand();
                }
            }
            catch
            {
                if (this.Nodes.Count > 0)
                {
                    this.SelectedNode = this.Nodes[0];
                }
            }
        }

        private TreeNodeCollection PopulateTree(SelectionTree tree)
        {
            // The root SelectionNode gets no visible node of its own. Only its non-rule children
            // are built, and they become the view's top-level nodes.
            SelectionTreeNode rootNode = new SelectionTreeNode(tree.RootNode.Text, tree.RootNode);
            foreach (SelectionNode node in tree.RootNode.ChildNodes)
                if (node.NodeType != SelectionNodeType.RuleNode)
                    CreateChildNodes(node, rootNode);
            return rootNode.Nodes;
        }

        private void CreateEmptyNode(TreeNode treeNode)
        {
            // A single placeholder child makes the expand glyph appear without loading the real
            // children yet.
            treeNode.Nodes.Add(new EmptyTreeNode());
        }

        private void BuildChildrenOnExpand(TreeNode treeNode)
        {
            // Removes the placeholder first, so an expand that yields no children leaves the node
            // with none.
            treeNode.Nodes.Clear();
            if (treeNode is SelectionTreeNode)
            {
                foreach (SelectionNode node in ((SelectionTreeNode)treeNode).SelectionNode.ChildNodes)
                    CreateChildNodes(node, treeNode);
            }
        }

        private void CreateChildNodes(SelectionNode selectionNode, TreeNode treeNode)
        {
            // The suppressed kinds and Ref nodes are dropped together with their whole subtree.
            if (selectionNode.NodeType == SelectionNodeType.Presence && _suppressPresence)
                return;
            // Suppressed Choice nodes are skipped the same way.
            if (selectionNode.NodeType == SelectionNodeType.Choice && _suppressChoice)
                return;
            if (selectionNode.NodeType == SelectionNodeType.Ref)
                return;
            // A List node is replaced by its values rather than getting a node of its own. It
            // requires treeNode to be a SelectionTreeNode.
            if (selectionNode.NodeType == SelectionNodeType.List)
            {
                this.CreateListNodes((SelectionTreeNode)treeNode, (SelectionListNode)selectionNode);
                return;
            }

            // A node the limiter rejects is not added, and none of its descendants are built.
            if (IsValidUINode(selectionNode))
            {
                SelectionTreeNode newTreeNode = new SelectionTreeNode(selectionNode.Text, selectionNode);
                treeNode.Nodes.Add(newTreeNode);

                // A single list child is expanded right away, so the entity values show under this
                // node without a placeholder.
                if (selectionNode.ChildNodes.Count == 1 &&
                    selectionNode.ChildNodes[0] is SelectionListNode)
                {
                    CreateChildNodes(selectionNode.ChildNodes[0], newTreeNode);
                }
                else if (selectionNode.ChildNodes.Count == 1 &&
                    selectionNode.ChildNodes[0] is SelectionRuleNode)
                {
                    return;
                }
                else if (selectionNode.ChildNodes.Count > 0 ||
                    selectionNode is SelectionPresenceNode)
                {
                    CreateEmptyNode(newTreeNode);
                }
            }
        }

        private bool IsValidUINode(SelectionNode node)
        {
            // Without a limiter, every node is accepted.
            if (_limiter == null)
            {
                return true;
            }
            return _limiter.IsValidTreeNode(node);
        }

        private void CreateListNodes(SelectionTreeNode treeNode,
                                     SelectionListNode listNode)
        {
            // Produces one node per enum value in the order Enum.GetValues returns them. These
            // nodes carry EnumValue rather than an entity.
            if (listNode.ListType == SelectionListNodeType.Enum)
            {
                foreach (object value in Enum.GetValues(listNode.EntityType))
                    treeNode.Nodes.Add(CreateEnumValuedNode(listNode, value));
            }
            else if (!listNode.IsNestedList)
            {
                if (listNode.EntityType != null)
                {
                    IEnumerable list = null;
                    if (_cache.ContainsKey(listNode.Id))
                        list = SelectionTreeHelper.FilterList(
                            _cache[listNode.Id],
                            listNode.Condition);
                    else
                    {
                        _cache[listNode.Id] = SelectionTreeHelper.GetList(_session, listNode);
                        list = SelectionTreeHelper.FilterList(
                            _cache[listNode.Id],
                            listNode.Condition);
                    }
                    
                    int firstNew = treeNode.Nodes.Count;
                    if (list != null)
                    {
                        foreach (PersistEntity value in list)
                        {
                            // The check depends only on listNode, so either every value in the
                            // list is added or none is.
                            if (IsValidUINode(listNode))
                            {
                                treeNode.Nodes.Add(CreateValuedNode(listNode, value));
                            }
                        }
                    }
                    
                    // Children of every valued node under treeNode are built eagerly here. This
                    // loop skips any nodes treeNode already held before the list values were
                    // added.
                    for (int i = firstNew; i < treeNode.Nodes.Count; i++)
                    {
                        SelectionTreeNode node = (SelectionTreeNode)treeNode.Nodes[i];
                        foreach (SelectionNode childNode in node.SelectionNode.ChildNodes)
                        {
                            this.CreateChildNodes(childNode, node);
                        }
                    }
                }
            }
            else
            {
                // Nested lists are filtered by the nearest enclosing list node's entity, which may
                // be null if there is none.
                PersistEntity entity = GetParentEntity(treeNode);
                IEnumerable list =
                    SelectionTreeHelper.GetFilteredList(_session, entity, listNode);
                // Each valued node gets its children built before it is attached to treeNode.
                foreach (PersistEntity value in list)
                {
                    SelectionTreeNode valuedNode = CreateValuedNode(listNode, value);
                    foreach (SelectionNode childNode in listNode.ChildNodes)
                    {
                        this.CreateChildNodes(childNode, valuedNode);
                    }
                    treeNode.Nodes.Add(valuedNode);
                }
            }
        }

        private IEnumerable FilterList(IEnumerable list, ListCondition condition)
        {
            if (condition == null ||
                !condition.IsValid)
                return list;

            IList ilist = new ArrayList();
            foreach (PersistEntity entity in list)
            {
                object val = ReflectionHelper.GetValue(entity, condition.Property);
                if (val != null)
                {
                    if (val.ToString().Equals(condition.Value))
                    {
                        ilist.Add(entity);
                    }
                }
            }

            return ilist;
        }

        /// <summary>
        /// Returns the node's own entity when it is a list value. Otherwise it returns the entity
        /// of the closest ancestor list node, or null if no ancestor is a list node.
        /// </summary>
        private PersistEntity GetParentEntity(SelectionTreeNode treeNode)
        {
            if (treeNode.SelectionNode.NodeType == SelectionNodeType.List)
                return treeNode.Value;

            SelectionTreeNode parentNode = (SelectionTreeNode)treeNode.Parent;
            while (parentNode != null)
            {
                if (parentNode.SelectionNode.NodeType == SelectionNodeType.List)
                {
                    return parentNode.Value;
                }
                parentNode = (SelectionTreeNode)parentNode.Parent;
            }
            return null;
        }

        private SelectionTreeNode CreateValuedNode(SelectionNode listNode,
                                                   PersistEntity entity)
        {
            // The display property must hold a string or null, because the value is cast to string
            // directly.
            string text = (string)ReflectionHelper.GetValue(entity, ((SelectionListNode)listNode).DisplayProperty);
            if (entity is StoryActor)
            {
                // For story actors, the helper's friendly name replaces the display property text.
                text = StoryActorHelper.GetActorFriendlyName((StoryActor)entity);
            }

            return new SelectionTreeNode(text,
                                                   listNode) { Value = entity };
        }

        private SelectionTreeNode CreateEnumValuedNode(SelectionListNode listNode, object value)
        {
            // The label comes from EnumHelper for the list's enum type, and the value is stored in
            // EnumValue for later use.
            return new SelectionTreeNode(EnumHelper.GetStringByEnumValue(listNode.EntityType, value),
                                                   listNode) { EnumValue = (Enum)value };
        }

        #endregion
    }
}
