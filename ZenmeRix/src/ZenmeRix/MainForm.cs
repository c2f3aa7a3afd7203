/*
 * The main window keeps a per-user UI language in the registry, lets the user edit tables of
 * messages and float and boolean variables through three tree views, and moves those tables to and
 * from a networked panel over TCP. An upload starts in miUpload_Click, which sends one block
 * through TCP_Send; each reply lands in OnDataReceived, which sends the next block, with the
 * shared sendCount as the step counter. A download works the same way through TCP_Download and
 * OnDataReceivedDL, using sendCountDL, and fills the *DL arrays. After its last reply, the *DL
 * arrays are copied into the live tables. The start addresses are shared by the editors, the
 * address form and both transfers.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace ZenmeRix
	{
	public partial class MainForm : Form
		{
		byte[] m_dataBuffer = new byte[10];

		public Int16[] connectionIP = new Int16[4];
    //  Init UI language
		public MainForm()
			{
			// The constructor makes sure HKCU\Software\LANNOTRA\MD_104 exists, creating it with
			// Language = 0 when missing. It then applies the stored language.
			int flag=0;
			// "Software" is opened writable so that subkeys can be created under it, and both
			// searches below compare names case-insensitively.
			Microsoft.Win32.RegistryKey SubKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software", true);

			//   add subkey “LANNOTRA\MD_104”
			if (SubKey.SubKeyCount !=0 )
				{
				// flag becomes 1 only when the named subkey is found; with no subkeys at all it
				// stays 0, and the else branch then creates the whole path.
				flag = 0;  //判斷是否含有子鍵，如果有，並且是子鍵的名字是“LANNOTRA”則存在
				foreach (String rKey in SubKey.GetSubKeyNames())
					{
					//判斷用戶目錄下是否有“LANNOTRA”
					if (String.Equals(rKey, @"LANNOTRA", StringComparison.OrdinalIgnoreCase))
						{
						flag = 1;
						break;
						}
					}
				}

			if (flag == 1)
				{
				SubKey= SubKey.OpenSubKey("LANNOTRA", true);

				flag = 0;
				// The second-level search follows the same pattern, and an existing MD_104 key is
				// left untouched, so a stored Language value survives restarts.
				if (SubKey.SubKeyCount !=0 )
					{
					foreach (String rKey in SubKey.GetSubKeyNames())
						{
						//判斷用戶目錄下是否有“MD_104”的檔案
						if (String.Equals(rKey, @"MD_104", StringComparison.OrdinalIgnoreCase))
							{
							flag = 1;
							break;
							}
						}
					}

				//if found,there  are not "MD_104"subkey
				if (flag == 0 )
					{
					// The key is created and then reopened writable, because the value is written
					// through the reopened key; the switch below maps the stored 0 to LCID 1033.
					SubKey.CreateSubKey("MD_104");
			        Microsoft.Win32.RegistryKey Registry_MD_104 = SubKey.OpenSubKey("MD_104", true);
			        Registry_MD_104.SetValue("Language", 0, Microsoft.Win32.RegistryValueKind.DWord);
					}
				}
			else
				{
				//add subkey “LANNOTRA”, "MD_104"
				SubKey.CreateSubKey("LANNOTRA");
				// On the path where nothing exists yet, both levels are created and opened in
				// turn, ending with the same DWORD 0.
				Microsoft.Win32.RegistryKey Registry_MD_104_setting = SubKey.OpenSubKey("LANNOTRA", true);

				Registry_MD_104_setting.CreateSubKey("MD_104");
				Microsoft.Win32.RegistryKey Registry_MD_104 = Registry_MD_104_setting.OpenSubKey("MD_104", true);
			    Registry_MD_104.SetValue("Language", 0, Microsoft.Win32.RegistryValueKind.DWord);
				}
			//含有"MD_104"subkey , 讀取"Language"後設定UI語言
			Microsoft.Win32.RegistryKey Registry_tmp = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\LANNOTRA\MD_104");
			// The key is opened read-only because it is only read here, and Convert.ToInt32 turns
			// the stored DWORD into the language number.
			UiLangugae=Convert.ToInt32(Registry_tmp.GetValue("Language"));

			// Only 0 and 1 are handled. Any other stored number stays in UiLangugae and leaves the
			// culture unchanged, and message boxes then take their Chinese branch because they
			// test only UiLangugae == 0.
			switch (UiLangugae)
				{
					case 0 ://預設語系為English
						UiLangugae=0;
						// LCID 1033 is en-US and 1028 is zh-TW.
						Infralution.Localization.CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo(1033);
					break;
					case 1://中文（繁)
						UiLangugae=1;
						Infralution.Localization.CultureManager.ApplicationUICulture = new System.Globalization.CultureInfo(1028);
						break;
				}

			// The culture is set before InitializeComponent, so the controls are built under the
			// chosen culture.
			InitializeComponent();

			UpdateLanguageMenus();
			}

		private void UpdateLanguageMenus()
			{
			System.Globalization.CultureInfo cultureInfo = Infralution.Localization.CultureManager.ApplicationUICulture;

			// A culture other than these two leaves both menu items unchecked.
			miLanguageEng.Checked = (cultureInfo.LCID == 1033);
			miLanguageCHT.Checked = (cultureInfo.LCID == 1028);
			}
		private void cultureManager_UICultureChanged( System.Globalization.CultureInfo newCulture )
			{
		  // Keeps the menu checkmarks in step whenever the application culture changes after
		  // startup.
		  UpdateLanguageMenus();
			}

		private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
			{

			}

        private void MainForm_Load(object sender, EventArgs e)
        {
            // These Apply and Edit buttons stay disabled until a valid address is typed, a
            // variable is selected or an editor dialog is confirmed.
            btnApplyUserAdd.Enabled = false;
            btnEditVarMsg.Enabled = false;
            btnVarMsgApply.Enabled = false;

            // The IP text is parsed only when an upload begins, so a bad value is reported then.
            txtIP.Text = defaultIP;

            panel3.Enabled = true;
            panel4.Enabled = false;
            panel5.Enabled = false;

			treeView1.ExpandAll();
			treeView1.Select();
        }

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
			{
          // The tab follows the node's position within its own parent, so the nth node at any
          // level shows tab n, which relies on the node order matching the tab order.
          tbcDetails.SelectedIndex=treeView1.SelectedNode.Index;
			}

		private void tvVarList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Children of the first root are float variables and children of the second root are
			// booleans; a root node has a null Parent and so falls to the last branch.
			if (tvVarList.SelectedNode.Parent == tvVarList.Nodes[0])
				{
				// MsgEditIndex and MsgEditorType are shared with tvMsgList_AfterSelect and
				// btnEditVarMsg_Click, so the latest selection in either tree decides what they
				// refer to.
				MsgEditIndex = tvVarList.SelectedNode.Index;
				MsgEditorType = 1;

				txtVarName.Text = tvVarList.SelectedNode.Text;
				// Each float takes two address units: with start 100, index 5 gives 100 + (5 << 1)
				// = 110.
				txtVarAdd.Text = Convert.ToString(VarFloatStartAddress + (MsgEditIndex << 1));
				txtVarType.Text = "FLOAT";
				// Precision 0 to 3 picks the format, so a value of 2.5 shows as "2" at precision 0
				// (Int32 cast) and "2.50" at precision 2; other precisions keep the previous text.
				switch (MSG_VarFloat[MsgEditIndex].var_float.precition)
					{
					case 0:
						txtVarDefault.Text = String.Format("{0:D}", (System.Int32)MSG_VarFloat[MsgEditIndex].var_float.default_value);
						break;
					case 1:
						txtVarDefault.Text = String.Format("{0:F1}", (double)MSG_VarFloat[MsgEditIndex].var_float.default_value);
						break;
					case 2:
						txtVarDefault.Text = String.Format("{0:F2}", (double)MSG_VarFloat[MsgEditIndex].var_float.default_value);
						break;
					case 3:
						txtVarDefault.Text = String.Format("{0:F3}", (double)MSG_VarFloat[MsgEditIndex].var_float.default_value);
						break;
					}

				txtVarFWidth.Text = MSG_VarFloat[MsgEditIndex].var_float.width.ToString();
				txtVarFPrecision.Text = MSG_VarFloat[MsgEditIndex].var_float.precition.ToString();
				txtVarBON_MSG.Text = "";
				txtVarBOFF_MSG.Text = "";
				btnEditVarMsg.Enabled = true;
				}
			else if (tvVarList.SelectedNode.Parent == tvVarList.Nodes[1])
				{
				MsgEditIndex = tvVarList.SelectedNode.Index;
				MsgEditorType = 2;

				txtVarName.Text = tvVarList.SelectedNode.Text;
				// Each boolean takes one address unit, so start 100 and index 5 give 105.
				txtVarAdd.Text = Convert.ToString(VarBoolStartAddress + MsgEditIndex);
				txtVarType.Text = "BOOLEAN";
				txtVarDefault.Text = MSG_VarBool[MsgEditIndex].var_bool.default_value.ToString();
				txtVarFWidth.Text = "";
				txtVarFPrecision.Text = "";
				txtVarBON_MSG.Text = MSG_VarBool[MsgEditIndex].var_bool.ON_Msg;
				txtVarBOFF_MSG.Text = MSG_VarBool[MsgEditIndex].var_bool.OFF_Msg;
				btnEditVarMsg.Enabled = true;
				}
			else
				{
				// Resetting the type to 0 leaves the edit button without a target, which is why it
				// is disabled here.
				MsgEditIndex = 0;
				MsgEditorType = 0;

				txtVarName.Text = "";
				txtVarAdd.Text = "";
				txtVarType.Text = "";
				txtVarDefault.Text = "";
				txtVarFWidth.Text = "";
				txtVarFPrecision.Text = "";
				txtVarBON_MSG.Text = "";
				txtVarBOFF_MSG.Text = "";
				btnEditVarMsg.Enabled = false;

				btnVarMsgApply.Enabled = false;
				}
		}

		private void tvMsgList_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Here the first root holds the regular messages and the second the emergency
			// messages.
			if (tvMsgList.SelectedNode.Parent == tvMsgList.Nodes[0])
				{
				MsgEditIndex = tvMsgList.SelectedNode.Index;
				MsgEditorType = 1;

				txtMsgName.Text = MSG_Regular[MsgEditIndex].Name;
				// The serial shown is 1-based, so index 0 displays as 1.
				txtMsgSerial.Text = Convert.ToString(MsgEditIndex + 1);
				rtxtMsg.Text = MSG_Regular[MsgEditIndex].msg_content;

				}
			else if (tvMsgList.SelectedNode.Parent == tvMsgList.Nodes[1])
				{
				MsgEditIndex = tvMsgList.SelectedNode.Index;
				MsgEditorType = 2;

				txtMsgName.Text = MSG_Emergency[MsgEditIndex].Name;
				txtMsgSerial.Text = Convert.ToString(MsgEditIndex + 1);
				rtxtMsg.Text = MSG_Emergency[MsgEditIndex].msg_content;
				}
			else
				{
				txtMsgName.Text = "";
				txtMsgSerial.Text = "";
				rtxtMsg.Text = "";
				}
		}

		//upload msg file to Kernel
		private void miUpload_Click(object sender, EventArgs e)
			{
			try
				{
				// Cursor to Hour-glass...
				this.Cursor = Cursors.WaitCursor;

				// Create the socket instance
				m_clientSocket = new Socket(AddressFamily.InterNetwork,SocketType.Stream,ProtocolType.Tcp );
				// IPAddress.Parse throws FormatException for malformed text; it is reported below.
				IPAddress eIPHost = IPAddress.Parse(txtIP.Text) ;
				// The panel is reached on this fixed TCP port.
				int eIPPort = 10000 ;
				IPEndPoint ipEnd=new IPEndPoint(eIPHost,eIPPort);
				m_clientSocket.Connect(ipEnd);
				if( m_clientSocket.Connected )
					{
					// Starting at -3 gives the step order -3, -2, -1, then 0 to 123, because
					// TCP_Send increments sendCount after every block, and each later block is
					// sent only after OnDataReceived gets the reply to the one before.
					sendCount = -3;
					TCP_Send(sendCount);
					WaitForData();
					}

				// This box appears once the first block is sent and the first receive is posted;
				// the remaining steps run in the socket callbacks.
				if (UiLangugae == 0 )
					System.Windows.Forms.MessageBox.Show("Uplaod is finished!");
				else
					System.Windows.Forms.MessageBox.Show("上傳資料成功");
			  this.Cursor = Cursors.Default;
				}
			catch(SocketException se)
				{
				string str ;
				if ( UiLangugae ==0)
					str="\nConnection failed, please check the network status.\n" + se.Message ;
				else
					str="\n連線失敗,請檢查MD-104網路狀況\n" + se.Message ;
				MessageBox.Show( str );
				// The socket is created before any call that can throw these exceptions, so it is
				// not null when closed here.
				m_clientSocket.Close();
			  this.Cursor = Cursors.Default;
				}
			catch(FormatException fe)
				{
				MessageBox.Show( fe.Message );
				m_clientSocket.Close();
			  this.Cursor = Cursors.Default;
				}
			}

		public void WaitForDownload()
			{
			try
				{
				// The callback delegate is made once and reused; each call posts one receive into
				// a fresh SocketPacket, so exactly one pending receive drives each step.
				if( m_pfnCallBackDL == null )
					{
					m_pfnCallBackDL = new AsyncCallback (OnDataReceivedDL);
					}
				SocketPacket theSocPkt = new SocketPacket ();
				theSocPkt.thisSocket = m_cs_download ;
				// Start listening to the data asynchronously
				m_result = m_cs_download.BeginReceive(theSocPkt.dataBuffer,
																						 0, theSocPkt.dataBuffer.Length,
																						 SocketFlags.None,
																						 m_pfnCallBackDL,
																						 theSocPkt);
				}
			catch(SocketException se)
				{
				MessageBox.Show( se.Message );
				}
			}

		public void WaitForData()
		{
		try
			{
			// Like WaitForDownload, but on the upload socket with OnDataReceived as the callback.
			if  ( m_pfnCallBack == null )
				{
				m_pfnCallBack = new AsyncCallback (OnDataReceived);
				}
			SocketPacket theSocPkt = new SocketPacket ();
			theSocPkt.thisSocket = m_clientSocket;
			// Start listening to the data asynchronously
			m_result = m_clientSocket.BeginReceive(theSocPkt.dataBuffer,
												   0, theSocPkt.dataBuffer.Length,
												   SocketFlags.None,
												   m_pfnCallBack,
												   theSocPkt);
			}
		catch(SocketException se)
			{
			MessageBox.Show( se.Message );
			}
		}

		private void TCP_Download(int index)
			{
			NetworkStream networkStream_write = new NetworkStream(m_cs_download);
			System.IO.BinaryWriter writer = new BinaryWriter(networkStream_write);

			byte[] data = new byte[1100];
			// Every request and block starts with the same two header bytes, 50 and 51, as in
			// TCP_Send.
			data[0]=50;
			data[1]=51;

			// Index -1 asks for the 545-byte settings block that OnDataReceivedDL parses; indexes
			// 0 to 123 ask for one text item, with the index carried in data[3].
			if (index == -1)
				{
              		data[2]= 45;
					writer.Write(data, 0, 3);
				}
			else
				{
					data[2]=(byte)'%';
					data[3]=(byte)index;

					writer.Write (data, 0, 4);
				}
			}

		//begin to upload
		private void TCP_Send(int index)
			{
			NetworkStream networkStream_write = new NetworkStream(m_clientSocket);
			System.IO.BinaryWriter writer = new BinaryWriter(networkStream_write);

			// 1100 bytes hold the largest fixed block (388 bytes for -3) and a text whose encoded
			// form is at most 1095 bytes, plus the 4 header bytes and a closing zero.
			byte[] data = new byte[1100];
			data[0]=50;
			data[1]=51;

			// Block -4 is 10 bytes: the header, two command bytes, then three 16-bit start
			// addresses sent high byte first, so address 300 goes out as 1, 44.
			if (index == -4)
				{
				data[2]=42;
				data[3]=49;
				data[4]=(byte)(EmergencyMsgStartAddress>>8);
				data[5]=(byte)(EmergencyMsgStartAddress & 0xff);
				data[6]=(byte)(VarFloatStartAddress>>8);
				data[7]=(byte)(VarFloatStartAddress & 0xff);
				data[8]=(byte)(VarBoolStartAddress>>8);
				data[9]=(byte)(VarBoolStartAddress & 0xff);
				writer.Write(data,0,(3+7));
				}
			else if (index == -3)
				{
             		data[2]= (byte) '*';
				data[3]=50;//'2'
				int count= 4;
					for (int i = 0 ; i < 64 ; i++)
						{
						// Each float's bytes are sent in the reverse of BitConverter order,
						// followed by its width and precision cut to one byte each: 6 bytes per
						// variable and 4 + 64 × 6 = 388 bytes in all.
						byte[] temp = BitConverter.GetBytes(MSG_VarFloat[i].var_float.default_value);
						data[count++]=temp[3];
						data[count++]=temp[2];
						data[count++]=temp[1];
						data[count++]=temp[0];
						data[count++]=(byte)MSG_VarFloat[i].var_float.width;
						data[count++]=(byte)MSG_VarFloat[i].var_float.precition;
						}
				writer.Write (data, 0, (count));
				}
			else if (index == -2)
				{
              		data[2]= (byte) '*';
					data[3]=(byte) '3';
					int count= 4;

					// One byte per boolean default gives 4 + 32 = 36 bytes.
					for (int i = 0 ; i < 32 ; i++)
					{data[count++] =(byte) MSG_VarBool[i].var_bool.default_value;}
					writer.Write (data, 0, (count));
				}
			else if (index == -1)//for byte datatype
				{
				data[2]=42;
				data[3]=52;
				int count=4;
				// Effect and color bytes are sent for each message, the emergency messages first
				// and then the regular ones: 4 + 40 + 80 = 124 bytes, the same order
				// OnDataReceivedDL reads back.
				for (int i = 0; i < 20; i ++)
					{
					data[count++] = (byte)MSG_Emergency[i].effect;
					data[count++] = (byte)MSG_Emergency[i].color;
					}
                for (int i = 0; i < 40; i++)
					{
					data[count++] = (byte)MSG_Regular[i].effect;
					data[count++] = (byte)MSG_Regular[i].color;
					}
                writer.Write (data, 0, (count));
				}
			else if (index < 20)
				{
				// Text steps are 0 to 19 emergency, 20 to 59 regular, 60 to 91 boolean ON text and
				// 92 to 123 boolean OFF text. data[3] is the index within its group, so step 25
				// sends regular message 5. The text is encoded with the system default code page
				// and ends with a zero byte.
				data[2]=(byte)'#';
				data[3]=(byte)index;
				byte[]temp=System.Text.Encoding.Default.GetBytes(MSG_Emergency[index].msg_content);
				temp.CopyTo(data,4);
				int count = temp.Length + 4;
				data[count++]=0;
				writer.Write (data, 0, (count));
				}
			else if (index  >= 20 && index < 60)
				{
				data[2] = (byte) '^';
				data[3]=(byte)(index-20);
				byte[]temp=System.Text.Encoding.Default.GetBytes(MSG_Regular[index-20].msg_content);
				temp.CopyTo(data,4);
				int count = temp.Length + 4;
				data[count++]=0;
				writer.Write (data, 0, (count));
				}
			else if(index  >= 60 && index < 92)
				{
				data[2]=38;
				data[3]=(byte)(index-60);
				byte[]temp=System.Text.Encoding.Default.GetBytes(MSG_VarBool[index-60].var_bool.ON_Msg);
				temp.CopyTo(data,4);
				int count = temp.Length + 4;
				data[count++]=0;
				writer.Write (data, 0, (count));
				}
			else if(index  >= 92 && index < 124)
				{
				data[2]=33;
				data[3]=(byte)(index-92);
				byte[]temp=System.Text.Encoding.Default.GetBytes(MSG_VarBool[index-92].var_bool.OFF_Msg);
				temp.CopyTo(data,4);
				int count = temp.Length + 4;
				data[count++]=0;
				writer.Write (data, 0, count);
				}
			// Advancing the shared counter here is what tells OnDataReceived which block to send
			// next.
			sendCount++;
			}
		public void OnDataReceivedDL(IAsyncResult asyn)
			{
				try
					{
					SocketPacket theSockId = (SocketPacket)asyn.AsyncState ;
					int iRx  = theSockId.thisSocket.EndReceive (asyn);
					// The reply to index -1 is 3 + 6 + 64×6 + 32 + 60×2 = 545 bytes and may arrive
					// over several reads, so it is read on until it is whole or the panel closes.
					for (int n = iRx; sendCountDL == -1 && iRx < 545 && n > 0; iRx += n)
						n = theSockId.thisSocket.Receive(theSockId.dataBuffer, iRx, 545 - iRx, SocketFlags.None);
					// The payload starts at offset 3, after a three-byte reply header.
					int jRx= 3;
					if  (sendCountDL == -1)
						{
						// The addresses arrive high byte first, so bytes 1 and 44 give 300. The
						// layout is addresses at 3 to 8, floats at 9 to 392, booleans at 393 to
						// 424, emergency bytes at 425 to 464 and regular bytes at 465 to 544.
						EmergencyMsgStartAddressDL =(uint) (theSockId.dataBuffer[jRx++]*256 + theSockId.dataBuffer[jRx++]);
						VarFloatStartAddressDL = (uint)(theSockId.dataBuffer[jRx++]*256 + theSockId.dataBuffer[jRx++]);
						VarBoolStartAddressDL = (uint)(theSockId.dataBuffer[jRx++]*256 + theSockId.dataBuffer[jRx++]);

						for (int i = 0 ; i < 64 ; i++)
							{
							byte[] temp= new byte[4];
							// The bytes are stored in reverse, matching the byte order TCP_Send
							// uses for floats, before ToSingle reads them.
							temp[3]=theSockId.dataBuffer[jRx++];
							temp[2]=theSockId.dataBuffer[jRx++];
							temp[1]=theSockId.dataBuffer[jRx++];
							temp[0]=theSockId.dataBuffer[jRx++];

							MSG_VarFloatDL[i].var_float.default_value =BitConverter.ToSingle(temp,0);
							MSG_VarFloatDL[i].var_float.width = theSockId.dataBuffer[jRx++];
							MSG_VarFloatDL[i].var_float.precition = theSockId.dataBuffer[jRx++];
							}
                        for (int i = 0; i < 32; i++)
                        {
                            MSG_VarBoolDL[i].var_bool.default_value =theSockId.dataBuffer[jRx++];
                        }
						for (int i = 0; i < 20; i ++ )
							{
							MSG_EmergencyDL[i].effect =theSockId.dataBuffer[jRx++];
							MSG_EmergencyDL[i].color = theSockId.dataBuffer[jRx++];
							}
						for (int i = 0; i < 40; i ++ )
							{
							MSG_RegularDL[i].effect = theSockId.dataBuffer[jRx++];
							MSG_RegularDL[i].color =theSockId.dataBuffer[jRx++];
							}
						}
					else
						{
						// The text reply is decoded with the default code page into an array one
						// char longer than the byte count, and that extra zero char is carried
						// through the re-encode into recvStr.
						char[] chars = new char[iRx + 1];
	                    System.Text.Decoder d = System.Text.Encoding.Default.GetDecoder();

						d.GetChars(theSockId.dataBuffer, 0, iRx, chars, 0);
					    byte[] temp=System.Text.Encoding.Default.GetBytes(chars,0,(iRx+1));
						string recvStr =  System.Text.Encoding.Default.GetString(temp,0,(iRx+1));
						if (sendCountDL < 20)
							{

							// Substring(3, Length - 4) drops the three header chars and the final
							// char. With a single-byte code page, an 8-byte reply gives 9 chars
							// and a 5-char text. Length 4 or less leaves nothing between them, so
							// the text is emptied, and the Name is set only when text is present.
							if (recvStr.Length <= 4)
								{
								MSG_EmergencyDL[sendCountDL].msg_content = String.Empty;
								}
							else
								{
								MSG_EmergencyDL[sendCountDL].msg_content = recvStr.Substring(3, (recvStr.Length - 4));//update MsgTxt
								MSG_EmergencyDL[sendCountDL].Name = "ALTMSG" + System.Convert.ToString(sendCountDL + 1);//MsgName
								}
							}
						else if (sendCountDL >= 20 && sendCountDL < 60)
							{

							if (recvStr.Length <= 4)
								{
							    MSG_RegularDL[sendCountDL-20].msg_content= String.Empty;
								}
							else
								{
								MSG_RegularDL[sendCountDL-20].msg_content= recvStr.Substring(3, (recvStr.Length - 4));//update MsgTxt
								MSG_RegularDL[sendCountDL-20].Name="STDMSG" + System.Convert.ToString(sendCountDL-20 + 1);//MsgName
								}
							}
						else if (sendCountDL >= 60 && sendCountDL < 92)
							{
							if (recvStr.Length <= 4)
								{
								MSG_VarBoolDL[sendCountDL-60].var_bool.ON_Msg = String.Empty;
								}
							else
								{
								MSG_VarBoolDL[sendCountDL-60].var_bool.ON_Msg  = recvStr.Substring(3, (recvStr.Length - 4));
								}
							}
						else if (sendCountDL >= 92 && sendCountDL < 124)
							{
							if (recvStr.Length <= 4)
								{
								MSG_VarBoolDL[sendCountDL-92].var_bool.OFF_Msg= String.Empty;
								}
							else
								{
								MSG_VarBoolDL[sendCountDL-92].var_bool.OFF_Msg  = recvStr.Substring(3, (recvStr.Length - 4));
								}
							}
						}
						// The post-increment means the test sees the step just handled, so the
						// reply to step 123 is the last one; otherwise sendCountDL now names the
						// next item to request.
						if (sendCountDL++ >= 123)
							{
							m_cs_download.Close();
							m_cs_download = null;

							// New live arrays receive the downloaded elements, and then the start
							// addresses are updated. The tree reset goes through BeginInvoke
							// because this code runs on the socket callback thread.
							MSG_Emergency = new TALNEVIO_Message[20];
							MSG_Regular = new TALNEVIO_Message[40];
							MSG_VarBool = new TALNEVIO_Message[32];
							MSG_VarFloat = new TALNEVIO_Message[64];

							for (int i = 0; i < 20; i ++)
								{
								MSG_Emergency[i] = MSG_EmergencyDL[i];
								}
							for (int i = 0; i < 40; i ++)
								{
								MSG_Regular[i] = MSG_RegularDL[i];
								}
							for (int i = 0; i < 32; i ++)
								{
								MSG_VarBool[i] = MSG_VarBoolDL[i];
								}
							for (int i = 0; i < 64; i ++)
								{
								MSG_VarFloat[i] = MSG_VarFloatDL[i];
								}

							EmergencyMsgStartAddress = EmergencyMsgStartAddressDL;
							VarFloatStartAddress = VarFloatStartAddressDL;
							VarBoolStartAddress = VarBoolStartAddressDL;

							MethodInvoker methodInvoker = new MethodInvoker(UpdateCursor);
							this.BeginInvoke(methodInvoker);
							return;
							}
						TCP_Download(sendCountDL);
						this.WaitForDownload();
					}
				catch(ObjectDisposedException )
					{
					// This case arises when the socket is closed while a receive is pending; the
					// cursor is reset through BeginInvoke because this runs off the UI thread.
					System.Diagnostics.Debugger.Log(0,"1","\nOnDataReceived: Socket has been closed\n");
					this.BeginInvoke(new MethodInvoker(delegate { this.Cursor = Cursors.Default; }));
					}
				// A write to a connection the panel has closed fails with an IOException.
				catch(Exception se) when (se is SocketException || se is IOException)
					{
					MessageBox.Show( se.Message );
					// Closing and clearing the download socket ends the exchange at the step that
					// failed.
					m_cs_download.Close();
					m_cs_download = null;
					this.BeginInvoke(new MethodInvoker(delegate { this.Cursor = Cursors.Default; }));
					}
			}
		private void UpdateCursor()
			{
			this.Cursor = Cursors.Default;

			// Selecting the first root and then its Parent, which is null for a root, leaves the
			// tree with no selected node before it collapses.
			tvMsgList.SelectedNode = tvMsgList.Nodes[0];
			tvMsgList.SelectedNode = tvMsgList.SelectedNode.Parent;
			tvMsgList.CollapseAll();

			tvVarList.SelectedNode = tvVarList.Nodes[0];
			tvVarList.SelectedNode = tvVarList.SelectedNode.Parent;
			tvVarList.CollapseAll();
			}
		public void OnDataReceived(IAsyncResult asyn)
			{
				try
					{
				SocketPacket theSockId = (SocketPacket)asyn.AsyncState ;
				theSockId.thisSocket.EndReceive (asyn);

				// sendCount passes 123 only after the OFF text for boolean 31 has been sent and
				// its reply read, so the connection is closed then.
				if (sendCount >= 124)
					{
					m_clientSocket.Close();
					m_clientSocket = null;

					MethodInvoker methodInvoker = new MethodInvoker(UpdateCursor);
					this.BeginInvoke(methodInvoker);
					}
				else
					{
					TCP_Send(sendCount);
					this.WaitForData();
					}
					}
				catch( ObjectDisposedException )
					{
					this.BeginInvoke(new MethodInvoker(delegate { this.Cursor = Cursors.Default; }));
					System.Diagnostics.Debugger.Log(0,"1","\nOnDataReceived: Socket has been closed\n");
					}
				catch(Exception se) when (se is SocketException || se is IOException)
					{
					m_clientSocket.Close();
					// Clearing the field after closing makes the next upload create a new socket.
					m_clientSocket = null;
				  this.BeginInvoke(new MethodInvoker(delegate { this.Cursor = Cursors.Default; }));
					MessageBox.Show( se.Message );
					}
				}

		public void UpdateRichText()
			{
			}

		//Reconfigure Msg File Start Address
		private void txtEMsgUserStartAdd_TextChanged(object sender, EventArgs e)
		{
			// Empty text is skipped, so clearing the box in the catch below does not raise a
			// second error message.
			if (txtEMsgUserStartAdd.Text!="")
				{
				try
					{
					// UInt16.Parse rejects anything that is not a whole number from 0 to 65535.
					// The regular messages follow the 20 emergency ones, so 100 gives 120.
					UInt16 UserAdd = UInt16.Parse(txtEMsgUserStartAdd.Text);
					txtRMsgUserStartAdd.Text = Convert.ToString(UserAdd + 20);
					btnApplyUserAdd.Enabled = true;
					}
				catch
					{
					if ( UiLangugae == 0 )
						System.Windows.Forms.MessageBox.Show("Invalid input");
					else
						System.Windows.Forms.MessageBox.Show("無效的輸入值");

					txtEMsgUserStartAdd.Text="";
					btnApplyUserAdd.Enabled = false;
					}
				}

		}

		private void txtFMsgUserStartAdd_TextChanged(object sender, EventArgs e)
		{
			if (txtFMsgUserStartAdd.Text!="")
				{
				try
					{
					// The parsed value is discarded; the parse only validates, and
					// btnApplyUserAdd_Click reads the text again.
					UInt16.Parse(txtFMsgUserStartAdd.Text);
					btnApplyUserAdd.Enabled = true;
					}
				catch
					{
					if ( UiLangugae == 0 )
						System.Windows.Forms.MessageBox.Show("Invalid input");
					else
						System.Windows.Forms.MessageBox.Show("無效的輸入值");

					txtFMsgUserStartAdd.Text="";
					btnApplyUserAdd.Enabled = false;
					}
				}

		}

		private void txtBMsgUserStartAdd_TextChanged(object sender, EventArgs e)
		{
			if (txtBMsgUserStartAdd.Text!="")
				{
				try
					{
					UInt16.Parse(txtBMsgUserStartAdd.Text);
					btnApplyUserAdd.Enabled = true;
					}
				catch
					{
					if ( UiLangugae == 0 )
						System.Windows.Forms.MessageBox.Show("Invalid input");
					else
						System.Windows.Forms.MessageBox.Show("無效的輸入值");

					txtBMsgUserStartAdd.Text="";
					btnApplyUserAdd.Enabled = false;
					}
				}

		}

		private void btnApplyUserAdd_Click(object sender, EventArgs e)
		{
		UInt16 tmpEMsgUserStartAdd=0,tmpFMsgUserStartAdd=0,tmpBMsgUserStartAdd=0;
		if (txtEMsgUserStartAdd.Text!="")
			{
			UInt16.TryParse(txtEMsgUserStartAdd.Text,out tmpEMsgUserStartAdd);
			// A failed TryParse leaves 0, so bad text is rejected like a zero. 65476 + 59 = 65535
			// covers the 20 emergency and 40 regular messages.
			if ( tmpEMsgUserStartAdd==0 || tmpEMsgUserStartAdd>65476)
				{
				btnApplyUserAdd.Enabled = false;
				if ( UiLangugae == 0 )
					System.Windows.Forms.MessageBox.Show("Please input a number between 1 ~ 65476");
				else
					System.Windows.Forms.MessageBox.Show("請輸入介於1 ~ 65476的數值");

				txtEMsgUserStartAdd.SelectAll();
				return;
				}
			}

		if (txtFMsgUserStartAdd.Text!="")
			{
			UInt16.TryParse(txtFMsgUserStartAdd.Text,out tmpFMsgUserStartAdd);
			// The upper bound keeps the 64 float variables, two units each, inside 16 bits:
			// 65408 + 127 = 65535.
			if (tmpFMsgUserStartAdd==0 || tmpFMsgUserStartAdd>65408)
				{
				btnApplyUserAdd.Enabled = false;
				if ( UiLangugae == 0 )
					System.Windows.Forms.MessageBox.Show("Please input a number between 1 ~ 65408");
				else
					System.Windows.Forms.MessageBox.Show("請輸入介於1 ~ 65408的數值");
				txtFMsgUserStartAdd.SelectAll();
				return;
				}
			}

		if (txtBMsgUserStartAdd.Text!="")
			{
			UInt16.TryParse(txtBMsgUserStartAdd.Text,out tmpBMsgUserStartAdd);
			// 65504 + 31 = 65535 keeps all 32 booleans, one unit each, inside 16 bits.
			if (tmpBMsgUserStartAdd==0 || tmpBMsgUserStartAdd>65504)
				{
				btnApplyUserAdd.Enabled = false;
				if ( UiLangugae == 0 )
					System.Windows.Forms.MessageBox.Show("Please input a number between 1 ~ 65504");
				else
					System.Windows.Forms.MessageBox.Show("請輸入介於1 ~ 65504的數值");
				txtBMsgUserStartAdd.SelectAll();
				return;
				}
			}

		// All three checks run before any address changes, so one rejected field leaves every
		// address as it was; an empty field stays 0 and its address is kept.
		if (tmpEMsgUserStartAdd>0)
			{
			EmergencyMsgStartAddress = tmpEMsgUserStartAdd;
			txtEMsgSysStartAdd.Text = EmergencyMsgStartAddress.ToString();
			txtRMsgSysStartAdd.Text = Convert.ToString(EmergencyMsgStartAddress + 20);
			// The regular-message start is always the emergency start plus 20, in both the system
			// and user boxes.
			txtRMsgUserStartAdd.Text = Convert.ToString(EmergencyMsgStartAddress + 20);
			}

		if (tmpFMsgUserStartAdd>0)
			{
			VarFloatStartAddress = tmpFMsgUserStartAdd;
			txtFMsgSysStartAdd.Text = VarFloatStartAddress.ToString();
			}

		if (tmpBMsgUserStartAdd>0)
			{
			VarBoolStartAddress = tmpBMsgUserStartAdd;
			txtBMsgSysStartAdd.Text = VarBoolStartAddress.ToString();
			}
		btnApplyUserAdd.Enabled = false;
		}

		private void btnDefaultAdd_Click(object sender, EventArgs e)
		{
			// With the default emergency start of 33, the regular messages start at 53.
			EmergencyMsgStartAddress = 33;
			VarFloatStartAddress = 0;
			VarBoolStartAddress = 0;

			txtEMsgSysStartAdd.Text = EmergencyMsgStartAddress.ToString();
			txtEMsgUserStartAdd.Text = "";
			txtRMsgSysStartAdd.Text = Convert.ToString(EmergencyMsgStartAddress + 20);
			txtRMsgUserStartAdd.Text = "";

			txtFMsgSysStartAdd.Text = VarFloatStartAddress.ToString();
			txtFMsgUserStartAdd.Text = "";

			txtBMsgSysStartAdd.Text = VarBoolStartAddress.ToString();
			txtBMsgUserStartAdd.Text = "";
			btnApplyUserAdd.Enabled = false;
		}

		/// <summary>
		/// The editor dialogs are read back through tmp_TALNEVIO_msg. Apply becomes available only
		/// after a dialog is confirmed with OK.
		/// </summary>
		private void btnEditVarMsg_Click(object sender, EventArgs e)
		{
		// Type 0 occurs only while this button is disabled, so in practice 1 selects the float
		// editor and 2 the boolean editor.
		if (MsgEditorType == 1)
			{//--Float
			VarFMsgEditor VarFEditor = new VarFMsgEditor();
			if (VarFEditor .ShowDialog() == DialogResult.OK)
				{
				btnVarMsgApply.Enabled = true;

            // This uses the same precision formatting as tvVarList_AfterSelect, applied to the
            // values the dialog left in tmp_TALNEVIO_msg.
            switch (tmp_TALNEVIO_msg.var_float.precition)
                  {
                  case 0:
						txtVarDefault.Text = String.Format("{0:D}", (System.Int32)tmp_TALNEVIO_msg.var_float.default_value);
						break;
					case 1:
						txtVarDefault.Text = String.Format("{0:F1}", (double)tmp_TALNEVIO_msg.var_float.default_value);
						break;
					case 2:
                        txtVarDefault.Text = String.Format("{0:F2}", (double)tmp_TALNEVIO_msg.var_float.default_value);
                    break;
					case 3:
						txtVarDefault.Text = String.Format("{0:F3}", (double)tmp_TALNEVIO_msg.var_float.default_value);
                    break;
					}

				txtVarFWidth.Text = tmp_TALNEVIO_msg.var_float.width.ToString();
				txtVarFPrecision.Text = tmp_TALNEVIO_msg.var_float.precition.ToString();
				txtVarBON_MSG.Text = "";
				txtVarBON_MSG.Text = "";
				}
			else
				btnVarMsgApply.Enabled = false;
			// Focus goes back to the variable tree so that the selection stays in view.
			tvVarList.Focus();
			}

		else
			{ //Bool
			VarBMsgEditor VarBEditor = new VarBMsgEditor();
			if (VarBEditor.ShowDialog() ==DialogResult.OK)
				{
				btnVarMsgApply.Enabled = true;
				// The boolean editor's result replaces the default and both texts, and the
				// float-only fields are cleared.
				txtVarDefault.Text = tmp_TALNEVIO_msg.var_bool.default_value.ToString();
				txtVarFPrecision.Text = "";
				txtVarFWidth.Text = "";
				txtVarFPrecision.Text = "";
				txtVarBON_MSG.Text = tmp_TALNEVIO_msg.var_bool.ON_Msg;
				txtVarBOFF_MSG.Text = tmp_TALNEVIO_msg.var_bool.OFF_Msg;

				}
			else
				btnVarMsgApply.Enabled = false;
			tvVarList.Focus();
			}
		}
		}//end of partial MainForm
	}//end of namespace ZenmeRix
