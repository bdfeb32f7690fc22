using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;

namespace Storage
{
	public class SelectionTreeProvider
	{
		private Dictionary<string, SelectionTree> _trees = new Dictionary<string, SelectionTree>();
	
		private SelectionTreeProvider() {}
	
		private static SelectionTreeProvider _instance = null;
		private static object _syncObject = new object();
		
		/// <summary>
		/// Built lazily under the lock, so Initialize runs once even with concurrent first callers.
		/// </summary>
		public static SelectionTreeProvider Instance
		{
			get
			{
				lock (_syncObject)
				{
					if (_instance == null)
					{
						_instance = new SelectionTreeProvider();
						_instance.Initialize();
					}
					return _instance;
				}
			}
		}
	
		/// <summary>
		/// I know that I have an string Key and I should return Text for this Key. If KeyName is not found, I just return it back
		/// </summary>
		/// <param name="treeName">Tree key</param>
		/// <returns>Tree name</returns>
		public string GetTreeNameByKey(string treeName)
		{
			// An unknown key is handed back unchanged rather than raising.
			if (_trees.ContainsKey(treeName))
				return _trees[treeName].Text;
			return treeName;
		}
		
		/// <summary>
		/// Get tree by string Key or name
		/// </summary>
		public SelectionTree GetTree(string treeName)
		{
			// Keys are tried first, then display text; with duplicate texts the first tree found
			// wins.
			if (_trees.ContainsKey(treeName))
				return _trees[treeName];
			foreach (SelectionTree tree in _trees.Values)
			{
				if (tree.Text == treeName)
					return tree;
			}
			return null;
		}
	
		public SelectionNode GetSelectionNode(long nodeId)
		{
			// Node ids are looked up across all trees; if ids repeat between trees, whichever tree
			// comes first in the dictionary wins.
			foreach (SelectionTree tree in _trees.Values)
			{
				if (tree.SearchTree.ContainsKey(nodeId))
					return tree.SearchTree[nodeId];
			}
			return null;
		}
	
		public void Initialize()
		{
			// GetCallingAssembly is the assembly that called Initialize, so the trees must be
			// embedded resources of that assembly.
			string[] resourceNames = Assembly.GetCallingAssembly().GetManifestResourceNames();
			foreach (string resource in resourceNames)
			{
				if (resource.EndsWith(".tree.xml"))
				{
					Parse(resource);
				}
			}
			// Links are built only after every tree has been parsed.
			foreach (SelectionTree tree in _trees.Values)
			{
				tree.BuildLinks();
			}
		}
	
		private string CombineType(string entityName)
		{
		return string.Format("ContentModel.{0}, ContentModel", entityName);
		}
	
		private void Parse(string resourceName)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Assembly.GetCallingAssembly().GetManifestResourceStream(resourceName));
			SelectionTree treeInfo = SelectionTree.Parse(doc);
			// Two resources with the same tree key make Add throw.
			_trees.Add(treeInfo.Key, treeInfo);
		}
	}
}
