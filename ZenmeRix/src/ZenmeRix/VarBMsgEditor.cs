/*
 * A modal dialog for one bool variable: the constructor fills the three boxes from MSG_VarBool at
 * MsgEditIndex, OK validates and writes them into tmp_TALNEVIO_msg, and Cancel closes without
 * writing anything.
 */
using System;
using System.Windows.Forms;

namespace ZenmeRix
{
	/// <summary>
	/// Edits the default (0 or 1), ON text and OFF text of bool variable MSG_VarBool[MsgEditIndex].
	/// OK hands them back through MainForm.tmp_TALNEVIO_msg.var_bool.
	/// </summary>
	public class VarBMsgEditor : Form
	{
		public VarBMsgEditor()
		{
			InitializeComponent();
			// Captions are replaced after InitializeComponent, which creates the labels; any
			// UiLangugae other than 1 keeps the English ones.
			if (MainForm.UiLangugae == 1)
			{
				this.Text = "布林變數編輯";
				label1.Text = "預設值 (0 或 1):";
				label2.Text = "ON 文字:";
				label3.Text = "OFF 文字:";
				btnOK.Text = "確定";
				btnCancel.Text = "取消";
			}
			// MsgEditIndex is read only here, so it must be set before the dialog is created.
			Variable_Boolean entry = MainForm.MSG_VarBool[MainForm.MsgEditIndex].var_bool;
			txtDefault.Text = entry.default_value.ToString();
			txtOnMsg.Text = entry.ON_Msg;
			txtOffMsg.Text = entry.OFF_Msg;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			int value;
			// For example "2" parses but fails the range check, so the dialog stays open with
			// nothing written.
			if (!int.TryParse(txtDefault.Text, out value) || (value != 0 && value != 1))
			{
				if (MainForm.UiLangugae == 0)
					MessageBox.Show("Invalid input");
				else
					MessageBox.Show("無效的輸入值");
				return;
			}
			MainForm.tmp_TALNEVIO_msg.var_bool.default_value = value;
			MainForm.tmp_TALNEVIO_msg.var_bool.ON_Msg = txtOnMsg.Text;
			MainForm.tmp_TALNEVIO_msg.var_bool.OFF_Msg = txtOffMsg.Text;
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtDefault = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtOnMsg = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtOffMsg = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Text = "Default (0 or 1):";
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
			this.label2.Text = "ON text:";
			//
			// txtOnMsg
			//
			this.txtOnMsg.Location = new System.Drawing.Point(130, 64);
			this.txtOnMsg.Name = "txtOnMsg";
			this.txtOnMsg.Size = new System.Drawing.Size(242, 20);
			this.txtOnMsg.TabIndex = 1;
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 97);
			this.label3.Name = "label3";
			this.label3.Text = "OFF text:";
			//
			// txtOffMsg
			//
			this.txtOffMsg.Location = new System.Drawing.Point(130, 94);
			this.txtOffMsg.Name = "txtOffMsg";
			this.txtOffMsg.Size = new System.Drawing.Size(242, 20);
			this.txtOffMsg.TabIndex = 2;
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
			// VarBMsgEditor
			//
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(386, 170);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtDefault);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtOnMsg);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtOffMsg);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VarBMsgEditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bool Variable";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtDefault;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtOnMsg;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtOffMsg;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
