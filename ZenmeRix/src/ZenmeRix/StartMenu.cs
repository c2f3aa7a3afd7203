/*
 * Offers a start dialog that creates a project through CreateNewProject or loads an .EPJ file
 * through FillMainFormFromProject. Either success sets MainForm.validProject and closes the form,
 * and opening also records the file path in MainForm.CurrentPjName. A nonzero start result or a
 * caught IO or access error shows a message and keeps the form open.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZenmeRix
{
	/// <summary>
	/// Shown at start: makes a new project or opens one. Either sets MainForm.validProject and
	/// closes; closing without a project leaves it false.
	/// </summary>
	public class StartMenu : Form
	{
		public StartMenu()
		{
			InitializeComponent();
			if (MainForm.UiLangugae == 1)
			{
				this.Text = "開始";
				btnNew.Text = "新建專案";
				btnOpen.Text = "開啟舊專案";
				btnClose.Text = "關閉";
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			CreateNewProject dlgProject = new CreateNewProject();
			// Cancelling CreateNewProject leaves the start menu open for another choice.
			if (dlgProject.ShowDialog() == DialogResult.OK)
			{
				MainForm.validProject = true;
				Close();
			}
		}

		private void btnOpen_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlgOpen = new OpenFileDialog();
			dlgOpen.Title = "Open Project";
			dlgOpen.Filter = "TALNEVIO Project File|*.EPJ";
			if (dlgOpen.ShowDialog() != DialogResult.OK)
				return;

			try
			{
				// start closes the stream, whether it loads the project or not.
				FillMainFormFromProject dlgFile = new FillMainFormFromProject();
				// A nonzero return from start counts as failure. The stream is opened here, so a
				// missing or locked file throws into the catch blocks below before start runs.
				if (dlgFile.start(new FileStream(dlgOpen.FileName, FileMode.Open)) != 0)
				{
					if (MainForm.UiLangugae == 0)
						MessageBox.Show("Failure to open the project file.");
					else
						MessageBox.Show("開啟舊專案操作失敗");
					return;
				}
				MainForm.CurrentPjName = dlgOpen.FileName;
				MainForm.validProject = true;
				Close();
			}
			catch (IOException x)
			{
				MessageBox.Show(x.Message);
			}
			catch (UnauthorizedAccessException x)
			{
				MessageBox.Show(x.Message);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.btnNew = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// btnNew
			//
			this.btnNew.Location = new System.Drawing.Point(20, 20);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(200, 32);
			this.btnNew.TabIndex = 0;
			this.btnNew.Text = "New project";
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			//
			// btnOpen
			//
			this.btnOpen.Location = new System.Drawing.Point(20, 62);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(200, 32);
			this.btnOpen.TabIndex = 1;
			this.btnOpen.Text = "Open project";
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			//
			// btnClose
			//
			this.btnClose.Location = new System.Drawing.Point(20, 104);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(200, 32);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			//
			// StartMenu
			//
			this.ClientSize = new System.Drawing.Size(240, 156);
			this.Controls.Add(this.btnNew);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.btnClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StartMenu";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Start";
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnClose;
	}
}
