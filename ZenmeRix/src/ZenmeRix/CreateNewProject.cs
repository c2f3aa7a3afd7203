/*
 * Takes a project file path, typed or picked with a save dialog, has MainForm.CreateProjectFile
 * write it and then reads it back through FillMainFormFromProject.start. Only when both steps
 * succeed does it record the path in MainForm.CurrentPjName and return OK. IO or access errors
 * show their message and keep the dialog open.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZenmeRix
{
	/// <summary>
	/// Asks for the new project's file, writes it through MainForm.CreateProjectFile and loads it.
	/// </summary>
	public class CreateNewProject : Form
	{
		public CreateNewProject()
		{
			InitializeComponent();
			// Only UiLangugae 1 swaps in Chinese captions; any other value keeps the English ones
			// set in InitializeComponent.
			if (MainForm.UiLangugae == 1)
			{
				this.Text = "新建專案";
				label1.Text = "專案檔案:";
				btnBrowse.Text = "瀏覽...";
				btnOK.Text = "確定";
				btnCancel.Text = "取消";
			}
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			SaveFileDialog dlgSave = new SaveFileDialog();
			dlgSave.Title = "New Project";
			dlgSave.Filter = "TALNEVIO Project File|*.EPJ";
			if (dlgSave.ShowDialog() == DialogResult.OK)
				txtPath.Text = dlgSave.FileName;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (txtPath.Text == "")
			{
				if (MainForm.UiLangugae == 0)
					MessageBox.Show("Please enter the project file name.");
				else
					MessageBox.Show("請輸入專案檔案名稱");
				return;
			}
			try
			{
				MainForm.CreateProjectFile(new StreamWriter(txtPath.Text));
				// CreateProjectFile leaves the entries without names and defaults; reading the new
				// file back gives them the ones it wrote.
				new FillMainFormFromProject().start(new FileStream(txtPath.Text, FileMode.Open));
			}
			catch (IOException x)
			{
				MessageBox.Show(x.Message);
				return;
			}
			catch (UnauthorizedAccessException x)
			{
				MessageBox.Show(x.Message);
				return;
			}
			MainForm.CurrentPjName = txtPath.Text;
			// Setting DialogResult closes the modal dialog, as btnCancel does with Cancel.
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.btnBrowse = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 15);
			this.label1.Name = "label1";
			this.label1.Text = "Project file:";
			//
			// txtPath
			//
			this.txtPath.Location = new System.Drawing.Point(12, 36);
			this.txtPath.Name = "txtPath";
			this.txtPath.Size = new System.Drawing.Size(330, 20);
			this.txtPath.TabIndex = 0;
			//
			// btnBrowse
			//
			this.btnBrowse.Location = new System.Drawing.Point(350, 34);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(80, 24);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(264, 72);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 26);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(350, 72);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 26);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Cancel";
			//
			// CreateNewProject
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(444, 112);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtPath);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CreateNewProject";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "New Project";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.Button btnBrowse;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
