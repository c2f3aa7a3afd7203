/*
 * Each test drives the main window in the same process: it builds a new project form for a
 * temporary file, works its controls and menu items by name, and checks control state, static
 * fields of MainForm and the messages raised. The tests cover keeping the tree, menu and tabs on
 * the same page, checking and applying Modbus start addresses and their display styles, storing
 * the UI language in the current user's registry for the next start, and the exit question. Static
 * fields of MainForm carry over between steps, so the order of steps inside a test matters.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ZenmeRix.Tests
{
	public class MainWindowTests
	{
		static MainForm NewProjectForm()
		{
			// Every test here starts from the same project path, window.EPJ in the shared
			// temporary directory.
			return Ui.StartNew(Path.Combine(Ui.TempDir, "window.EPJ"));
		}

		[Fact]
		public void TreeMenuAndTabsSelectTheSamePage()
		{
			Ui.Run(() =>
			{
				MainForm form = NewProjectForm();
				TreeView tree = Ui.Find<TreeView>(form, "treeView1");
				TabControl tabs = Ui.Find<TabControl>(form, "tbcDetails");

				// Tree children and tabs share one order: child 3 gives tab 3, the Modbus setting
				// item gives child 1 and tab 1, and tab 4 gives child 4.
				tree.SelectedNode = tree.Nodes[0].Nodes[3];
				Ui.Pump();
				Assert.Equal(3, tabs.SelectedIndex);

				Ui.Item(form, "miModbusSetting");
				Assert.Equal(1, tabs.SelectedIndex);
				Assert.Same(tree.Nodes[0].Nodes[1], tree.SelectedNode);

				tabs.SelectedIndex = 4;
				Ui.Pump();
				Assert.Same(tree.Nodes[0].Nodes[4], tree.SelectedNode);
			});
		}

		[Fact]
		public void ModbusSettingPageChecksAppliesAndRestoresAddresses()
		{
			Ui.Run(() =>
			{
				MainForm form = NewProjectForm();
				TextBox eUser = Ui.Find<TextBox>(form, "txtEMsgUserStartAdd");
				TextBox eSys = Ui.Find<TextBox>(form, "txtEMsgSysStartAdd");
				TextBox rSys = Ui.Find<TextBox>(form, "txtRMsgSysStartAdd");
				TextBox fSys = Ui.Find<TextBox>(form, "txtFMsgSysStartAdd");
				TextBox bSys = Ui.Find<TextBox>(form, "txtBMsgSysStartAdd");
				// At first the start address is 100 and the system field shows it plus one,
				// zero-padded to five digits: 00101.
				Assert.Equal("00101", eSys.Text);

				// Non-numeric text is rejected as soon as it is typed, with no button press: the
				// box is emptied and "Invalid input" is shown.
				eUser.Text = "abc";
				Ui.Pump();
				Assert.Equal("Invalid input", Ui.Messages[Ui.Messages.Count - 1]);
				Assert.Equal("", eUser.Text);

				// 65477 is one past the allowed maximum, so apply refuses it and the stored
				// address stays 100.
				eUser.Text = "65477";
				Ui.Click(form, "btnApplyUserAdd");
				Assert.Equal("Please input a number between 1 ~ 65476", Ui.Messages[Ui.Messages.Count - 1]);
				Assert.Equal(100u, MainForm.EmergencyMsgStartAddress);

				// User addresses 40, 10 and 5 give system fields 40, 60, 10 and 5; the second is
				// the first plus 20 (40 + 20 = 60).
				eUser.Text = "40";
				Ui.Find<TextBox>(form, "txtFMsgUserStartAdd").Text = "10";
				Ui.Find<TextBox>(form, "txtBMsgUserStartAdd").Text = "5";
				Ui.Click(form, "btnApplyUserAdd");
				Assert.Equal(new[] { "40", "60", "10", "5" }, new[] { eSys.Text, rSys.Text, fSys.Text, bSys.Text });

				Ui.Click(form, "btnDefaultAdd");
				Assert.Equal(new[] { "33", "53", "0", "0" }, new[] { eSys.Text, rSys.Text, fSys.Text, bSys.Text });

				Ui.Find<RadioButton>(form, "radioButton3").Checked = true;
				Ui.Pump();
				// The same defaults in the five-digit style are 00033 and 00053. In the other
				// style each value is one higher and the float address becomes 40001.
				Assert.Equal(new[] { "00033", "00053", "00000", "00000" }, new[] { eSys.Text, rSys.Text, fSys.Text, bSys.Text });
				Ui.Find<RadioButton>(form, "radioButton2").Checked = true;
				Ui.Pump();
				Assert.Equal(new[] { "00034", "00054", "40001", "00001" }, new[] { eSys.Text, rSys.Text, fSys.Text, bSys.Text });
			});
		}

		[Fact]
		public void LanguageIsStoredAndUsedAtTheNextStart()
		{
			Ui.Run(() =>
			{
				MainForm form = NewProjectForm();
				Ui.Item(form, "miLanguageCHT");
				RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\LANNOTRA\MD_104");
				// The chosen language is stored as 1 under the current user, only its menu item is
				// checked, and the tree is relabelled at once.
				Assert.Equal(1, (int)key.GetValue("Language"));
				Assert.True(Ui.Menu(form, "miLanguageCHT").Checked);
				Assert.False(Ui.Menu(form, "miLanguageEng").Checked);
				Assert.Equal("系統", Ui.Find<TreeView>(form, "treeView1").Nodes[0].Nodes[0].Text);
				form.Dispose();

				// Setting the static field to 0 before building a new form shows that the
				// constructor reads the stored 1 back.
				MainForm.UiLangugae = 0;
				form = new MainForm();
				Assert.Equal(1, MainForm.UiLangugae);
				Assert.True(Ui.Menu(form, "miLanguageCHT").Checked);

				Ui.Item(form, "miLanguageEng");
				Assert.Equal(0, (int)Registry.CurrentUser.OpenSubKey(@"Software\LANNOTRA\MD_104").GetValue("Language"));
				Assert.True(Ui.Menu(form, "miLanguageEng").Checked);
				Assert.Equal("MD-104 Test", Ui.Find<TreeView>(form, "treeView1").Nodes[0].Nodes[4].Text);
				form.Dispose();
			});
		}

		[Fact]
		public void ExitAsksFirstAndClosesOnOkOnly()
		{
			Ui.Run(() =>
			{
				MainForm form = NewProjectForm();
				// With Cancel as the answer, the form stays visible after the exit question. With
				// Ok, the toolbar button ends it, closed or hidden.
				Ui.Expect(Ui.Cancel);
				Ui.Item(form, "miExit");
				Assert.Equal("Do you want to exit the program?", Ui.Messages[Ui.Messages.Count - 1]);
				Assert.True(form.Visible);

				Ui.Expect(Ui.Ok);
				Ui.Item(form, "toolStripButton7");
				Assert.True(form.IsDisposed || !form.Visible);
			});
		}
	}
}
