using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace RegKeyDiff
{
	public partial class RegistryKeyBrowser : Form
	{
		// The chosen key: set before ShowDialog to open there, read after OK
		public RegistryKey Hive;
		public String Key;

		// The tree's root nodes, in this order
		static readonly RegistryKey[] hives = { Registry.ClassesRoot, Registry.CurrentUser, Registry.LocalMachine, Registry.Users, Registry.CurrentConfig };

		public RegistryKeyBrowser()
		{
			InitializeComponent();

			foreach (RegistryKey hive in hives)
			{
				AddNode(tvKeys.Nodes, hive.Name, hive);
			}
		}

		// A key with subkeys gets one unnamed placeholder child until it is expanded
		void AddNode(TreeNodeCollection nodes, String name, RegistryKey key)
		{
			TreeNode node = nodes.Add(name, name);
			if (key.SubKeyCount > 0)
			{
				node.Nodes.Add(String.Empty);
			}
		}

		RegistryKey HiveOf(TreeNode node)
		{
			while (node.Parent != null)
			{
				node = node.Parent;
			}
			return hives[node.Index];
		}

		// Everything after the hive's node is the subkey path
		String PathOf(TreeNode node)
		{
			int slash = node.FullPath.IndexOf(@"\");
			return slash < 0 ? String.Empty : node.FullPath.Substring(slash + 1);
		}

		private void RegistryKeyBrowser_Load(object sender, EventArgs e)
		{
			// Open down to Hive\Key, as far as that path exists
			TreeNode node = tvKeys.Nodes[Array.IndexOf(hives, Hive)];
			foreach (String name in Key.Split(new char[] { '\\' }, StringSplitOptions.RemoveEmptyEntries))
			{
				node.Expand();
				TreeNode child = node.Nodes[name];
				if (child == null)
				{
					break;
				}
				node = child;
			}
			tvKeys.SelectedNode = node;
			node.EnsureVisible();
		}

		private void tvKeys_BeforeExpand(object sender, TreeViewCancelEventArgs e)
		{
			// Subkeys are read from the registry the first time a node is expanded
			if (e.Node.FirstNode == null || e.Node.FirstNode.Name != String.Empty)
			{
				return;
			}
			e.Node.Nodes.Clear();
			using (RegistryKey key = HiveOf(e.Node).OpenSubKey(PathOf(e.Node)))
			{
				foreach (String name in key.GetSubKeyNames())
				{
					using (RegistryKey subkey = key.OpenSubKey(name))
					{
						AddNode(e.Node.Nodes, name, subkey);
					}
				}
			}
		}

		private void bOK_Click(object sender, EventArgs e)
		{
			Hive = HiveOf(tvKeys.SelectedNode);
			Key = PathOf(tvKeys.SelectedNode);
		}
	}
}
