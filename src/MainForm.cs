/*
 * Compares the values stored under two registry keys and lets the user copy differing values from
 * one key to the other. Each side's key comes from command-line arguments at construction or from
 * a browser dialog, and once both sides are chosen CompareKeys reads both keys' values as text and
 * fills four list views: differences and identical for each side. Rows are added to the left and
 * right lists in matching pairs, which the selection handlers rely on to mirror a left-hand
 * selection onto the same index on the right. The copy menu items write raw values into the other
 * key and then rerun the comparison, and the splitter handlers keep the two sides laid out alike.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;

namespace RegKeyDiff
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Hive and subkey path for each side; both sides start at the same default key in the
		/// current-user hive.
		/// </summary>
		RegistryKey Key1Hive, Key2Hive;
		String Key1Path, Key2Path;

		public MainForm()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it overwrites the designer's texts with
			// resource strings.
			SetupUI();
			
			Key2Hive = Key1Hive = Registry.CurrentUser;
			Key2Path = Key1Path = @"Software\Simon Tatham\PuTTY\Sessions";

			// Runs after the defaults are set so that hive arguments replace them.
			ParseArguments();
		}

		void SetupUI()
		{
			bSelectKey1.Text = bSelectKey2.Text = Properties.Resources.SelectKey;
			label1.Text = label2.Text = Properties.Resources.Differences;
			label3.Text = label4.Text = Properties.Resources.Identical;
			columnHeader1.Text = columnHeader3.Text = columnHeader5.Text = columnHeader7.Text = Properties.Resources.Name;
			columnHeader2.Text = columnHeader4.Text = columnHeader6.Text = columnHeader8.Text = Properties.Resources.Data;
			copyToKey2ToolStripMenuItem.Text = Properties.Resources.CopyToKey2;
			copyToKey1ToolStripMenuItem.Text = Properties.Resources.CopyToKey1;
		}

		/// <summary>
		/// The first argument naming a known hive sets key 1 and every later one sets key 2, so a
		/// third such argument replaces the second.
		/// </summary>
		void ParseArguments()
		{
			// Check for any command line arguments that may have been specified
			bool key1selected = false;
			bool key2selected = false;

			String[] cmdLineArgs = Environment.GetCommandLineArgs();
			foreach (String arg in cmdLineArgs)
			{
				// Check for a HKEY hive name
				if (arg.ToUpper().StartsWith("HKEY_"))
				{
					// Text before the first backslash names the hive; a bare hive name names the
					// hive itself, with an empty subkey path.
					String hivepath = arg.Contains(@"\") ? arg : arg + @"\";
					// The hive name is upper-cased but the subkey path keeps its case:
					// "hkey_local_machine\Software" gives hive name "HKEY_LOCAL_MACHINE" and path
					// "Software", while "HKEY_USERS" becomes "HKEY_USERS\" with an empty path.
					RegistryKey arghive = HiveFromName(hivepath.ToUpper().Substring(0, hivepath.IndexOf(@"\")));
					// An argument that names no known hive is skipped, like any other argument
					if (arghive == null)
					{
						continue;
					}
					String argkey = hivepath.Substring(hivepath.IndexOf(@"\") + 1);

					if (!key1selected)
					{
						// add to key for key1 search
						Key1Hive = arghive;
						Key1Path = argkey;
						lSelectedKey1.Text = arg;
						key1selected = true;
					}
					else
					{
						// add to key for key2 search
						Key2Hive = arghive;
						Key2Path = argkey;
						lSelectedKey2.Text = arg;
						key2selected = true;
					}

				}

				// If we have two keys selected
				if (key2selected)
				{
					// This sits inside the loop, so the comparison runs again for each argument
					// processed after key 2 is set.
					CompareKeys();
				}
			}
		}

		/// <summary>
		/// Opens the browser at key 1's current selection; on OK the label shows the key's full
		/// name, such as "HKEY_CURRENT_USER\Software". The labels start with no text, so nothing is
		/// compared until both sides have been chosen.
		/// </summary>
		void bSelectKey1_Click(object sender, EventArgs e)
		{
			RegistryKeyBrowser frm = new RegistryKeyBrowser();
			frm.Hive = Key1Hive;
			frm.Key = Key1Path;

			DialogResult result = frm.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				lSelectedKey1.Text = String.Format(@"{0}\{1}", frm.Hive, frm.Key);
				Key1Hive = frm.Hive;
				Key1Path = frm.Key;
				if (lSelectedKey1.Text != String.Empty && lSelectedKey2.Text != String.Empty)
				{
					CompareKeys();
				}
			}
		}

		/// <summary>
		/// Same as the key 1 button, for the right-hand side.
		/// </summary>
		void bSelectKey2_Click(object sender, EventArgs e)
		{
			RegistryKeyBrowser frm = new RegistryKeyBrowser();
			frm.Hive = Key2Hive;
			frm.Key = Key2Path;

			DialogResult result = frm.ShowDialog(this);
			if (result == DialogResult.OK)
			{
				lSelectedKey2.Text = String.Format(@"{0}\{1}", frm.Hive, frm.Key);
				Key2Hive = frm.Hive;
				Key2Path = frm.Key;
				if (lSelectedKey1.Text != String.Empty && lSelectedKey2.Text != String.Empty)
				{
					CompareKeys();
				}
			}
		}

		void CompareKeys()
		{
			bool invalidKey = false;
			String invalidKeyString = String.Empty;

			// Lists are cleared first, so stale rows disappear even when a key then fails to open.
			lvKey1Differences.Items.Clear();
			lvKey2Differences.Items.Clear();
			lvKey1Identical.Items.Clear();
			lvKey2Identical.Items.Clear();

			// Load all the values of key 1 into a dictionary
			Dictionary<String, String> dictKey1Values = new Dictionary<string, string>();
			Dictionary<String, String> dictKey2Values = new Dictionary<string, string>();

			// Load the key from path 1
			RegistryKey key1 = Key1Hive.OpenSubKey(Key1Path);
			if (key1 == null)
			{
				invalidKey = true;
				invalidKeyString = String.Format(@"{0}\{1}", Key1Hive, Key1Path);
			}

			// Load the key from path 2
			RegistryKey key2 = Key2Hive.OpenSubKey(Key2Path);
			if (key2 == null)
			{
				invalidKey = true;
				// If both keys fail to open, only key 2 is named, since it is checked last.
				invalidKeyString = String.Format(@"{0}\{1}", Key2Hive, Key2Path);
			}

			// Check valid keys
			if (invalidKey)
			{
				MessageBox.Show(String.Format(Properties.Resources.invalidKey, invalidKeyString), "Invalid Registry Key", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// Load the values
			foreach (String vname in key1.GetValueNames())
			{
				// Data is compared as text, so values of different kinds with equal text count
				// as identical.
				dictKey1Values.Add(vname, ValueText(key1.GetValue(vname)));
			}

			foreach (String vname in key2.GetValueNames())
			{
				dictKey2Values.Add(vname, ValueText(key2.GetValue(vname)));
			}
			// The keys are closed once their values are in the dictionaries; every later step uses
			// only the dictionaries.
			key1.Close();
			key2.Close();

			// Iterate Key1
			foreach (String vname in dictKey1Values.Keys)
			{
				ListViewItem key1lvi = new ListViewItem();
				ListViewItem key2lvi = new ListViewItem();
				// Each name produces a pair of rows added to the same pair of lists, so row i on
				// the left always matches row i on the right.
				key2lvi.Text = key1lvi.Text = vname;
				key1lvi.SubItems.Add(dictKey1Values[vname]);

				// Check key2 contains a value with this name
				if (!dictKey2Values.ContainsKey(vname))
				{
					// The placeholder is stored in key 2's dictionary, so the second loop finds
					// this name in both dictionaries and adds no second pair of rows for it.
					dictKey2Values.Add(vname, "Missing Completely");
					key2lvi.BackColor = Color.Red;
					key2lvi.ForeColor = Color.White;
				}
				key2lvi.SubItems.Add(dictKey2Values[vname]);

				if (dictKey1Values[vname] == dictKey2Values[vname])
				{
					lvKey1Identical.Items.Add(key1lvi);
					lvKey2Identical.Items.Add(key2lvi);
				}
				else
				{
					lvKey1Differences.Items.Add(key1lvi);
					lvKey2Differences.Items.Add(key2lvi);
				}
			}

			// Iterate key2 for extra values
			foreach (String vname in dictKey2Values.Keys)
			{
				ListViewItem key1lvi = new ListViewItem();
				ListViewItem key2lvi = new ListViewItem();
				key2lvi.Text = key1lvi.Text = vname;
				key2lvi.SubItems.Add(dictKey2Values[vname]);

				// Check if key1's values contained this value name
				if (!dictKey1Values.ContainsKey(vname))
				{
					dictKey1Values.Add(vname, "Missing Completely");
					key1lvi.BackColor = Color.Red;
					key1lvi.ForeColor = Color.White;
					key1lvi.SubItems.Add(dictKey1Values[vname]);
					if (dictKey1Values[vname] == dictKey2Values[vname])
					{
						lvKey1Identical.Items.Add(key1lvi);
						lvKey2Identical.Items.Add(key2lvi);
					}
					else
					{
						lvKey1Differences.Items.Add(key1lvi);
						lvKey2Differences.Items.Add(key2lvi);
					}
				}
			}
		}

		// A multi-string shows its strings and a binary value its bytes in hex
		String ValueText(Object data)
		{
			// Example: bytes 01 AB become "01 AB", a multi-string {"x","y"} becomes "x y" and so
			// matches a plain string "x y", and a DWORD 16 becomes "16".
			if (data is String[])
			{
				return String.Join(" ", (String[])data);
			}
			if (data is byte[])
			{
				return BitConverter.ToString((byte[])data).Replace("-", " ");
			}
			return data.ToString();
		}

		/// <summary>
		/// Used to clear the partner list when a list's own selection becomes empty.
		/// </summary>
		private void DeselectAll(ListView lv)
		{
			foreach (ListViewItem lvi in lv.Items)
			{
				lvi.Selected = false;
			}
		}

		private void lvKey1Differences_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvKey1Differences.SelectedItems.Count > 0)
			{
				// Only the first selected index is mirrored onto the right-hand list.
				lvKey2Differences.Items[lvKey1Differences.SelectedIndices[0]].Selected = true;
				lvKey2Differences.Items[lvKey1Differences.SelectedIndices[0]].EnsureVisible();
				// The copy menu is attached only while a selection exists, so right-clicking an
				// unselected list shows no menu.
				lvKey1Differences.ContextMenuStrip = rcKey1Diff;
			}
			else
			{
				lvKey1Differences.ContextMenuStrip = null;
				DeselectAll(lvKey2Differences);
			}
		}

		private void lvKey1Identical_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvKey1Identical.SelectedItems.Count > 0)
			{
				// No handler is wired to the key 2 identical list, so this mirroring runs from
				// left to right only.
				lvKey2Identical.Items[lvKey1Identical.SelectedIndices[0]].Selected = true;
				lvKey2Identical.Items[lvKey1Identical.SelectedIndices[0]].EnsureVisible();
			}
		}

		private RegistryKey HiveFromName(String name)
		{
			// Matches upper-case names only; ParseArguments upper-cases before calling and skips
			// the null returned for an unknown name.
			switch (name)
			{
				case "HKEY_CLASSES_ROOT": return Registry.ClassesRoot;
				case "HKEY_CURRENT_USER": return Registry.CurrentUser;
				case "HKEY_LOCAL_MACHINE": return Registry.LocalMachine;
				case "HKEY_USERS": return Registry.Users;
				case "HKEY_CURRENT_CONFIG": return Registry.CurrentConfig;
				default: return null;
			}
		}

		private void scKey2_SplitterMoved(object sender, SplitterEventArgs e)
		{
			// Keeps the differences panes the same height on both sides.
			scKey1.SplitterDistance = scKey2.SplitterDistance;
		}

		private void scKey1_SplitterMoved(object sender, SplitterEventArgs e)
		{
			scKey2.SplitterDistance = scKey1.SplitterDistance;
		}

		private void scMain_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Double-clicking resets the split to half the client width.
			scMain.SplitterDistance = this.ClientRectangle.Width / 2;
		}

		private void scKey2_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			// Resets to half the height of the containing panel.
			scKey2.SplitterDistance = scKey2.Parent.ClientRectangle.Height / 2;
		}

		private void scKey1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			scKey1.SplitterDistance = scKey1.Parent.ClientRectangle.Height / 2;
		}

		private void lvKey2Differences_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (lvKey2Differences.SelectedItems.Count > 0)
			{
				lvKey2Differences.ContextMenuStrip = rcKey2Diff;
			}
			else
			{
				// Emptying this selection also clears key 1's, which in turn clears this list
				// through the key 1 handler.
				lvKey2Differences.ContextMenuStrip = null;
				DeselectAll(lvKey1Differences);
			}
		}

		private void copyToKey2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvKey1Differences.SelectedItems.Count > 0)
			{
				// The source key's own values are copied with their kinds, unexpanded; a value that
				// the source key lacks is skipped.
				RegistryKey source = Key1Hive.OpenSubKey(Key1Path);
				// The source is opened read-only and the target for writing.
				RegistryKey target = Key2Hive.OpenSubKey(Key2Path, true);
				foreach (ListViewItem lvi in lvKey1Differences.SelectedItems)
				{
					String valuename = lvi.Text;
					Object valuedata = source.GetValue(valuename, null, RegistryValueOptions.DoNotExpandEnvironmentNames);

					if (valuedata != null)
					{
						RegistryValueKind key1ValueKind = source.GetValueKind(valuename);
						target.SetValue(valuename, valuedata, key1ValueKind);
					}
				}
				source.Close();
				target.Close();
				// Rerunning the comparison moves the copied names into the identical lists.
				CompareKeys();
			}
		}

		/// <summary>
		/// Same as copying to key 2, in the opposite direction.
		/// </summary>
		private void copyToKey1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (lvKey2Differences.SelectedItems.Count > 0)
			{
				RegistryKey source = Key2Hive.OpenSubKey(Key2Path);
				RegistryKey target = Key1Hive.OpenSubKey(Key1Path, true);
				foreach (ListViewItem lvi in lvKey2Differences.SelectedItems)
				{
					String valuename = lvi.Text;
					Object valuedata = source.GetValue(valuename, null, RegistryValueOptions.DoNotExpandEnvironmentNames);

					if (valuedata != null)
					{
						RegistryValueKind key2ValueKind = source.GetValueKind(valuename);
						target.SetValue(valuename, valuedata, key2ValueKind);
					}
				}
				source.Close();
				target.Close();
				CompareKeys();
			}
		}

		private void rcKey1Diff_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}

		private void MainForm_Resize(object sender, EventArgs e)
		{
			// A minimized window has an empty client area, so halving it would collapse the
			// splitters.
			if (this.WindowState == FormWindowState.Minimized)
			{
				return;
			}
			// Example: an 823-pixel client width puts the main splitter at 411.
			scMain.SplitterDistance = this.ClientRectangle.Width / 2;
			scKey2.SplitterDistance = scKey2.Parent.ClientRectangle.Height / 2;
			scKey1.SplitterDistance = scKey1.Parent.ClientRectangle.Height / 2;
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			// The resource string is a format whose placeholder receives the product version.
			this.Text = String.Format(Properties.Resources.AppTitle, Application.ProductVersion);
		}
	}
}
