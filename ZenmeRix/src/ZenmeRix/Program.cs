using System;
using System.Windows.Forms;

namespace ZenmeRix
{
	static class Program
	{
		/// <summary>
		/// This method is the main entry point of the application.
		/// </summary>
		[STAThread]
		static void Main()
		{	
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new MainForm());		
		}
	}
}
