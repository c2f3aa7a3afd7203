/*
 * Runs the form's connection test and device configuration page. Modbus TCP actions go through the
 * axMbaxp1 control. A checkbox opens or closes a link to the address in the shared static
 * defaultIP and may first write a password. It then sets up requests 1 and 2, which the bool and
 * float send buttons fill and send. Device settings use a separate plain TCP socket on port 10000,
 * one connection per button press. Each command starts with three shared header bytes and a
 * sub-command byte. The language menu items switch the UI culture, store the choice in the current
 * user's registry and retitle the tree nodes.
 */
using System;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Infralution.Localization;


namespace ZenmeRix
{
    using System.Net.Sockets;
    
    public partial class MainForm : System.Windows.Forms.Form 
    {
        /// <summary>
        /// Pairs a socket with a 1024-byte data buffer that is created along with each instance.
        /// </summary>
        public class SocketPacket
        {
            public System.Net.Sockets.Socket thisSocket;
            public byte[] dataBuffer = new byte[1024];      
        }
        public static uint EmergencyMsgStartAddress = 100;
		public static uint VarFloatStartAddress = 0;
		public static uint VarBoolStartAddress = 0;
		public static TALNEVIO_Message[] MSG_VarFloat, MSG_VarBool, MSG_Regular, MSG_Emergency;
		public static TALNEVIO_Message tmp_TALNEVIO_msg;
		/// <summary>
		/// defaultIP follows txtMTCPip through txtMTCPip_TextChanged and is the address used by the
		/// Modbus test connection and by all three device socket commands.
		/// </summary>
		public static string defaultIP, defaultMask, defaultGw, CurrentPjName;
		public static bool validProject;
		/// <summary>
		/// UiLangugae picks the message language: 0 shows English texts and any other value the
		/// Chinese ones. The language menu handlers set it to 0 or 1.
		/// </summary>
		public static int UiLangugae, MsgEditIndex, MsgEditorType;

		TALNEVIO_Message[] MSG_VarFloatDL, MSG_VarBoolDL, MSG_RegularDL, MSG_EmergencyDL;
		uint EmergencyMsgStartAddressDL, VarFloatStartAddressDL, VarBoolStartAddressDL;
		int sendCount, sendCountDL;
		Socket m_clientSocket, m_cs_download;
		AsyncCallback m_pfnCallBack, m_pfnCallBackDL;
		IAsyncResult m_result;
		
		//-------------------------Modbus Slave Functions---------------------------//
		private void stdLed6_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			// Each LED handler passes its new value to MTCP_WriteCoil with 1 as the first argument
			// and one less than the LED's number as the second, so stdLed6 passes 5 and stdLed10
			// passes 9.
			MTCP_WriteCoil(1, 5, stdLed6.Value);
		}
		void stdLed7_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(1, 6, stdLed7.Value);
		}
		void stdLed8_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(1, 7, stdLed8.Value);
		}
		void stdLed9_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(1, 8, stdLed9.Value);	
		}
		void stdLed10_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(1, 9, stdLed10.Value);
		}
		private void txtMTCPip_TextChanged(object sender, EventArgs e)
		{
            // Copying into txtIP and defaultIP keeps the connect and configuration buttons on the
            // last typed address. It is not checked until a connection is tried.
            txtIP.Text = txtMTCPip.Text;
            defaultIP = txtIP.Text;
		}
		private void cbxTestConnection_Click(object sender, EventArgs e)
		{
			// Unchecking the box is a disconnect request: it closes any open link, turns the
			// status LED off, disables the function-code controls and returns.
			if (cbxTestConnection.Checked == false) {			
				if (axMbaxp1.IsConnected())
				{
					axMbaxp1.CloseConnection();
				}
				led1.Value = false;
				cbxTestConnection.Checked = false;
                UpdateMtcpFcUI(false);
				return;
			}
		
			// An existing link is closed first, so the address parts set below apply to a fresh
			// open.
			if (axMbaxp1.IsConnected())
			{
			    axMbaxp1.CloseConnection();
			}
			// defaultIP must have four dotted numeric parts; otherwise no connection is tried and
			// it is reported as failed.
			string[] IpAddress = defaultIP.Split('.');
			bool validIP = true;
			try {
				for (int IpNum = 0; IpNum < 4; IpNum++) {
					connectionIP[IpNum] = Convert.ToInt16(IpAddress[IpNum]);
				}
			}
			catch (Exception x) when (x is FormatException || x is OverflowException || x is IndexOutOfRangeException) {
				validIP = false;
			}
			// The parts are assigned even when validIP is false. In that case the short-circuit
			// test below skips OpenConnection entirely.
			axMbaxp1.IPAddr1 = connectionIP[0];
			axMbaxp1.IPAddr2 = connectionIP[1];
			axMbaxp1.IPAddr3 = connectionIP[2];
			axMbaxp1.IPAddr4 = connectionIP[3];
			if (!validIP || !axMbaxp1.OpenConnection()) {
				led1.Value = false;
				if (UiLangugae == 0) {
					MessageBox.Show("Connect to " + txtMTCPip.Text + " failed!" + "\r" + "Please check the network status.");
				} else {
					MessageBox.Show("嘗試連線 " + txtMTCPip.Text + " 失敗" + "!" + "\r" + "請檢查網路狀況" + ".");
				}
				cbxTestConnection.Checked = false;
				return;
			}
			else {
				led1.Value = true;
				// With a password given, it goes out before any other traffic. Request 3 is set
				// up, loaded from txtWritePW and sent with UpdateOnce. The IsBusy loops hold the
				// UI thread until the control is idle before and after the send.
				if (cbxInputPW.Checked) {
					axMbaxp1.PresetSingleRegister(3, 1, 131, 500);
					axMbaxp1.set_Register(3, 0, (short)txtWritePW.Value);
					while(axMbaxp1.IsBusy(3));
					axMbaxp1.UpdateOnce(3);
					while(axMbaxp1.IsBusy(3));
				}
			}
			// Requests 1 and 2 are defined only after a successful open. btnSendBoolVar_Click and
			// btnSendFloatVar_Click later write into and send exactly these request numbers.
			axMbaxp1.ForceMultipleCoils(1, 1, 0, 160, 500);
			axMbaxp1.PresetMultipleRegisters(2, 1, 0, 64, 500);
			cbxTestConnection.Checked = true;
            // The function-code controls are enabled only on this success path.
            UpdateMtcpFcUI(true);
        }
		private void btnSendBoolVar_Click(object sender, EventArgs e)
		{
		    // The controls stay disabled while request 1 is filled and sent, and are enabled again
		    // once both busy waits end.
		    UpdateMtcpFcUI(false);
			if (rbtnVarBoolOn.Checked) {
		    	// The selected list index is used directly as the position in request 1. The On
		    	// radio button stores 1 and anything else stores 0.
		    	axMbaxp1.set_Coil(1, (short)cbxVarBoolAdd.SelectedIndex, 1);
			} else {
				axMbaxp1.set_Coil(1, (short)cbxVarBoolAdd.SelectedIndex, 0);
			} 
			while(axMbaxp1.IsBusy(1));
			axMbaxp1.UpdateOnce(1);
			while(axMbaxp1.IsBusy(1));
			UpdateMtcpFcUI(true);
		}
		private void btnSendFloatVar_Click(object sender, EventArgs e)
		{
		    UpdateMtcpFcUI(false);
		    // The float text is parsed with the current culture. Input that does not parse is
		    // refused, and the controls are enabled again.
		    double floatVal;
		    if (!double.TryParse(txtVarFloatVal.Text, out floatVal)) {
		    	if (UiLangugae == 0)
		    		MessageBox.Show("Invalid input");
		    	else
		    		MessageBox.Show("無效的輸入值");
		    	UpdateMtcpFcUI(true);
		    	return;
		    }
		    // The parsed double is narrowed to float before it is stored, so 0.1 is sent as the
		    // nearest single-precision value.
		    axMbaxp1.set_Float(2, (short)cbxVarFloatAdd.SelectedIndex, (float)floatVal);
			while(axMbaxp1.IsBusy(2));
			axMbaxp1.UpdateOnce(2);
			while(axMbaxp1.IsBusy(2));
			UpdateMtcpFcUI(true);
		}
		//---------------------------------- Show the Test Page-------------------------------//
		void miEkabTest_Click(object sender, EventArgs e)
		{
			// Tab page 4 and root child 4 are the same section, so opening the test page also
			// highlights its tree entry.
			tbcDetails.SelectedIndex = 4;
            treeView1.SelectedNode = treeView1.Nodes[0].Nodes[4];
            treeView1.Focus(); 
		}

        void tbcDetails_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab page n maps to root tree child n, which keeps the tree in step with the tabs.
            treeView1.SelectedNode = treeView1.Nodes[0].Nodes[tbcDetails.SelectedIndex];
            treeView1.Focus(); 
        }

		#region  ComponentDesigner varables

		void cbxTestConnection_CheckedChanged(object sender, EventArgs e)
		{
			
		}
		private void txtVarFloatVal_TextChanged(object sender, EventArgs e)
		{
		
		}

        private void txtSetIP_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtSetMask_TextChanged(object sender, EventArgs e)
        {
            // Mask and gateway are stored as typed. The IP sub-command below parses the text boxes
            // themselves, not these fields.
            defaultMask = txtSetMask.Text;
        }

        private void txtSetGateway_TextChanged(object sender, EventArgs e)
        {
            defaultGw = txtSetGateway.Text;
        }

        private void btnUpdateIPconfig_Click(object sender, EventArgs e)
        {
            // The cursor and all three device buttons are locked before the blocking connect, so
            // the device commands cannot overlap.
            this.Cursor = Cursors.WaitCursor;
            btnReadConfig.Enabled = false;
            btnUpdateIPconfig.Enabled = false;
            btnReset.Enabled = false;
            Socket clientSocket =  new Socket(AddressFamily.InterNetwork,System.Net.Sockets.SocketType.Stream,System.Net.Sockets.ProtocolType.Tcp);
            try
            {
                // IPAddress.Parse throws FormatException for a malformed defaultIP, which the
                // filtered catch below reports. All three device commands use port 10000.
                System.Net.IPEndPoint remoteEP = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(defaultIP), 10000);
                clientSocket.Connect(remoteEP);
                // Bytes 0..2 are the header shared by every command and byte 3 is the sub-command.
                // Only as many bytes as that sub-command needs are sent from this 16-byte buffer.
                byte[] cmd = new byte[16];
                cmd[0] = 50;
                cmd[1] = 51;
                cmd[2] = 58;
                string[] myIpList;
                if (tbcConfig.SelectedIndex == 0) {
                    // Sub-command 49 carries IP, mask and gateway as twelve raw octets in bytes
                    // 4..15, so all 16 bytes are sent. Each text box needs four dotted parts of
                    // 0..255; otherwise the error is shown and nothing is sent.
                    cmd[3] = 49;
                    myIpList = txtSetIP.Text.Split('.');
                    for (int i = 0; i < 4; i++) {
                        // A missing part throws IndexOutOfRangeException and a value like 256
                        // throws OverflowException. Both happen before Send, so a half-filled
                        // buffer is never sent.
                        cmd[4 + i] = Convert.ToByte(myIpList[i]);
                    }
                    myIpList = txtSetMask.Text.Split('.');
                    for (int i = 0; i < 4; i++) {
                        cmd[8 + i] = Convert.ToByte(myIpList[i]);
                    }
                    myIpList = txtSetGateway.Text.Split('.');
                    for (int i = 0; i < 4; i++) {
                        cmd[12 + i] = Convert.ToByte(myIpList[i]);
                    }
                    clientSocket.Send(cmd, 0, 16, System.Net.Sockets.SocketFlags.None);
                } else if (tbcConfig.SelectedIndex == 1) {
                    // Sub-command 50 sends the PC's local clock, not the date and time text boxes.
                    // The year is sent minus 2000, then month, day, hour, minute and second, for
                    // 10 bytes in all.
                    cmd[3] = 50;
                    cmd[4] =  (byte) (DateTime.Now.Year - 2000);
                    cmd[5] =  (byte) DateTime.Now.Month;
                    cmd[6] =  (byte) DateTime.Now.Day;
                    cmd[7] =  (byte) DateTime.Now.Hour;
                    cmd[8] =  (byte) DateTime.Now.Minute;
                    cmd[9] =  (byte) DateTime.Now.Second;
                    clientSocket.Send(cmd, 0, 10, System.Net.Sockets.SocketFlags.None);
                } else if (tbcConfig.SelectedIndex == 2) {
                    cmd[3] = 51;
                    // If neither mode button is checked, byte 4 keeps the 0 it got from the new
                    // array.
                    if (rbtmSetMode0.Checked) {
                        cmd[4] = 0;
                    }
                    if (rbtnSetMode1.Checked) {
                        cmd[4] = 1;
                    }
                    cmd[5] = (byte) ( (cbxEnablePW.Checked == true) ? 1 : 0 );
                    // Only the low 16 bits of the password are sent, high byte first. For example,
                    // 1234 becomes 4 and then 210.
                    cmd[6] = (byte) ( (int) txtPW.Value >> 8 );
                    cmd[7] = (byte) ( (int) txtPW.Value & 255 );
                    clientSocket.Send(cmd, 0, 8, System.Net.Sockets.SocketFlags.None);
                }
                byte[] rcv = new byte[1024];
                // Receive waits up to 10 seconds. A timeout raises SocketException, whose message
                // the catch below shows.
                clientSocket.ReceiveTimeout = 10000;
                int bytesRead = clientSocket.Receive(rcv);
                // Success means exactly five bytes: the three header bytes echoed back, then two
                // fixed acknowledgement bytes. Any other length or content is reported as a
                // failure.
                if ((bytesRead != 5)  || (rcv[0] != 50) || (rcv[1] != 51)  || (rcv[2] != 58) || (rcv[3] != 79) || (rcv[4] != 75) ) {
                    if (UiLangugae == 0) {
                        MessageBox.Show("Set IP configuration failed!" + "\r" + "Please try it again!");
                    } else {
                        MessageBox.Show("設定IP組態失敗!" + "\r" + "請重新設定一次!");
                    }
                }                           
            }
            catch (ArgumentException ae)
            {
                MessageBox.Show(ae.Message);
            }
            catch (SocketException se)
            {
                MessageBox.Show(se.Message);
            }
            catch (Exception x) when (x is FormatException || x is OverflowException || x is IndexOutOfRangeException)
            {
                MessageBox.Show(x.Message);
            }
            // Buttons and cursor are restored after the catches so they come back after a handled
            // error.
            btnReadConfig.Enabled = true;
            btnReset.Enabled = true;
            btnUpdateIPconfig.Enabled = true;
            // The socket is closed on every path that reaches here, including after a handled
            // exception.
            clientSocket.Close();
            this.Cursor = Cursors.Default;
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
           
            this.Cursor = Cursors.WaitCursor;
            btnReadConfig.Enabled = false;
            btnUpdateIPconfig.Enabled = false;
            btnReset.Enabled = false;
            Socket clientSocket =  new Socket(AddressFamily.InterNetwork,System.Net.Sockets.SocketType.Stream,System.Net.Sockets.ProtocolType.Tcp);
            try
            {
                System.Net.IPEndPoint remoteEP = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(defaultIP), 10000);
                clientSocket.Connect(remoteEP);
                byte[] cmd = new byte[9];
                cmd[0] = 50;
                cmd[1] = 51;
                cmd[2] = 58;
                // Sub-command 255 followed by the five letters in bytes 4..8 makes a 9-byte reset
                // request. No reply is read.
                cmd[3] = 255;
                cmd[4] = 82; //R
                cmd[5] = 69;//E
                cmd[6] = 83;//S
                cmd[7] = 69;//E
                cmd[8] = 84;//T
                clientSocket.Send(cmd, 0, 9, System.Net.Sockets.SocketFlags.None);
             }
            catch (ArgumentException ae)
            {
                MessageBox.Show(ae.Message);
            }
            catch (SocketException se)
            {
                MessageBox.Show(se.Message);
            }
            catch (FormatException fe)
            {
                MessageBox.Show(fe.Message);
            }
            // The socket is closed and the buttons restored after the catches, so they recover
            // after a handled error.
            clientSocket.Close();
            btnReadConfig.Enabled = true;
            btnUpdateIPconfig.Enabled = true;
            btnReset.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void rbtnIpConfig_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbtnDTConfig_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbtnModeConfig_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rbtnIpConfig_Click(object sender, EventArgs e)
        {
            // Each chained assignment sets a radio button and its panel together, so only the
            // chosen option's panel is enabled.
            panel3.Enabled = rbtnIpConfig.Checked = true;
            rbtnDTConfig.Checked = panel4.Enabled  = false; 
            rbtnModeConfig.Checked = panel5.Enabled = false;             
        }

        private void rbtnDTConfig_Click(object sender, EventArgs e)
        {
            rbtnIpConfig.Checked = panel3.Enabled = false; 
            panel4.Enabled = rbtnDTConfig.Checked = true;   
            rbtnModeConfig.Checked = panel5.Enabled = false; 
            // The date and time boxes are refreshed from the clock each time this option is
            // picked. The '/' in the format becomes the current culture's date separator.
            txtSetDate.Text = String.Format("{0:yy/MM/dd}", System.DateTime.Now);
            txtSetTime.Text = String.Format("{0:HH:mm}", System.DateTime.Now); 
        }

        private void rbtnModeConfig_Click(object sender, EventArgs e)
        {
            rbtnIpConfig.Checked = panel3.Enabled = false;
            rbtnDTConfig.Checked = panel4.Enabled = false;
            panel5.Enabled = rbtnModeConfig.Checked = true; 
        }

        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnReadConfig_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            btnReadConfig.Enabled = false;
            btnUpdateIPconfig.Enabled = false;
            btnReset.Enabled = false;
            Socket clientSocket =  new Socket(AddressFamily.InterNetwork,System.Net.Sockets.SocketType.Stream,System.Net.Sockets.ProtocolType.Tcp);
            try
            {
                System.Net.IPEndPoint remoteEP = new System.Net.IPEndPoint(System.Net.IPAddress.Parse(defaultIP), 10000);
                clientSocket.Connect(remoteEP);
                byte[] cmd = new byte[4];
                cmd[0] = 50;
                cmd[1] = 51;
                cmd[2] = 58;
                // Sub-command 52 is a read request made of only the four header and command bytes.
                cmd[3] = 52;
                clientSocket.Send(cmd, 0, 4, System.Net.Sockets.SocketFlags.None);
                byte[] rcv = new byte[1024];
                clientSocket.ReceiveTimeout = 10000;
                int bytesRead = clientSocket.Receive(rcv);
                // A valid reply is exactly 16 bytes: header in 0..2, IP in 3..6, mask in 7..10,
                // gateway in 11..14 and the display mode in 15. The address groups are shown as
                // dotted decimals.
                if ((bytesRead != 16)  || (rcv[0] != 50) || (rcv[1] != 51)  || (rcv[2] != 58)) {
                    if (UiLangugae == 0) {
                        MessageBox.Show("Read MD-104 configuration failed!" + "\r" + "Please try it again!");
                    } else {
                        MessageBox.Show("讀取 MD-104 目前設定值失敗!" + "\r" + "請重新設定一次!");
                    }
                } else {
                    string msg;
                    msg = "The current configuration of the MD-104 is as follows:" + "\r" + "\t" + "IP: " + (String.Format("{0:D}.{1:D}.{2:D}.{3:D}\r", rcv[3], rcv[4], rcv[5], rcv[6])) +
                          "\t" + "Mask: " + (String.Format("{0:D}.{1:D}.{2:D}.{3:D}\r", rcv[7], rcv[8], rcv[9], rcv[10])) +
                          "\t" + "Gateway: " + (String.Format("{0:D}.{1:D}.{2:D}.{3:D}\r", rcv[11], rcv[12], rcv[13], rcv[14])) + "\t" + "Message display mode: "
                          + Convert.ToString(rcv[15]); 

                    MessageBox.Show(msg);    
                }                           
            }
            catch (ArgumentException ae)
            {
                MessageBox.Show(ae.Message);
            }
            catch (SocketException se)
            {
                MessageBox.Show(se.Message);
            }
            catch (FormatException fe)
            {
                MessageBox.Show(fe.Message);
            }
            clientSocket.Close();
            btnReadConfig.Enabled = true;
            btnUpdateIPconfig.Enabled = true;
            btnReset.Enabled = true;
            this.Cursor = Cursors.Default;
        }

        private void cbxInputPW_CheckedChanged(object sender, EventArgs e)
        {
            // The password box can be edited only while the password checkbox is ticked. The
            // language handlers reapply this rule.
            txtWritePW.Enabled = cbxInputPW.Checked;
        }

		private void miLanguageCHT_Click(object sender, EventArgs e)
		{
			// Switches the UI culture to Traditional Chinese ("zh-TW") through CultureManager.
			CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo("zh-TW");
            // The choice is saved as DWORD 1 under the current user's key. The English handler
            // writes 0.
            RegistryKey myRegKey =  Registry.CurrentUser.OpenSubKey("Software\\LANNOTRA\\MD_104", true);
            myRegKey.SetValue("Language", 1, RegistryValueKind.DWord);
		    UiLangugae = 1;
			// radioButton5 makes both language handlers call the three Update*UI methods with 1,
			// and radioButton4 with 0.
			if (radioButton5.Checked) {
				if (UiLangugae == 1)
				{
                    UpdateTcpTestUI(1);
                    UpdateMtcpVarBoolUI(1);
                    UpdateMtcpVarFloatUI(1);
				}	
			}
		
			if (radioButton4.Checked) {
				if (UiLangugae == 1)
				{
                    UpdateTcpTestUI(0);
                    UpdateMtcpVarBoolUI(0);
                    UpdateMtcpVarFloatUI(0);
				}
			}
            txtWritePW.Enabled = cbxInputPW.Checked;
			
			// The Modbus control is set again to hidden, TCP/IP, the standard Modbus port 502 and
			// a 3000 timeout after the culture change.
			axMbaxp1.Visible = false;
			axMbaxp1.Connection = MBAXPLib.enumConnection.TCP_IP;
			axMbaxp1.TCPIPPort = 502;
			axMbaxp1.Timeout = 3000;
            // Tree titles are set by hand in root child order, matching the tab page indices used
            // by tbcDetails_SelectedIndexChanged.
            treeView1.Nodes[0].Nodes[0].Text = "系統";
            treeView1.Nodes[0].Nodes[1].Text = "Modbus資訊";
            treeView1.Nodes[0].Nodes[2].Text = "變數編輯列表";
            treeView1.Nodes[0].Nodes[3].Text = "文字訊息編輯列表";
            treeView1.Nodes[0].Nodes[4].Text = "MD-104連線測試";
		}
		
		void miLanguageEng_Click(object sender, EventArgs e)
		{
			// Switches the UI culture to US English ("en-US") and saves 0 as the language value.
			CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo("en-US");
            RegistryKey myRegKey =  Registry.CurrentUser.OpenSubKey("Software\\LANNOTRA\\MD_104", true);
            myRegKey.SetValue("Language", 0, RegistryValueKind.DWord);
		    UiLangugae = 0;
			if (radioButton5.Checked) {
				if (UiLangugae == 0)
				{
                    UpdateTcpTestUI(1);
                    UpdateMtcpVarBoolUI(1);
                    UpdateMtcpVarFloatUI(1);
				}	
			}
		
			if (radioButton4.Checked) {
				if (UiLangugae == 0)
				{
                    UpdateTcpTestUI(0);
                    UpdateMtcpVarBoolUI(0);
                    UpdateMtcpVarFloatUI(0);
				}
			}
            txtWritePW.Enabled = cbxInputPW.Checked;
			
			axMbaxp1.Visible = false;
			axMbaxp1.Connection = MBAXPLib.enumConnection.TCP_IP;
			axMbaxp1.TCPIPPort = 502;
			axMbaxp1.Timeout = 3000;
			
            // English titles for the same five root children, in the same order as the Chinese
            // handler.
            treeView1.Nodes[0].Nodes[0].Text = "System";
            treeView1.Nodes[0].Nodes[1].Text = "Modbus Setting"; 
            treeView1.Nodes[0].Nodes[2].Text = "Variable List";
            treeView1.Nodes[0].Nodes[3].Text = "Message List";
            treeView1.Nodes[0].Nodes[4].Text = "MD-104 Test";
		}
		#endregion

        private void label19_Click(object sender, EventArgs e)
        {

        }
    }
}
