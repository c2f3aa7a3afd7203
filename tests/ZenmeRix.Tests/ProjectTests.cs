/*
 * Drives the program's main window through the Ui helper to test the start dialog, new, save,
 * save-as and open of project files, refusal of a malformed file, and the message and variable
 * editors. Answers for dialogs are queued with Ui.Expect before the click that opens them, since
 * each dialog runs modally inside that click. Results are checked through the form's controls, the
 * message-box texts collected in Ui.Messages and MainForm's static fields, which are shared by all
 * tests.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZenmeRix.Tests
{
	public class ProjectTests
	{
		/// <summary>
		/// Deletes any file left from an earlier run, so the File.Exists checks only pass if this
		/// run wrote the file.
		/// </summary>
		static string PathOf(string name)
		{
			string path = Path.Combine(Ui.TempDir, name);
			File.Delete(path);
			return path;
		}

		/// <summary>Edits standard message 2, float 3 and bool 4 through their editors and Apply.</summary>
		static void EditThree(MainForm form)
		{
			// The queued Fill answers the editor that btnMsgWizard opens; the entry only changes
			// once btnMsgApply is pressed.
			Ui.Select(form, "tvMsgList", 0, 2);
			Ui.Expect(Ui.Fill("txtContent", "Hello hall", "txtEffect", "7", "txtColor", "3"));
			Ui.Click(form, "btnMsgWizard");
			Ui.Click(form, "btnMsgApply");

			Ui.Select(form, "tvVarList", 0, 3);
			Ui.Expect(Ui.Fill("txtDefault", "2.5", "txtWidth", "6", "txtPrecision", "2"));
			Ui.Click(form, "btnEditVarMsg");
			Ui.Click(form, "btnVarMsgApply");

			Ui.Select(form, "tvVarList", 1, 4);
			Ui.Expect(Ui.Fill("txtDefault", "1", "txtOnMsg", "Pump running", "txtOffMsg", "Pump stopped"));
			Ui.Click(form, "btnEditVarMsg");
			Ui.Click(form, "btnVarMsgApply");
		}

		/// <summary>
		/// Reads MainForm's static arrays directly, so it also checks the values after a project
		/// file has been opened.
		/// </summary>
		static void AssertThree()
		{
			Assert.Equal("Hello hall", MainForm.MSG_Regular[2].msg_content);
			Assert.Equal(7, MainForm.MSG_Regular[2].effect);
			Assert.Equal(3, MainForm.MSG_Regular[2].color);
			Assert.Equal(2.5f, MainForm.MSG_VarFloat[3].var_float.default_value);
			Assert.Equal(6, MainForm.MSG_VarFloat[3].var_float.width);
			Assert.Equal(2, MainForm.MSG_VarFloat[3].var_float.precition);
			Assert.Equal(1, MainForm.MSG_VarBool[4].var_bool.default_value);
			Assert.Equal("Pump running", MainForm.MSG_VarBool[4].var_bool.ON_Msg);
			Assert.Equal("Pump stopped", MainForm.MSG_VarBool[4].var_bool.OFF_Msg);
		}

		static void AssertListsFilled(MainForm form)
		{
			TreeView vars = Ui.Find<TreeView>(form, "tvVarList");
			TreeView msgs = Ui.Find<TreeView>(form, "tvMsgList");
			// Group sizes are 64 and 32 variables and 40 and 20 messages; the names are numbered
			// from 1, so node 63 is RegVar64.
			Assert.Equal(new[] { 64, 32, 40, 20 }, new[] { vars.Nodes[0].Nodes.Count, vars.Nodes[1].Nodes.Count, msgs.Nodes[0].Nodes.Count, msgs.Nodes[1].Nodes.Count });
			Assert.Equal("RegVar64", vars.Nodes[0].Nodes[63].Text);
			Assert.Equal("ALTMSG20", msgs.Nodes[1].Nodes[19].Text);
		}

		[Fact]
		public void ClosingTheStartDialogLeavesEditingDisabled()
		{
			Ui.Run(() =>
			{
				// The start dialog is closed without a project, which leaves validProject false
				// and editing disabled.
				MainForm form = Ui.Start(f => Ui.Click(f, "btnClose"));
				Assert.False(MainForm.validProject);
				Assert.False(Ui.Menu(form, "miSystem").Enabled);
				Assert.False(Ui.Menu(form, "miUpload").Enabled);
				Assert.False(Ui.Find<GroupBox>(form, "groupBox1").Enabled);
			});
		}

		[Fact]
		public void NewProjectFromStartFileMenuAndToolStrip()
		{
			Ui.Run(() =>
			{
				string first = PathOf("first.EPJ");
				MainForm form = Ui.StartNew(first);
				Assert.True(File.Exists(first));
				AssertListsFilled(form);
				Assert.Equal("first", Ui.Find<TextBox>(form, "txtPJName").Text);

				string second = PathOf("second.EPJ");
				Ui.Expect(Ui.NewProject(second));
				Ui.Item(form, "miNewFile");
				Assert.True(File.Exists(second));
				Assert.Equal("second", Ui.Find<TextBox>(form, "txtPJName").Text);
				AssertListsFilled(form);

				string third = PathOf("third.EPJ");
				// The same dialog is first confirmed before any path is typed, which raises the
				// message box checked below; the default OK answers it. The path is then filled in
				// and confirmed.
				Ui.Expect(f =>
				{
					Ui.Click(f, "btnOK");
					Ui.NewProject(third)(f);
				});
				Ui.Item(form, "toolStripButton1");
				Assert.Equal("Please enter the project file name.", Ui.Messages.Last());
				Assert.True(File.Exists(third));
				Assert.Equal("third", Ui.Find<TextBox>(form, "txtPJName").Text);
				AssertListsFilled(form);
			});
		}

		[Fact]
		public void SaveAndSaveAsWriteTheEditsAndOpenBringsThemBack()
		{
			string path = PathOf("saved.EPJ");
			string copy = PathOf("copy.EPJ");
			Ui.Run(() =>
			{
				MainForm form = Ui.StartNew(path);
				EditThree(form);
				Ui.Item(form, "miSaveFile");
				// Entries are written as tab-separated keys and values, with quoted strings.
				string text = File.ReadAllText(path);
				Assert.Contains("CONTENT\t\"Hello hall\"", text);
				Assert.Contains("default\t2.5", text);
				Assert.Contains("ON\t\"Pump running\"", text);

				Ui.Expect(Ui.File(copy));
				Ui.Item(form, "toolStripButton4");
				// Save As writes the same text to the new file and renames the project after it.
				Assert.Equal(text, File.ReadAllText(copy));
				Assert.Equal("copy", Ui.Find<TextBox>(form, "txtPJName").Text);
			});
			Ui.Run(() =>
			{
				// The two answers go to the start dialog, which presses btnOpen, and then to the
				// file dialog that opens.
				MainForm form = Ui.Start(f => Ui.Click(f, "btnOpen"), Ui.File(copy));
				Assert.Equal(copy, MainForm.CurrentPjName);
				AssertListsFilled(form);
				AssertThree();

				Ui.Expect(Ui.File(path));
				Ui.Item(form, "miOpenFile");
				Assert.Equal("saved", Ui.Find<TextBox>(form, "txtPJName").Text);
				AssertThree();
			});
		}

		[Fact]
		public void MalformedProjectIsRefused()
		{
			string bad = PathOf("bad.EPJ");
			File.WriteAllText(bad, "[SETTINGS]\n");
			Ui.Run(() =>
			{
				// The failed open leaves the start dialog open, so it must still be closed with
				// btnClose.
				MainForm form = Ui.Start(f =>
				{
					Ui.Click(f, "btnOpen");
					Ui.Click(f, "btnClose");
				}, Ui.File(bad));
				Assert.Equal("Failure to open the project file.", Ui.Messages.Last());
				Assert.False(MainForm.validProject);

				// A good project is open first, so the check below shows that the failed open
				// turns editing off again.
				form = Ui.StartNew(PathOf("good.EPJ"));
				Ui.Expect(Ui.File(bad));
				Ui.Item(form, "miOpenFile");
				Assert.Equal("Failure to open the project file.", Ui.Messages.Last());
				Assert.False(Ui.Find<GroupBox>(form, "groupBox1").Enabled);
				Assert.False(Ui.Find<GroupBox>(form, "groupBox2").Enabled);
			});
		}

		[Fact]
		public void EditorsChangeTheEntriesAndTheListBoxes()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.StartNew(PathOf("edit.EPJ"));
				EditThree(form);
				AssertThree();
				Assert.Equal("Hello hall", Ui.Find<RichTextBox>(form, "rtxtMsg").Text);
				Ui.Select(form, "tvVarList", 0, 3);
				// The default is shown with two decimals because the precision was set to 2.
				Assert.Equal("2.50", Ui.Find<TextBox>(form, "txtVarDefault").Text);
				Assert.Equal("6", Ui.Find<TextBox>(form, "txtVarAdd").Text);
				Ui.Select(form, "tvVarList", 1, 4);
				Assert.Equal("Pump running", Ui.Find<TextBox>(form, "txtVarBON_MSG").Text);
				Assert.Equal("Pump stopped", Ui.Find<TextBox>(form, "txtVarBOFF_MSG").Text);
			});
		}

		[Fact]
		public void EditorsRefuseNumbersThatDoNotParseAndStayOpen()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.StartNew(PathOf("refuse.EPJ"));
				Ui.Select(form, "tvMsgList", 1, 0);
				// One dialog gets every step. Effect 100 is refused, then colour "x" is refused,
				// and each refusal's message box is answered with the default OK. The dialog stays
				// open until Cancel closes it, so nothing is applied.
				Ui.Expect(f =>
				{
					Ui.Fill("txtEffect", "100")(f);
					Ui.Fill("txtEffect", "5", "txtColor", "x")(f);
					Ui.Cancel(f);
				});
				Ui.Click(form, "btnMsgWizard");
				Assert.Equal(new[] { "Invalid input", "Invalid input" }, Ui.Messages.ToArray());
				Assert.False(Ui.Find<Button>(form, "btnMsgApply").Enabled);

				Ui.Select(form, "tvVarList", 0, 0);
				// Precision 4 and a bool default of 2 are each refused. That makes four messages
				// in all, and the bool default stays 0.
				Ui.Expect(f =>
				{
					Ui.Fill("txtPrecision", "4")(f);
					Ui.Cancel(f);
				});
				Ui.Click(form, "btnEditVarMsg");
				Ui.Select(form, "tvVarList", 1, 0);
				Ui.Expect(f =>
				{
					Ui.Fill("txtDefault", "2")(f);
					Ui.Cancel(f);
				});
				Ui.Click(form, "btnEditVarMsg");
				Assert.Equal(4, Ui.Messages.Count);
				Assert.Equal(0, MainForm.MSG_VarBool[0].var_bool.default_value);
			});
		}
	}
}
