using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ZenmeRix;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ZenmeRix.Tests
{
	/// <summary>
	/// Drives the program's windows as a user would, on a thread of their own. Each dialog or
	/// message box that opens is handed to the next queued answer; message boxes with no answer
	/// queued are noted and closed with OK.
	/// </summary>
	static class Ui
	{
		public static readonly List<string> Messages = new List<string>();
		static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
		static readonly HashSet<Form> seen = new HashSet<Form>();
		static readonly FieldInfo messageText = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
			.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

		public static string TempDir
		{
			get
			{
				string dir = Path.Combine(Path.GetTempPath(), "zenmerix-tests");
				Directory.CreateDirectory(dir);
				return dir;
			}
		}

		/// <summary>Runs the test body on a new STA thread and rethrows what it threw.</summary>
		public static void Run(Action body)
		{
			Exception error = null;
			var thread = new Thread(() =>
			{
				var timer = new System.Windows.Forms.Timer { Interval = 50 };
				timer.Tick += (s, e) => Answer();
				timer.Start();
				try { body(); }
				catch (Exception ex) { error = ex; }
				timer.Dispose();
				foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
					f.Dispose();
			});
			thread.SetApartmentState(ApartmentState.STA);
			Messages.Clear();
			answers.Clear();
			seen.Clear();
			thread.Start();
			thread.Join();
			if (error != null)
				throw new Exception(error.Message, error);
		}

		static void Answer()
		{
			foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				if (!f.Modal || !seen.Add(f))
					continue;
				if (messageText != null && messageText.DeclaringType.IsInstanceOfType(f))
					Messages.Add((string)messageText.GetValue(f));
				Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : Ok;
				f.BeginInvoke(answer, f);
			}
		}

		/// <summary>Queues the answers to the next dialogs, in the order they open.</summary>
		public static void Expect(params Action<Form>[] next)
		{
			foreach (Action<Form> a in next)
				answers.Enqueue(a);
		}

		public static void Ok(Form f) { Press(f, "OK", "Yes"); }

		public static void Cancel(Form f) { Press(f, "Cancel"); }

		public static void Press(Form f, params string[] texts)
		{
			Button b = All<Button>(f).FirstOrDefault(x => texts.Contains(x.Text));
			if (b != null)
				b.PerformClick();
			else
				f.Close();
		}

		/// <summary>Answers a file dialog with the given path.</summary>
		public static Action<Form> File(string path)
		{
			return f =>
			{
				All<ComboBox>(f).First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
				Press(f, "Open", "Save");
			};
		}

		public static IEnumerable<T> All<T>(Control root) where T : Control
		{
			foreach (Control c in root.Controls)
			{
				if (c is T)
					yield return (T)c;
				foreach (T inner in All<T>(c))
					yield return inner;
			}
		}

		public static T Find<T>(Control root, string name) where T : Control
		{
			T found = All<T>(root).FirstOrDefault(c => c.Name == name);
			if (found == null)
				throw new ArgumentException("no control " + name);
			return found;
		}

		public static void Click(Control root, string name)
		{
			Control c = Find<Control>(root, name);
			ShowPage(c);
			if (c is Button)
				((Button)c).PerformClick();
			else
				typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
			Pump();
		}

		/// <summary>Brings the tab pages that hold c to the front.</summary>
		static void ShowPage(Control c)
		{
			for (Control p = c.Parent; p != null; p = p.Parent)
			{
				TabPage page = p as TabPage;
				if (page != null)
					((TabControl)page.Parent).SelectedTab = page;
			}
		}

		/// <summary>Selects entry index of the group-th node of a tree, on its page.</summary>
		public static void Select(Control root, string tree, int group, int index)
		{
			TreeView tv = Find<TreeView>(root, tree);
			ShowPage(tv);
			tv.SelectedNode = tv.Nodes[group].Nodes[index];
			Pump();
		}

		/// <summary>Clicks a menu or tool strip item.</summary>
		public static void Item(Form f, string name)
		{
			ItemNamed(f, name).PerformClick();
			Pump();
		}

		public static ToolStripMenuItem Menu(Form f, string name)
		{
			return (ToolStripMenuItem)ItemNamed(f, name);
		}

		static ToolStripItem ItemNamed(Form f, string name)
		{
			return All<ToolStrip>(f).SelectMany(s => Items(s.Items)).First(i => i.Name == name);
		}

		static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
		{
			foreach (ToolStripItem i in items)
			{
				yield return i;
				ToolStripMenuItem m = i as ToolStripMenuItem;
				if (m != null)
					foreach (ToolStripItem inner in Items(m.DropDownItems))
						yield return inner;
			}
		}

		public static void Pump(int ms = 100)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			do
			{
				Application.DoEvents();
				Thread.Sleep(5);
			} while (DateTime.Now < end);
		}

		public static void PumpUntil(Func<bool> done, int ms = 10000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (!done())
			{
				if (DateTime.Now > end)
					throw new TimeoutException();
				Application.DoEvents();
				Thread.Sleep(5);
			}
		}

		/// <summary>Starts the program's main window; the start dialog gets the given answers.</summary>
		public static MainForm Start(params Action<Form>[] startDialog)
		{
			MainForm.validProject = false;
			Expect(startDialog);
			var form = new MainForm();
			form.Show();
			PumpUntil(() => answers.Count == 0 && !Application.OpenForms.Cast<Form>().Any(f => f.Modal));
			Pump();
			return form;
		}

		/// <summary>Starts the main window with a new project written to path.</summary>
		public static MainForm StartNew(string path)
		{
			return Start(f => Click(f, "btnNew"), NewProject(path));
		}

		/// <summary>Answers CreateNewProject with path.</summary>
		public static Action<Form> NewProject(string path)
		{
			return f =>
			{
				Find<TextBox>(f, "txtPath").Text = path;
				Click(f, "btnOK");
			};
		}

		/// <summary>Fills an editor dialog's boxes and presses OK.</summary>
		public static Action<Form> Fill(params string[] nameValue)
		{
			return f =>
			{
				for (int i = 0; i < nameValue.Length; i += 2)
					Find<TextBox>(f, nameValue[i]).Text = nameValue[i + 1];
				Click(f, "btnOK");
			};
		}
	}
}
