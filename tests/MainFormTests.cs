/*
 * Tests the main window both inside the test process and as a separate process. RegistryTest gives
 * each test two fresh keys, A and B, with known values and removes them afterwards. Its helpers
 * reach the form's private fields and CompareKeys by reflection, read list rows as text, and drive
 * modal dialogs from a timer. MainFormTests.Main lets the test assembly itself be started under
 * mono with key arguments: it runs the program's own entry point and prints the finished window,
 * which Run captures line by line for the start-up tests.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RegKeyDiff.Tests
{
	// Keys A and B under a test key of HKEY_CURRENT_USER\Software, deleted after each test
	public abstract class RegistryTest : IDisposable
	{
		protected const String TestPath = @"Software\RegKeyDiffTests";
		protected RegistryKey A = Registry.CurrentUser.CreateSubKey(TestPath + @"\A");
		/// <summary>
		/// Both keys are created in field initializers, before the constructor body fills them;
		/// CreateSubKey also opens a key that already exists, so leftovers from an aborted run are
		/// reused rather than failing.
		/// </summary>
		protected RegistryKey B = Registry.CurrentUser.CreateSubKey(TestPath + @"\B");

		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts from these values: same
		/// is equal on both sides, diff differs, onlyA and onlyB exist on one side only, and bin,
		/// multi and exp cover the binary, multi-string and expandable kinds.
		/// </summary>
		protected RegistryTest()
		{
			A.CreateSubKey("Sub");
			A.SetValue("same", "x");
			B.SetValue("same", "x");
			A.SetValue("diff", "1");
			B.SetValue("diff", "2");
			A.SetValue("onlyA", "a");
			B.SetValue("onlyB", "b");
			A.SetValue("bin", new byte[] { 1, 2, 255 }, RegistryValueKind.Binary);
			B.SetValue("bin", new byte[] { 1, 2, 3 }, RegistryValueKind.Binary);
			A.SetValue("multi", new String[] { "p", "q" }, RegistryValueKind.MultiString);
			A.SetValue("exp", @"%HOME%\x", RegistryValueKind.ExpandString);
			// Mono's registry writes its files on Flush; the program's own start reads them in another process
			A.Flush();
			B.Flush();
		}

		/// <summary>
		/// Removes A, B and A's Sub key together; tests run one at a time, per the assembly
		/// attribute, because they all share this one path.
		/// </summary>
		public void Dispose()
		{
			Registry.CurrentUser.DeleteSubKeyTree(TestPath);
		}

		protected static T Field<T>(Object form, String name)
		{
			// A wrong field name makes GetField return null, so the call throws instead of
			// returning a default.
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		// A form pointed at keys A and B, shown so that its events run
		protected static MainForm ShowForm(String key1 = TestPath + @"\A", String key2 = TestPath + @"\B")
		{
			MainForm form = new MainForm();
			form.Show();
			// Set after Show, so whatever showing the form does runs first; tests then call
			// CompareKeys or press a select button to use these paths.
			typeof(MainForm).GetField("Key1Path", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, key1);
			typeof(MainForm).GetField("Key2Path", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, key2);
			return form;
		}

		protected static void CompareKeys(MainForm form)
		{
			typeof(MainForm).GetMethod("CompareKeys", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
		}

		// "name=data" for each row, "(red)" after a row shown in red
		protected static String[] Rows(MainForm form, String list)
		{
			// SubItems[1] is the data column; a red background marks the side that lacks a value,
			// as the expected Missing Completely rows show.
			return Field<ListView>(form, list).Items.Cast<ListViewItem>()
				.Select(i => i.Text + "=" + i.SubItems[1].Text + (i.BackColor == Color.Red ? " (red)" : "")).ToArray();
		}

		// Runs open, and the action on the modal dialog that it opens, once that is up
		protected static void OnDialog(Action open, Action<Form> action)
		{
			// The action must close or confirm the dialog itself, or open never returns.
			Exception error = null;
			// A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
			// loop that open starts and blocks in.
			Timer timer = new Timer { Interval = 100 };
			timer.Tick += delegate
			{
				// The newest open form is taken as the dialog; until it is modal, the tick does
				// nothing and waits 100 ms for the next one.
				Form dialog = Application.OpenForms[Application.OpenForms.Count - 1];
				if (dialog.Modal)
				{
					timer.Stop();
					try
					{
						action(dialog);
					}
					catch (Exception e)
					{
						// An exception thrown here would land in the dialog's message loop, so it
						// is kept and the dialog is closed to let open return.
						error = e;
						dialog.Close();
					}
				}
			};
			timer.Start();
			open();
			timer.Dispose();
			if (error != null)
			{
				// Rethrown on the test's own stack once open has returned.
				throw new Exception("in the dialog", error);
			}
		}
	}

	public class MainFormTests : RegistryTest
	{
		// Run as a program: RegKeyDiff's own start with these arguments, printing its window once it is up
		static void Main()
		{
			// Idle fires once the message loop has nothing pending, which is after the form is up.
			Application.Idle += PrintWindow;
			// Program.Main takes no parameters, so none are passed; its Application.Run blocks
			// until PrintWindow closes the form.
			typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
		}

		static void PrintWindow(Object sender, EventArgs e)
		{
			// Unsubscribed first, so later idle moments neither print again nor touch the closed
			// form.
			Application.Idle -= PrintWindow;
			MainForm form = (MainForm)Application.OpenForms[0];
			Console.WriteLine("Title: " + form.Text);
			Console.WriteLine("Icon: " + form.Icon.Size);
			Console.WriteLine("Button: " + Field<Button>(form, "bSelectKey1").Text + ", image " + Field<Button>(form, "bSelectKey1").Image.Size);
			Console.WriteLine("Keys: " + Field<Label>(form, "lSelectedKey1").Text + " | " + Field<Label>(form, "lSelectedKey2").Text);
			// Title, icon, button and keys are entries 0 to 3 of Run's result; these four lists
			// follow as entries 4 to 7, so window[5] is lvKey2Differences.
			foreach (String list in new String[] { "lvKey1Differences", "lvKey2Differences", "lvKey1Identical", "lvKey2Identical" })
			{
				Console.WriteLine(list + ": " + String.Join(", ", Rows(form, list)));
			}
			// Closing the only form ends Application.Run, so the process exits and Run's wait
			// finishes.
			form.Close();
		}

		static String[] Run(params String[] args)
		{
			// CodeBase is a file URI, and LocalPath turns it into a path; that path and each
			// argument are quoted so that paths with spaces stay one argument each.
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + new Uri(typeof(MainFormTests).Assembly.CodeBase).LocalPath + "\" " + String.Join(" ", args.Select(a => "\"" + a + "\"")));
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			using (Process process = Process.Start(start))
			{
				// A hang past 60 s is cut short by killing the process instead of blocking the
				// test run.
				if (!process.WaitForExit(60000))
				{
					process.Kill();
				}
				Assert.Equal(0, process.ExitCode);
				// Empty entries are dropped, so the indexes the tests use count printed lines
				// only.
				return process.StandardOutput.ReadToEnd().Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
			}
		}

		[Fact]
		public void StartShowsTheResources()
		{
			String[] window = Run();
			Assert.Equal("Title: Registry Key Diff 1.0.0", window[0]);
			Assert.Equal("Icon: {Width=16, Height=16}", window[1]);
			Assert.Equal("Button: Select Key, image {Width=16, Height=16}", window[2]);
			// With no arguments, both labels are empty, which leaves two spaces around the bar.
			Assert.Equal("Keys:  | ", window[3]);
		}

		[Fact]
		public void CommandLineKeysAreCompared()
		{
			String[] window = Run(@"HKEY_CURRENT_USER\" + TestPath + @"\A", @"HKEY_CURRENT_USER\" + TestPath + @"\B");
			Assert.Equal(@"Keys: HKEY_CURRENT_USER\Software\RegKeyDiffTests\A | HKEY_CURRENT_USER\Software\RegKeyDiffTests\B", window[3]);
			// B's diff value 2 shows in key 2's differences, and key 1's identical list holds only
			// same, the one equal value.
			Assert.Contains("diff=2", window[5]);
			Assert.Equal("lvKey1Identical: same=x", window[6]);
		}

		[Fact]
		public void BareHiveNamesTheHive()
		{
			// A bare hive name selects HKEY_CURRENT_USER's root, which has no value named same, so
			// key 2's side shows same as missing in red.
			String[] window = Run(@"HKEY_CURRENT_USER\" + TestPath + @"\A", "HKEY_CURRENT_USER");
			Assert.Equal(@"Keys: HKEY_CURRENT_USER\Software\RegKeyDiffTests\A | HKEY_CURRENT_USER", window[3]);
			Assert.Contains("same=Missing Completely (red)", window[5]);
		}

		[Fact]
		public void CompareListsEachValueOnce()
		{
			MainForm form = ShowForm();
			CompareKeys(form);

			Assert.Equal(new String[] { "same=x" }, Rows(form, "lvKey1Identical"));
			Assert.Equal(new String[] { "same=x" }, Rows(form, "lvKey2Identical"));
			String[] left = Rows(form, "lvKey1Differences");
			String[] right = Rows(form, "lvKey2Differences");
			// Six values differ: bin, diff, exp, multi, onlyA and onlyB. A's Sub subkey adds no
			// row, and both sides list the same names in the same order, so the rows line up.
			Assert.Equal(6, left.Length);
			Assert.Equal(left.Select(r => r.Split('=')[0]), right.Select(r => r.Split('=')[0]));
			// Data is shown as text: bytes 1, 2, 255 as 01 02 FF, a multi-string joined by spaces,
			// and an expandable string already expanded.
			Assert.Equal(new String[] { "bin=01 02 FF", "diff=1", "exp=" + Environment.ExpandEnvironmentVariables(@"%HOME%\x"), "multi=p q", "onlyA=a", "onlyB=Missing Completely (red)" }, left.OrderBy(r => r));
			Assert.Equal(new String[] { "bin=01 02 03", "diff=2", "exp=Missing Completely (red)", "multi=Missing Completely (red)", "onlyA=Missing Completely (red)", "onlyB=b" }, right.OrderBy(r => r));
			form.Close();
		}

		[Fact]
		public void MissingKeyIsReportedAndListsStayEmpty()
		{
			MainForm form = ShowForm(TestPath + @"\Missing");
			String caption = null;
			// CompareKeys blocks on a modal message box; its caption is read, and the box is
			// closed so the call returns.
			OnDialog(() => CompareKeys(form), dialog =>
			{
				caption = dialog.Text;
				dialog.Close();
			});

			Assert.Equal("Invalid Registry Key", caption);
			Assert.Empty(Rows(form, "lvKey1Differences"));
			Assert.Empty(Rows(form, "lvKey2Identical"));
			form.Close();
		}

		[Fact]
		public void ContextMenusCopyValuesWithTheirKinds()
		{
			MainForm form = ShowForm();
			CompareKeys(form);

			// Key 1 to key 2: a multi-string and an expandable string, and a value that key 1 lacks
			ListView left = Field<ListView>(form, "lvKey1Differences");
			foreach (ListViewItem row in left.Items)
			{
				// onlyB has no value in key 1, so copying it has nothing to write.
				row.Selected = row.Text == "multi" || row.Text == "exp" || row.Text == "onlyB";
			}
			// The first menu item copies the selected rows from this side's key to the other key.
			left.ContextMenuStrip.Items[0].PerformClick();
			// Mono's registry shows what the form wrote and closed to keys opened afterwards
			B = Registry.CurrentUser.OpenSubKey(TestPath + @"\B");
			Assert.Equal(RegistryValueKind.MultiString, B.GetValueKind("multi"));
			Assert.Equal(new String[] { "p", "q" }, B.GetValue("multi"));
			Assert.Equal(RegistryValueKind.ExpandString, B.GetValueKind("exp"));
			// Read unexpanded, to show that the stored text was copied rather than its expansion.
			Assert.Equal(@"%HOME%\x", B.GetValue("exp", null, RegistryValueOptions.DoNotExpandEnvironmentNames));

			// Key 2 to key 1: a binary value, and a value that key 2 lacks
			ListView right = Field<ListView>(form, "lvKey2Differences");
			foreach (ListViewItem row in right.Items)
			{
				row.Selected = row.Text == "bin" || row.Text == "onlyA";
			}
			right.ContextMenuStrip.Items[0].PerformClick();
			A = Registry.CurrentUser.OpenSubKey(TestPath + @"\A");
			Assert.Equal(RegistryValueKind.Binary, A.GetValueKind("bin"));
			// B's bytes 1, 2, 3 have overwritten A's 1, 2, 255.
			Assert.Equal(new byte[] { 1, 2, 3 }, A.GetValue("bin"));

			// Copied values move to the identical lists: bin, exp and multi join same on both
			// sides.
			Assert.Equal(new String[] { "bin", "exp", "multi", "same" }, Rows(form, "lvKey2Identical").Select(r => r.Split('=')[0]).OrderBy(n => n));
			Assert.Equal(4, Rows(form, "lvKey1Identical").Length);
			// Values that the source lacks are skipped, and stay where they were
			Assert.Equal(new String[] { "diff=1", "onlyA=a", "onlyB=Missing Completely (red)" }, Rows(form, "lvKey1Differences").OrderBy(r => r));
			form.Close();
		}

		[Fact]
		public void SidesKeepInStep()
		{
			MainForm form = ShowForm();
			CompareKeys(form);

			Field<ListView>(form, "lvKey1Differences").Items[2].Selected = true;
			Assert.Equal(new int[] { 2 }, Field<ListView>(form, "lvKey2Differences").SelectedIndices.Cast<int>());
			Field<ListView>(form, "lvKey1Identical").Items[0].Selected = true;
			Assert.True(Field<ListView>(form, "lvKey2Identical").Items[0].Selected);

			SplitContainer scKey1 = Field<SplitContainer>(form, "scKey1");
			SplitContainer scKey2 = Field<SplitContainer>(form, "scKey2");
			SplitContainer scMain = Field<SplitContainer>(form, "scMain");
			// Moving one side's splitter moves the other side's splitter to the same distance.
			scKey1.SplitterDistance = 150;
			Assert.Equal(150, scKey2.SplitterDistance);
			scMain.SplitterDistance = 200;
			// OnMouseDoubleClick is protected, so it is invoked by reflection to stand in for a
			// double click; the form then centers the main split at half the client width.
			typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(scMain, new Object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
			Assert.Equal(form.ClientSize.Width / 2, scMain.SplitterDistance);
			// At width 1000 the split stays centered at 500, and key 1's split follows to half the
			// client height of the pane that holds key 2's split.
			form.ClientSize = new Size(1000, 700);
			Assert.Equal(500, scMain.SplitterDistance);
			Assert.Equal(scKey2.Parent.ClientSize.Height / 2, scKey1.SplitterDistance);
			form.Close();
		}
	}
}
