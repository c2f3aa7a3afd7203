/*
 * A modal dialog for one float variable: the constructor shows default, width and precition of
 * MSG_VarFloat at MsgEditIndex, OK parses all three and writes them into tmp_TALNEVIO_msg, and
 * Cancel closes without writing.
 */
using System;
using System.Windows.Forms;

namespace ZenmeRix
{
	/// <summary>
	/// Edits the default value, width and precision of float variable
	/// MSG_VarFloat[MsgEditIndex]. OK hands them back through MainForm.tmp_TALNEVIO_msg.var_float.
	/// </summary>
	public class VarFMsgEditor : Form
	{
		public VarFMsgEditor()
		{
			InitializeComponent();
			if (MainForm.UiLangugae == 1)
			{
				this.Text = "浮點變數編輯";
				label1.Text = "預設值:";
				label2.Text = "寬度:";
				label3.Text = "精度 (0 ~ 3):";
				btnOK.Text = "確定";
				btnCancel.Text = "取消";
			}
			Variable_Float entry = MainForm.MSG_VarFloat[MainForm.MsgEditIndex].var_float;
			// Values are shown with ToString and read back with TryParse, both in the current
			// culture, so a default like 1.5 round-trips.
			txtDefault.Text = entry.default_value.ToString();
			txtWidth.Text = entry.width.ToString();
			txtPrecision.Text = entry.precition.ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			float value;
			int width, precision;
			// Width only has to parse as an int; precision must be 0 to 3, so "4" shows the error
			// and keeps the dialog open.
			if (!float.TryParse(txtDefault.Text, out value) || !int.TryParse(txtWidth.Text, out width) || !int.TryParse(txtPrecision.Text, out precision) || precision < 0 || precision > 3)
			{
				if (MainForm.UiLangugae == 0)
					MessageBox.Show("Invalid input");
				else
					MessageBox.Show("無效的輸入值");
				return;
			}
			MainForm.tmp_TALNEVIO_msg.var_float.default_value = value;
			MainForm.tmp_TALNEVIO_msg.var_float.width = width;
			MainForm.tmp_TALNEVIO_msg.var_float.precition = precision;
			// Set only after all three fields are stored, so ShowDialog returns OK with
			// tmp_TALNEVIO_msg.var_float complete.
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtDefault = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtWidth = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPrecision = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Text = "Default value:";
			//
			// txtDefault
			//
			this.txtDefault.Location = new System.Drawing.Point(12, 32);
			this.txtDefault.Name = "txtDefault";
			this.txtDefault.Size = new System.Drawing.Size(360, 20);
			this.txtDefault.TabIndex = 0;
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 67);
			this.label2.Name = "label2";
			this.label2.Text = "Width:";
			//
			// txtWidth
			//
			this.txtWidth.Location = new System.Drawing.Point(130, 64);
			this.txtWidth.Name = "txtWidth";
			this.txtWidth.Size = new System.Drawing.Size(80, 20);
			this.txtWidth.TabIndex = 1;
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 97);
			this.label3.Name = "label3";
			this.label3.Text = "Precision (0 ~ 3):";
			//
			// txtPrecision
			//
			this.txtPrecision.Location = new System.Drawing.Point(130, 94);
			this.txtPrecision.Name = "txtPrecision";
			this.txtPrecision.Size = new System.Drawing.Size(80, 20);
			this.txtPrecision.TabIndex = 2;
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(206, 130);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 26);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(292, 130);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 26);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			//
			// VarFMsgEditor
			//
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(386, 170);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtDefault);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtWidth);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtPrecision);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VarFMsgEditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Float Variable";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDefault;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtWidth;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtPrecision;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
