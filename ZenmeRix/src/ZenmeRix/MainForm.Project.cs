/*
 * Handles the main form's project work: writing a default project file, opening, saving and
 * creating projects, downloading the project over a TCP socket, and driving a Modbus TCP test
 * page. Project data lives in shared static arrays (MSG_VarFloat, MSG_VarBool, MSG_Regular,
 * MSG_Emergency) and in static start addresses and defaultIP. Dialogs fill that data, and
 * UpdateNewFileUI then rebuilds the trees, address boxes and test controls from it. Edits go
 * through tmp_TALNEVIO_msg: an editor fills it, and the Apply handlers copy it into the entry
 * chosen by MsgEditorType and MsgEditIndex. Radio buttons choose between base 0 and base 1 address
 * labels, and the test LEDs write single coils through axMbaxp1.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Iocomp;
using Iocomp.Classes;
using Infralution.Localization;
using System.Threading;
using System.Resources;
using System.Net;
using System.Net.Sockets;
using MBAXPLib;

namespace ZenmeRix
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		// Validate and change the new Message Properities to current  
		private void btnVarMsgApply_Click(object sender, System.EventArgs e)
		{
			// MsgEditorType 1 copies into the float entry and 2 copies into the bool entry. Any
			// other value copies nothing, but the Apply button is still disabled below.
			if(MsgEditorType == 1)
			{
				// Changes are copied from the shared tmp_TALNEVIO_msg, which the editor dialog
				// fills. MsgEditIndex must still point at the entry being edited.
				MSG_VarFloat[MsgEditIndex].var_float.default_value = tmp_TALNEVIO_msg.var_float.default_value;
				MSG_VarFloat[MsgEditIndex].var_float.width = tmp_TALNEVIO_msg.var_float.width;
				MSG_VarFloat[MsgEditIndex].var_float.precition = tmp_TALNEVIO_msg.var_float.precition;

				// The default is redrawn with as many decimals as the precision, so 12.3456 with
				// precision 2 shows "12.35". Precision 0 casts to Int32, so 12.9 shows "12". A
				// precision outside 0..3 leaves the text box as it was.
				switch( MSG_VarFloat[MsgEditIndex].var_float.precition )
				{
					case 0:
						txtVarDefault.Text = String.Format("{0:D}", (Int32)(MSG_VarFloat[MsgEditIndex].var_float.default_value));
						break;
					case 1:
						txtVarDefault.Text = String.Format("{0:F1}", (double)(MSG_VarFloat[MsgEditIndex].var_float.default_value));
						break;
					case 2:
						txtVarDefault.Text = String.Format("{0:F2}", (double)(MSG_VarFloat[MsgEditIndex].var_float.default_value));
						break;
					case 3:
						txtVarDefault.Text = String.Format("{0:F3}", (double)(MSG_VarFloat[MsgEditIndex].var_float.default_value));
						break;
				}
				
				txtVarFWidth.Text = MSG_VarFloat[MsgEditIndex].var_float.width.ToString();
				txtVarFPrecision.Text = MSG_VarFloat[MsgEditIndex].var_float.precition.ToString();

			}
			else if (MsgEditorType == 2)
			{
				MSG_VarBool[MsgEditIndex].var_bool.default_value = tmp_TALNEVIO_msg.var_bool.default_value;
				MSG_VarBool[MsgEditIndex].var_bool.ON_Msg = tmp_TALNEVIO_msg.var_bool.ON_Msg;
				MSG_VarBool[MsgEditIndex].var_bool.OFF_Msg = tmp_TALNEVIO_msg.var_bool.OFF_Msg;

				txtVarDefault.Text = MSG_VarBool[MsgEditIndex].var_bool.default_value.ToString();
				txtVarBON_MSG.Text = MSG_VarBool[MsgEditIndex].var_bool.ON_Msg;
				txtVarBOFF_MSG.Text = MSG_VarBool[MsgEditIndex].var_bool.OFF_Msg;
			}

			btnVarMsgApply.Enabled = false;
			tvVarList.Focus();
		}

		// Call dialog for user to create the message content
		private void btnMsgWizard_Click(object sender, System.EventArgs e)
		{
			MessageEditor dlgEditor = new MessageEditor();

			// Apply is turned on only when the editor closes with OK, and off on any other result.
			// The rich text box previews the content that the Apply handler will copy.
			if(dlgEditor.ShowDialog() == DialogResult.OK)
			{
				btnMsgApply.Enabled = true;
				// The dialog reports its result through the static tmp_TALNEVIO_msg rather than a
				// return value.
				this.rtxtMsg.Text = tmp_TALNEVIO_msg.msg_content;
			}
			else
			{
				btnMsgApply.Enabled = false;
			}
			tvMsgList.Focus();
		}

		// Validate the the new Message properities and change to current 
		private void btnMsgApply_Click(object sender, System.EventArgs e)
		{
			// MsgEditorType 1 writes to the regular message array and any other value writes to
			// the emergency array, both at MsgEditIndex. Content, effect and color are the only
			// fields copied.
			if(MsgEditorType == 1)
			{
				MSG_Regular[MsgEditIndex].msg_content = tmp_TALNEVIO_msg.msg_content;
				MSG_Regular[MsgEditIndex].effect = tmp_TALNEVIO_msg.effect;
				MSG_Regular[MsgEditIndex].color = tmp_TALNEVIO_msg.color;
			}
			else
			{
				MSG_Emergency[MsgEditIndex].msg_content = tmp_TALNEVIO_msg.msg_content;
				MSG_Emergency[MsgEditIndex].effect = tmp_TALNEVIO_msg.effect;
				MSG_Emergency[MsgEditIndex].color = tmp_TALNEVIO_msg.color;
			}
			tvMsgList.Focus();
			btnMsgApply.Enabled = false;
		}

		// if user click "System Menu Bar" will call this function to setup the tabControl's Index 
		// 0 = System global setting , 1 = Modbus global setting , 2 = Variables Definitions , 3 = messages defintions 
		private void miSystem_Click(object sender, System.EventArgs e)
		{
			// Each menu handler selects a tab and the matching child of the first tree root, so
			// treeView1.Nodes[0] must have at least four children in this order.
			tbcDetails.SelectedIndex = 0;
			treeView1.SelectedNode = treeView1.Nodes[0].Nodes[0];
			treeView1.Focus();
		}

		private void miModbusSetting_Click(object sender, System.EventArgs e)
		{
			// 0 = System setting , 1 = MODBUS Setting , 2 = Variables Definitions , 3 = messages defintions
			tbcDetails.SelectedIndex = 1;
			treeView1.SelectedNode = treeView1.Nodes[0].Nodes[1];
			treeView1.Focus();
		}

		private void miVariableList_Click(object sender, System.EventArgs e)
		{
			// 0 = System setting , 1 = MODBUS Setting , 2 = Variables Definitions , 3 = messages defintions
			tbcDetails.SelectedIndex = 2;
			treeView1.SelectedNode = treeView1.Nodes[0].Nodes[2];
			treeView1.Focus();
		}

		private void miMessageList_Click(object sender, System.EventArgs e)
		{
			// 0 = System setting , 1 = MODBUS Setting , 2 = Variables Definitions , 3 = messages defintions
			tbcDetails.SelectedIndex = 3;
			treeView1.SelectedNode = treeView1.Nodes[0].Nodes[3];
			treeView1.Focus();
		}

		private void MainForm_Shown(object sender, System.EventArgs e)
		{
			// The start dialog's return value is ignored; only validProject decides whether the
			// form is locked or filled. When it is false, the setting groups and the project menu
			// items are disabled and UpdateNewFileUI is not called.
			StartMenu dlgStart = new StartMenu();

			dlgStart.ShowDialog();
			if(validProject == false)
			{
				groupBox1.Enabled=false;
				groupBox2.Enabled=false;
				miSystem.Enabled=false;
				miModbusSetting.Enabled = false;
				miVariableList.Enabled = false;
				miMessageList.Enabled = false;
				miUpload.Enabled = false;
				miDownload.Enabled = false;
				miEkabTest.Enabled = false;
				return;
			}
			
			UpdateNewFileUI();
		}

		// Initiate or Update the UI with new Project from CreateProject Dialog
		private void UpdateNewFileUI()
		{
			// Rebuilds the form from the static project data: address boxes, enabled menus, IP
			// fields, the two trees and the Modbus test controls. The trees are only added to, so
			// callers that reload a project clear tvVarList and tvMsgList first. The arrays must
			// already hold at least 64, 32, 40 and 20 entries.
			TreeNode trNode1;	// Reg
			TreeNode trNode2;	// Coil
			TreeNode trNode3;	// Reg CMSG
			TreeNode trNode4;	// Emergency ALRTMSG
			// Mapping the Start Address of Modbus 4x and 0x whtin the TALNEVIO
			// Default is DEC 
			UpdateAddressMapping(1);

			// The user start-address boxes are emptied and their apply button is turned off, so no
			// typed address carries over from the previous project.
			txtEMsgUserStartAdd.Text = "";
			txtRMsgUserStartAdd.Text = "";
			txtFMsgUserStartAdd.Text = "";
			txtBMsgUserStartAdd.Text = "";

			btnApplyUserAdd.Enabled = false;
			btnEditVarMsg.Enabled = false;
			btnVarMsgApply.Enabled = false;

			miUpload.Enabled = true;
			miSystem.Enabled = true;
			miModbusSetting.Enabled = true;
			miVariableList.Enabled = true;
			miMessageList.Enabled = true;
			miEkabTest.Enabled = true;
			miDownload.Enabled = true;
			groupBox1.Enabled = true;
			groupBox2.Enabled = true;
			
			// Setting txtIP raises its TextChanged handler, which copies the text into defaultIP
			// and txtMTCPip. The other network boxes get fixed starting values.
			txtIP.Text = defaultIP;
			textBox4.Text = "MD-104";
			txtSetIP.Text = "192.168.0.1";
			txtSetMask.Text = "255.255.255.0";
			txtSetGateway.Text = "192.168.0.254";

			// defaultIP is a dotted IPv4 string as typed or saved. A missing part is skipped and one
			// that is not a number reads as 0; the Test page parses defaultIP again to connect.
			string[] IPbyte= defaultIP.Split(new Char[] {'.'});

			for(int i=0;i<4 && i<IPbyte.Length;i++)
			{
				Int16.TryParse(IPbyte[i], out connectionIP[i]);
			}

			// CurrentPjName is read as it is when this runs, so a caller that changes it
			// afterwards must refresh txtPJName itself.
			txtPJName.Text = Path.GetFileNameWithoutExtension(Path.GetFileName(CurrentPjName));

			treeView1.ExpandAll();
			treeView1.Select();

			// Adding variables to the main list
			trNode1 = new TreeNode("Register (Float)");
			trNode2 = new TreeNode("Coil (Booleant)");
			trNode3 = new TreeNode("Regular Message");
			trNode4 = new TreeNode("Emergency Message");

			// Each entry is stamped with a type code by array: 1 float, 2 bool, 3 regular, 4
			// emergency. The loop counts must match the array sizes created in CreateProjectFile.
			for(int i=0;i<64;i++)
			{
				trNode1.Nodes.Add(MSG_VarFloat[i].Name);
				MSG_VarFloat[i].type = 1;
			}
			for(int i=0;i<32;i++)
			{
				trNode2.Nodes.Add(MSG_VarBool[i].Name);
				MSG_VarBool[i].type = 2;
			}
			for(int i=0;i<40;i++)
			{
				trNode3.Nodes.Add(MSG_Regular[i].Name);
				MSG_Regular[i].type = 3;
			}
			for(int i=0;i<20;i++)
			{
				trNode4.Nodes.Add(MSG_Emergency[i].Name);
				MSG_Emergency[i].type = 4;
			}

			tvVarList.Nodes.Add(trNode1);
			tvVarList.Nodes.Add(trNode2);
			tvMsgList.Nodes.Add(trNode3);
			tvMsgList.Nodes.Add(trNode4);
			txtMTCPip.Text = defaultIP;
			axMbaxp1.Visible = false;

			// The Modbus control is hidden and set to TCP/IP on port 502, the standard Modbus TCP
			// port, with a timeout of 3000.
			axMbaxp1.Connection = enumConnection.TCP_IP;
			axMbaxp1.TCPIPPort = 502;
			axMbaxp1.Timeout = 3000;

			// The function-code groups start disabled, and both address lists start in base 1,
			// matching the base 1 mapping chosen at the top of this method.
			UpdateMtcpFcUI(false);
			UpdateMtcpVarBoolUI(1);
			UpdateMtcpVarFloatUI(1);

			// Index 0 is set after the lists are filled because each Update call puts back the
			// index it found, which can be -1 before the first fill.
			cbxVarBoolAdd.SelectedIndex = 0;
			cbxVarFloatAdd.SelectedIndex = 0;
			txtVarFloatVal.Text = "0.0";
			UpdateTcpTestUI(1);
			UpdateTcpTestUI(1);
		}
		
		/// <summary>
		/// Fills the float address list with 32 fixed entries. When bs is 1 it gives "40001" to
		/// "40032"; any other bs gives "00000" to "00031". VarFloatStartAddress is not used here.
		/// The selection from before the clear is restored at the end.
		/// </summary>
		private void UpdateMtcpVarFloatUI(int bs)
		{
			int start=0;
			int selectidx = cbxVarFloatAdd.SelectedIndex;
			string prefix = "0";

			if( bs == 1)
			{
				start = 1;
				prefix = "4";
			}

			cbxVarFloatAdd.Items.Clear();

			for(int i=0 ; i<32 ; i++)
			{
				cbxVarFloatAdd.Items.Add(prefix+"00"+String.Format("{0:D2}",i+start));
				cbxVarFloatAdd.SelectedIndex = i;
			}
			cbxVarFloatAdd.SelectedIndex = selectidx;
		}


		/// <summary>
		/// Works like the float list but always uses the "000" prefix. Base 1 gives "00001" to
		/// "00032" and base 0 gives "00000" to "00031". The earlier selection is restored.
		/// </summary>
		private void UpdateMtcpVarBoolUI(int bs)
		{
			int start=0;
			int selectidx = cbxVarBoolAdd.SelectedIndex;

			if(bs == 1)
			{
				start = 1;
			}

			cbxVarBoolAdd.Items.Clear();
			for(int i=0 ; i<32 ; i++)
			{
				cbxVarBoolAdd.Items.Add("000"+String.Format("{0:D2}",i+start));
				cbxVarBoolAdd.SelectedIndex = i;
			}
			cbxVarBoolAdd.SelectedIndex = selectidx;
		}

		/// <summary>
		/// Turns the three function-code groups on or off together. MTCP_WriteCoil also toggles
		/// groupBox10 by itself.
		/// </summary>
		private void UpdateMtcpFcUI(bool cs)
		{
			groupBox10.Enabled = cs;
			groupBox11.Enabled = cs;
			groupBox12.Enabled = cs;
		}

		/// <summary>
		/// Labels the LED controls with coil numbers counted from EmergencyMsgStartAddress, adding
		/// 1 when type is above 0. With a start of 100 and base 1, altLed1 to altLed10 read "00101"
		/// to "00110" and stdLed1 to stdLed10 read "00121" to "00130". The +20 matches the
		/// regular-message offset that MTCP_WriteCoil adds.
		/// </summary>
		private void UpdateTcpTestUI(int type)
		{
			UInt32 coil_startaddress = EmergencyMsgStartAddress;
			UInt32 bool_startaddress = VarBoolStartAddress;
			UInt32 float_startaddress = VarFloatStartAddress;
			
			int cnt=0;
			// type = 0 (base 0) , type = 1 (base 1)
			if( type > 0 )
			{
				coil_startaddress++;
				bool_startaddress++;
				float_startaddress++;
			}

			//LED Emergency message (Alert)
			altLed1.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed2.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed3.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed4.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed5.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed6.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed7.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed8.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed9.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			altLed10.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt); cnt++;
			
			cnt=0;
			//LED Regular message (standard)
			stdLed1.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed2.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed3.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed4.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed5.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed6.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed7.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed8.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed9.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			stdLed10.Text = "00" + String.Format("{0:D3}",coil_startaddress+cnt+20); cnt++;
			
		}

		/// <summary>
		/// Writes a default project to sw and resets the static state to match: fresh entry arrays,
		/// a new tmp_TALNEVIO_msg, default network strings, and start addresses 0, 0 and 100.
		/// Sections go CONFIG, MODBUS.ADR, STDMSG.ILM (40 regular blocks then 20 alert blocks),
		/// then ILMVAR.DEF (64 float blocks then 32 bool blocks). Float addresses step by 2 from
		/// 100, so RegVar64 gets 226; bool addresses step by 1, so CoilVar32 gets 131. sw is closed
		/// at the end, so the caller must not write to it afterwards.
		/// </summary>
		public static void CreateProjectFile(System.IO.StreamWriter sw)
		{
			MSG_VarFloat = new TALNEVIO_Message[64];
			MSG_VarBool = new TALNEVIO_Message[32];
			MSG_Regular = new TALNEVIO_Message[40];
			MSG_Emergency = new TALNEVIO_Message[20];
			tmp_TALNEVIO_msg = new TALNEVIO_Message();
			
			sw.WriteLine("[CONFIG]");
			sw.WriteLine("SerialPort\tCOM1");
			sw.WriteLine("IP\t192.168.0.1");
			defaultIP = "192.168.0.1";
			defaultMask = "255.255.255.0";
			defaultGw = "192.168.0.254";

			sw.WriteLine("[MODBUS.ADR]");
			sw.WriteLine("AnalogInput\t0");
			VarFloatStartAddress = 0;
			sw.WriteLine("DigitalInput\t0");
			VarBoolStartAddress = 0;
			sw.WriteLine("AlertMessage\t100");
			EmergencyMsgStartAddress = 100;
			
			sw.WriteLine("[STDMSG.ILM]");
			for(int i=0;i<40;i++)
			{
				sw.WriteLine("<STDMSG>"+"\t"+"STDMSG"+Convert.ToString(i+1));
				sw.WriteLine("\t\t"+"COLOR\t0");
				sw.WriteLine("\t\t"+"EFFECT\t"+String.Format("{0:D2}",0));
				sw.WriteLine("\t\t"+"CONTENT\t\"\"");
				sw.WriteLine("<\\STDMSG>");
			}
			for(int i=0;i<20;i++)
			{
				sw.WriteLine("<ALTMSG>"+"\t"+"ALTMSG"+Convert.ToString(i+1));
				sw.WriteLine("\t\tCOLOR\t0");
				sw.WriteLine("\t\t"+"EFFECT\t"+String.Format("{0:D2}",0));
				sw.WriteLine("\t\t"+"CONTENT\t\"\"");
				sw.WriteLine("<\\ALTMSG>");
			}
			sw.WriteLine("[ILMVAR.DEF]");
			for(int i=0;i<64;i++)
			{
				sw.WriteLine("<FLOATVAR> RegVar"+Convert.ToString(i+1));
				sw.WriteLine("\t\ttype\tfloat");
				sw.WriteLine("\t\taddress\t"+Convert.ToString(100 + i * 2));
				sw.WriteLine("\t\tdefault\t0");
				sw.WriteLine("\t\twidth\t8");
				sw.WriteLine("\t\tprecision\t3");
				sw.WriteLine("<\\FLOATVAR>");
			}
			for(int i=0;i<32;i++)
			{
				sw.WriteLine("<BOOLVAR> CoilVar"+Convert.ToString(i+1));
				sw.WriteLine("\t\ttype\tbit");
				sw.WriteLine("\t\taddress\t"+Convert.ToString(100 + i));
				sw.WriteLine("\t\tdefault\t0");
				sw.WriteLine("\t\tON\t\"ON\"");
				sw.WriteLine("\t\tOFF\t\"OFF\"");
				sw.WriteLine("<\\BOOLVAR>");
			}
				
			sw.Close();
		}
		
		/// <summary>
		/// defaultIP is refreshed from the IP box before saving. A plain save keeps CurrentPjName,
		/// so the name box is only reset from it.
		/// </summary>
		private void miSaveFile_Click(object sender, System.EventArgs e)
		{
			defaultIP = txtIP.Text;
			SaveTalnevioProject dlgSave = new SaveTalnevioProject();
			dlgSave.Save(CurrentPjName);
			SetTextPjName(CurrentPjName);
		}

		public void SetTextPjName(string pj)
		{
			txtPJName.Text = Path.GetFileNameWithoutExtension(Path.GetFileName(pj));
		}
		
		private void miSaveAs_Click(object sender, System.EventArgs e)
		{
			saveFileDialog1.Title = "Save Project As ...";
			saveFileDialog1.Filter = "TALNEVIO Project File|*.EPJ" ;
			saveFileDialog1.FileName = Path.GetFileName(CurrentPjName);
			saveFileDialog1.InitialDirectory = Path.GetDirectoryName(CurrentPjName);
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				SaveTalnevioProject dlgSave = new SaveTalnevioProject();
				dlgSave.Save(saveFileDialog1.FileName);
				// CurrentPjName changes only after Save returns, so an exception thrown by Save
				// leaves the old name in place.
				CurrentPjName = saveFileDialog1.FileName;
				SetTextPjName(CurrentPjName);
			}
		}

		// Open an exist project to view/modifyed 
		private void miOpenFile_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.Title = "Open Project";
			openFileDialog1.FileName = "";
			openFileDialog1.Filter = "TALNEVIO Project File|*.EPJ" ;
			openFileDialog1.InitialDirectory = Path.GetDirectoryName(CurrentPjName);

			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// Both trees are cleared before the file is read. If the read fails they stay
				// empty, and the editing groups and save items are disabled.
				tvMsgList.Nodes.Clear();
				tvVarList.Nodes.Clear();

				try
				{
					System.IO.FileStream fs = new System.IO.FileStream(openFileDialog1.FileName, System.IO.FileMode.Open);
				
					FillMainFormFromProject dlgFile = new FillMainFormFromProject();
					// start returns a negative value on failure. In that case the stream is closed
					// before the message is shown and the method returns early.
					if( dlgFile.start(fs)<0 )
					{
						fs.Close();
						if(UiLangugae == 0)
						{
							MessageBox.Show("Failure to open the project file.");
						}
						else
						{
							MessageBox.Show("開啟舊專案操作失敗");
						}
						groupBox1.Enabled=false;
						groupBox2.Enabled=false;
						miOptions.Enabled=false;
						miUpload.Enabled=false;
						miSaveAs.Enabled=false;
						miSaveFile.Enabled=false;
						return; 
					}

					// UpdateNewFileUI runs while CurrentPjName still holds the previous path, so
					// the name and IP boxes are set again below once the path is updated.
					UpdateNewFileUI();
					CurrentPjName = openFileDialog1.FileName;
				
					txtIP.Text = defaultIP;
					txtPJName.Text = Path.GetFileNameWithoutExtension(Path.GetFileName(CurrentPjName));

					groupBox1.Enabled=true;
					groupBox2.Enabled=true;
					miOptions.Enabled=true;
					miUpload.Enabled=true;
					miSaveAs.Enabled=true;
					miSaveFile.Enabled=true;

					// Calling the System menu handler switches to the first tab and selects its
					// tree node.
					miSystem_Click(sender, e);
				
					fs.Close();
				}
				catch( System.IO.IOException x )
				{
					// A missing file arrives as FileNotFoundException and is caught here as an
					// IOException. Each caught error is shown as its message text, and the trees
					// stay cleared.
					MessageBox.Show(x.Message);
				} 
				catch( UnauthorizedAccessException x )
				{
					MessageBox.Show(x.Message);
				}
				catch( System.FieldAccessException x )
				{
					MessageBox.Show(x.Message);
				}
				catch( System.ArgumentException x )
				{
					MessageBox.Show(x.Message);
				}
			}
		}

		// Create a chunk (new) project
		private void miNewFile_Click(object sender, System.EventArgs e)
		{
			// On OK the dialog has filled the static data. The trees are cleared and rebuilt,
			// their first roots are selected and collapsed, and the System tab is shown. Selecting
			// Nodes[0] relies on UpdateNewFileUI having just added the roots. On cancel only the
			// two groups are disabled, and the menu items keep their state.
			CreateNewProject dlgProject = new CreateNewProject();

			if(dlgProject.ShowDialog()==DialogResult.OK)
			{
				tvMsgList.Nodes.Clear();
				tvVarList.Nodes.Clear();

				UpdateNewFileUI();
				
				tvMsgList.SelectedNode = tvMsgList.Nodes[0];
				tvMsgList.CollapseAll();
				tvVarList.SelectedNode = tvVarList.Nodes[0];
				tvVarList.CollapseAll();
				this.miSystem_Click(sender, e);
			
			}
			else
			{
				groupBox1.Enabled=false;
				groupBox2.Enabled=false;
			}
		}

		private void miExit_Click(object sender, System.EventArgs e)
		{
			// UiLangugae 0 picks the English text and any other value picks the other-language
			// text. Close runs only when the user answers OK.
			if(UiLangugae == 0)
			{
				if(MessageBox.Show("Do you want to exit the program?", "",MessageBoxButtons.OKCancel) == DialogResult.OK)
					Close();
			}
			else
			{
				if(MessageBox.Show("您確定要結束程式?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
					Close();
			}		
		}
		
		// Download Project to TALNEVIO
		private void miDownload_Click(object sender, System.EventArgs e)
		{
			// New download arrays are created on every call, before connecting. The address comes
			// from txtIP, and port 10000 is fixed, unlike the Modbus control's 502.
			this.Cursor = Cursors.WaitCursor;
			MSG_VarFloatDL = new TALNEVIO_Message[64];
			MSG_VarBoolDL = new TALNEVIO_Message[32];
			MSG_RegularDL = new TALNEVIO_Message[40];
			MSG_EmergencyDL = new TALNEVIO_Message[20];

			try
			{
				m_cs_download = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp );
			
				// IPAddress.Parse throws FormatException for bad text; it is reported below.
				IPAddress ipAddress = IPAddress.Parse(txtIP.Text);
				int port=10000;

				IPEndPoint remoteEP = new IPEndPoint(ipAddress, port);
				m_cs_download.Connect(remoteEP);

				// Connect throws SocketException when it fails, so the finished message below
				// shows whenever Connect returns. The cursor is put back both on success and in
				// the two catch paths.
				if(m_cs_download.Connected)
				{
					sendCountDL = -1;
					txtPJName.Text = "";
					TCP_Download(sendCountDL);
					WaitForDownload();
				}
				// Download Finish Showing
				this.Cursor = Cursors.Default;
				if(UiLangugae == 0)
					MessageBox.Show("Download is finished!");
				else
					MessageBox.Show("下載資料成功");
				}
				catch(SocketException d)
				{
					MessageBox.Show(d.Message);
					m_cs_download.Close();
					this.Cursor = Cursors.Default;
				}
				catch(FormatException d)
				{
					MessageBox.Show(d.Message);
					m_cs_download.Close();
					this.Cursor = Cursors.Default;
				}
		}

		// state for TALNEVIO I/O Mapping to Base Address of 1 DEC
		private void radioButton2_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged also fires for the button that loses the check, so the Checked test
			// makes only the newly chosen button remap.
			if( radioButton2.Checked)
			{
				UpdateAddressMapping(1);
			}
		}

		// state for TALNEVIO I/O Mapping to Base Address of 0 DEC
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButton3.Checked )
			{
				UpdateAddressMapping(0);
			}
		}

		/// <summary>
		/// Fills the system start-address boxes from the stored start addresses. With an alert
		/// start of 100, bool start 0 and float start 0, base 1 gives "00101", "00121", "00001" and
		/// "40001", and base 0 gives "00100", "00120", "00000" and "00000". The regular-message box
		/// is the alert value plus 20.
		/// </summary>
		private void UpdateAddressMapping(int type)
		{
			uint cs=EmergencyMsgStartAddress;
			uint bs=VarBoolStartAddress;
			uint fs=VarFloatStartAddress;
			string prefix = "0";
			
			// Base 1
			if( type > 0 )
			{
				cs++;
				bs++;
				fs++;
				prefix = "4";
			}

			txtEMsgSysStartAdd.Text = "00" + String.Format("{0:D3}",cs);
			txtRMsgSysStartAdd.Text = "00" + String.Format("{0:D3}",cs+20);
			txtBMsgSysStartAdd.Text =  "000" + String.Format("{0:D2}",bs);
			txtFMsgSysStartAdd.Text = prefix + "00" + String.Format("{0:D2}",fs);
		}

		// Exit program
		private void toolStripButton7_Click(object sender, System.EventArgs e)
		{
			// Asks the same confirmation as the Exit menu item.
			if(UiLangugae == 0)
			{
				if(MessageBox.Show("Do you want to exit the program?", "",MessageBoxButtons.OKCancel) == DialogResult.OK)
					Close();
			}
			else
			{
				if(MessageBox.Show("您確定要結束程式?", "", MessageBoxButtons.OKCancel) == DialogResult.OK)
					Close();
			}
		}

		/// <summary>
		/// Toolbar buttons 1 to 6 forward to the matching menu handlers with the same sender and
		/// arguments.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			this.miNewFile_Click(sender, e);
		}

		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			this.miOpenFile_Click(sender, e);
		}

		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			this.miSaveFile_Click(sender, e);
		}

		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			this.miSaveAs_Click(sender, e);
		}

		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			this.miUpload_Click(sender, e);
		}

		private void toolStripButton6_Click(object sender, System.EventArgs e)
		{
			this.miDownload_Click(sender, e);
		}
		// User select Base 1
		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			// The LED labels and both address lists switch base together. radioButton4 does the
			// same for base 0.
			if( radioButton5.Checked )
			{
				UpdateTcpTestUI(1);
				UpdateMtcpVarBoolUI(1);
				UpdateMtcpVarFloatUI(1);
			}
		}

		// User Select Base 0 
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			if( radioButton4.Checked)
			{
				UpdateTcpTestUI(0);
				UpdateMtcpVarBoolUI(0);
				UpdateMtcpVarFloatUI(0);
			}
		}

		// TALNEVIO LED 
		private void altLed1_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			// altLedN writes coil index N-1 in mode 0, so altLed1 targets EmergencyMsgStartAddress
			// itself.
			MTCP_WriteCoil(0,0,altLed1.Value);
		}

		private void txtIP_TextChanged(object sender, System.EventArgs e)
		{
			// Every edit of the IP box is copied to the Modbus IP box and to defaultIP, which
			// UpdateNewFileUI reads.
			txtMTCPip.Text = txtIP.Text;
			defaultIP = txtIP.Text;
		}

		//　TALNEVIO LED 
		private void altLed2_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,1,altLed2.Value);
		}
		
// TALNEVIO LED 
		private void altLed3_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,2,altLed3.Value);
		}
		
		// TALNEVIO LED 
		private void MTCP_WriteCoil(Int16 msgMode,Int16 idx,bool OnOff)
		{
			// Writes one coil on node 1 at EmergencyMsgStartAddress + idx, plus 20 when msgMode is
			// above 0; with a start of 100, stdLed3 writes coil 122. The base radio buttons change
			// only the labels, not this address.
			Int16 StartAddress = (short)EmergencyMsgStartAddress;
			Int16 Node = 1;				// TALNEVIO address

			groupBox10.Enabled=false;
			// Regular : msgMode==1
			if(msgMode > 0)
				StartAddress += 20;

			if(OnOff)
				axMbaxp1.set_Coil(Node,(short)(StartAddress+idx),1);
			else
				axMbaxp1.set_Coil(Node,(short)(StartAddress+idx),0);
			// Each step loops on IsBusy for node 1 until it reports false. UpdateOnce is sent only
			// after the coil write is no longer busy, and groupBox10 stays disabled the whole
			// time.
			do
			{
			}while( axMbaxp1.IsBusy(Node) );
			
			axMbaxp1.UpdateOnce(Node);

			do
			{
			}while( axMbaxp1.IsBusy(Node) );

			groupBox10.Enabled=true;
		}

		// TALNEVIO LED 
		private void altLed4_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,3,altLed4.Value);
		}

		// TALNEVIO LED 
		private void altLed5_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,4,altLed5.Value);
		}

		// TALNEVIO LED 
		private void altLed6_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,5,altLed6.Value);
		}

		// TALNEVIO LED 
		private void altLed7_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,6,altLed7.Value);
		}

		// TALNEVIO LED 
		private void altLed8_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,7,altLed8.Value);
		}

		// TALNEVIO LED 
		private void altLed9_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,8,altLed9.Value);
		}
	
		// TALNEVIO LED 
		private void altLed10_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(0,9,altLed10.Value);
		}

		// TALNEVIO LED 
		private void stdLed1_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			// stdLedN writes mode 1 at index N-1, so its coil sits 20 above the matching altLed
			// coil.
			MTCP_WriteCoil(1,0,stdLed1.Value);
		}

		// TALNEVIO LED 
		private void stdLed2_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(1,1,stdLed2.Value);
		}

		// TALNEVIO LED 
		private void stdLed3_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(1,2,stdLed3.Value);
		}

		// TALNEVIO LED 
		private void stdLed4_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(1,3,stdLed4.Value);
		}

		// TALNEVIO LED 
		private void stdLed5_ValueChanged(object sender, Iocomp.Classes.ValueBooleanEventArgs e)
		{
			MTCP_WriteCoil(1,4,stdLed5.Value);
		}

}
}
