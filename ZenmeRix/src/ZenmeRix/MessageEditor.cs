/*
 * Shows one stored message's text, effect and color for editing, chosen by MainForm's static
 * selectors when the form is built. On OK, valid inputs are copied to MainForm.tmp_TALNEVIO_msg
 * and DialogResult becomes OK, which ends a modal ShowDialog. Cancel or Esc returns Cancel without
 * writing anything.
 */
using System;
using System.Windows.Forms;

namespace ZenmeRix
{
	/// <summary>
	/// Edits the text, effect and color of the selected message: MSG_Regular[MsgEditIndex] where
	/// MsgEditorType is 1, else MSG_Emergency[MsgEditIndex]. OK hands them back through
	/// MainForm.tmp_TALNEVIO_msg.
	/// </summary>
	public class MessageEditor : Form
	{
		public MessageEditor()
		{
			InitializeComponent();
			if (MainForm.UiLangugae == 1)
			{
				this.Text = "文字訊息編輯";
				label1.Text = "訊息內容:";
				label2.Text = "效果 (0 ~ 99):";
				label3.Text = "顏色:";
				btnOK.Text = "確定";
				btnCancel.Text = "取消";
			}
			// Any MsgEditorType other than 1 picks MSG_Emergency, and MsgEditIndex must be in
			// range for the chosen array.
			TALNEVIO_Message msg = (MainForm.MsgEditorType == 1) ? MainForm.MSG_Regular[MainForm.MsgEditIndex] : MainForm.MSG_Emergency[MainForm.MsgEditIndex];
			txtContent.Text = msg.msg_content;
			txtEffect.Text = msg.effect.ToString();
			txtColor.Text = msg.color.ToString();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			int effect, color;
			// Effect must parse and lie within 0..99, so "100" fails, while color only needs to
			// parse. On failure DialogResult stays unset, so the dialog remains open.
			if (!int.TryParse(txtEffect.Text, out effect) || effect < 0 || effect > 99 || !int.TryParse(txtColor.Text, out color))
			{
				if (MainForm.UiLangugae == 0)
					MessageBox.Show("Invalid input");
				else
					MessageBox.Show("無效的輸入值");
				return;
			}
			MainForm.tmp_TALNEVIO_msg.msg_content = txtContent.Text;
			MainForm.tmp_TALNEVIO_msg.effect = effect;
			MainForm.tmp_TALNEVIO_msg.color = color;
			this.DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtContent = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtEffect = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtColor = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 12);
			this.label1.Name = "label1";
			this.label1.Text = "Message text:";
			//
			// txtContent
			//
			this.txtContent.Location = new System.Drawing.Point(12, 32);
			this.txtContent.Multiline = true;
			this.txtContent.Name = "txtContent";
			this.txtContent.Size = new System.Drawing.Size(360, 80);
			this.txtContent.TabIndex = 0;
			//
			// label2
			//
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 127);
			this.label2.Name = "label2";
			this.label2.Text = "Effect (0 ~ 99):";
			//
			// txtEffect
			//
			this.txtEffect.Location = new System.Drawing.Point(130, 124);
			this.txtEffect.Name = "txtEffect";
			this.txtEffect.Size = new System.Drawing.Size(80, 20);
			this.txtEffect.TabIndex = 1;
			//
			// label3
			//
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 157);
			this.label3.Name = "label3";
			this.label3.Text = "Color:";
			//
			// txtColor
			//
			this.txtColor.Location = new System.Drawing.Point(130, 154);
			this.txtColor.Name = "txtColor";
			this.txtColor.Size = new System.Drawing.Size(80, 20);
			this.txtColor.TabIndex = 2;
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(206, 190);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(80, 26);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(292, 190);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(80, 26);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			//
			// MessageEditor
			//
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(386, 230);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtContent);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtEffect);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.txtColor);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MessageEditor";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Message Editor";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtContent;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtEffect;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtColor;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
	}
}
