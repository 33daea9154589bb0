using System;
using System.Windows.Forms;

namespace RegKeyDiff
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// MainForm reads the key arguments itself
			Application.Run(new MainForm());
		}
	}
}
