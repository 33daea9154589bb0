/*
 * Tests the registry key browser through the main window's two select buttons. Each button opens
 * the dialog at the key its side currently names; the test reads where the dialog opened, picks a
 * key, confirms, and checks the label and the compared lists.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace RegKeyDiff.Tests
{
	public class RegistryKeyBrowserTests : RegistryTest
	{
		[Fact]
		public void SelectKeyChoosesEachSideThenCompares()
		{
			MainForm form = ShowForm(TestPath + @"\A\Sub", TestPath + @"\A\Missing\Deeper");
			String opened1 = null, opened2 = null;

			// Key 1 opens at its nested key; B is chosen
			OnDialog(() => Field<Button>(form, "bSelectKey1").PerformClick(), dialog =>
			{
				TreeView tree = Field<TreeView>(dialog, "tvKeys");
				opened1 = tree.SelectedNode.FullPath;
				// Sub's grandparent is RegKeyDiffTests, which was already expanded on the way to
				// Sub, so its B node can be found by name.
				tree.SelectedNode = tree.SelectedNode.Parent.Parent.Nodes["B"];
				Field<Button>(dialog, "bOK").PerformClick();
			});
			Assert.Equal(@"HKEY_CURRENT_USER\Software\RegKeyDiffTests\A\Sub", opened1, ignoreCase: true);
			Assert.Equal(@"HKEY_CURRENT_USER\Software\RegKeyDiffTests\B", Field<Label>(form, "lSelectedKey1").Text, ignoreCase: true);
			Assert.Empty(Rows(form, "lvKey1Identical"));

			// Key 2's path does not exist below A, so it opens at A, which is chosen
			OnDialog(() => Field<Button>(form, "bSelectKey2").PerformClick(), dialog =>
			{
				opened2 = Field<TreeView>(dialog, "tvKeys").SelectedNode.FullPath;
				Field<Button>(dialog, "bOK").PerformClick();
			});
			// Walking A\Missing\Deeper reaches A, finds no Missing child and stops there.
			Assert.Equal(@"HKEY_CURRENT_USER\Software\RegKeyDiffTests\A", opened2, ignoreCase: true);
			Assert.Equal(@"HKEY_CURRENT_USER\Software\RegKeyDiffTests\A", Field<Label>(form, "lSelectedKey2").Text, ignoreCase: true);
			Assert.Equal(new String[] { "same=x" }, Rows(form, "lvKey1Identical"));
			form.Close();
		}
	}
}
