using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Panel = Md104.Panel;
using Xunit;

namespace ZenmeRix.Tests
{
	/// <summary>The jobs that talk to the panel, against its stand-in at 127.0.0.1.</summary>
	public class PanelTests
	{
		static MainForm StartAt127(string name)
		{
			MainForm form = Ui.StartNew(Path.Combine(Ui.TempDir, name));
			Ui.Find<TextBox>(form, "txtIP").Text = "127.0.0.1";
			return form;
		}

		/// <summary>The panel goes away while it handles the first frame: the error is shown.</summary>
		static void DropsMidway(MainForm form, Panel panel, string item)
		{
			Ui.Messages.Clear();
			// The panel changes its state only under Sync. Holding Sync while the job starts and
			// the panel stops means no request can finish, so the client sees the connection drop
			// in the middle. This works only if choosing the item returns before the job waits for
			// a reply.
			lock (panel.Sync)
			{
				Ui.Item(form, item);
				panel.Stop();
			}
			// The second of the two messages must carry the socket error text, and the wait cursor
			// must be cleared on this failure path too.
			Ui.PumpUntil(() => Ui.Messages.Count == 2);
			Assert.Contains("transport connection", Ui.Messages[1]);
			Ui.Pump();
			Assert.Equal(Cursors.Default, form.Cursor);
		}

		[Fact]
		public void UploadSendsTheWholeProject()
		{
			using (var panel = new Panel())
			{
				panel.Start();
				Ui.Run(() =>
				{
					MainForm form = StartAt127("upload.EPJ");
					// Every slot is filled (20 alerts, 40 standard, 64 floats, 32 booleans, the
					// panel's own counts), with values taken from the index so that positions can
					// be checked afterwards.
					for (int i = 0; i < 20; i++)
						MainForm.MSG_Emergency[i] = new TALNEVIO_Message { msg_content = "alert " + i, effect = i, color = 1 };
					for (int i = 0; i < 40; i++)
						MainForm.MSG_Regular[i] = new TALNEVIO_Message { msg_content = "std " + i, effect = 40 + i, color = 2 };
					for (int i = 0; i < 64; i++)
						MainForm.MSG_VarFloat[i].var_float = new Variable_Float { default_value = i * 0.5f, width = 8, precition = i % 4 };
					for (int i = 0; i < 32; i++)
						MainForm.MSG_VarBool[i].var_bool = new Variable_Boolean { default_value = i % 2, ON_Msg = "on " + i, OFF_Msg = "off " + i };

					Ui.Item(form, "miUpload");
					// Text 123 is the last OFF text (92 + 31), so it holding "off 31" shows the
					// upload has reached its final text.
					Ui.PumpUntil(() => panel.Texts[123] == "off 31");
					Assert.Equal("Uplaod is finished!", Ui.Messages.Last());

					DropsMidway(form, panel, "miUpload");
				});
				// Checks at the edges of each range: alert 19 is text 19, std 0 is text 20, and
				// "on 5" is text 65 (60 + 5). Float 63 has default 31.5 (63 × 0.5) and precision 3
				// (63 % 4). Boolean 31 is 1 (31 % 2). The effects are 19 and 79 (40 + 39).
				Assert.Equal("alert 19", panel.Texts[19]);
				Assert.Equal("std 0", panel.Texts[20]);
				Assert.Equal("on 5", panel.Texts[65]);
				Assert.Equal(31.5f, panel.FloatDefaults[63]);
				Assert.Equal(3, panel.FloatPrecisions[63]);
				Assert.Equal(1, panel.BoolDefaults[31]);
				Assert.Equal(new byte[] { 19, 1, 79, 2 }, new[] { panel.AlertEffects[19], panel.AlertColors[19], panel.StandardEffects[39], panel.StandardColors[39] });
			}
		}

		[Fact]
		public void DownloadBringsThePanelsProjectIntoTheWindow()
		{
			using (var panel = new Panel())
			{
				// Everything set on the panel before Start is what this download should bring into
				// MainForm.
				panel.AlertStartAddress = 40;
				panel.FloatStartAddress = 10;
				panel.BoolStartAddress = 5;
				panel.FloatDefaults[3] = 1.25f;
				panel.FloatPrecisions[3] = 2;
				panel.BoolDefaults[4] = 1;
				panel.StandardEffects[5] = 12;
				panel.Texts[2] = "panel alert";
				panel.Texts[25] = "panel standard";
				panel.Texts[64] = "on 4";
				panel.Texts[96] = "off 4";
				panel.Start();
				Ui.Run(() =>
				{
					MainForm form = StartAt127("download.EPJ");
					Ui.Item(form, "miDownload");
					// The OFF text of boolean 4 comes from text 96 (92 + 4), so the test waits
					// until it has arrived.
					Ui.PumpUntil(() => MainForm.MSG_VarBool[4].var_bool.OFF_Msg == "off 4");
					Ui.Pump();
					Assert.Equal(40u, MainForm.EmergencyMsgStartAddress);
					Assert.Equal("panel alert", MainForm.MSG_Emergency[2].msg_content);
					Assert.Equal(12, MainForm.MSG_Regular[5].effect);

					Ui.Select(form, "tvVarList", 0, 3);
					Assert.Equal("1.25", Ui.Find<TextBox>(form, "txtVarDefault").Text);
					// Float 3 with a float start of 10 shows address 16: two registers per float,
					// 10 + 3 × 2.
					Assert.Equal("16", Ui.Find<TextBox>(form, "txtVarAdd").Text);
					Ui.Select(form, "tvVarList", 1, 4);
					Assert.Equal("1", Ui.Find<TextBox>(form, "txtVarDefault").Text);
					Assert.Equal("on 4", Ui.Find<TextBox>(form, "txtVarBON_MSG").Text);
					Ui.Select(form, "tvMsgList", 0, 5);
					Assert.Equal("panel standard", Ui.Find<RichTextBox>(form, "rtxtMsg").Text);

					// The block arrives over two reads.
					panel.SplitDownloadBlock = true;
					panel.AlertStartAddress = 41;
					panel.StandardColors[39] = 7;
					panel.Texts[96] = "off 4 again";
					Ui.Item(form, "miDownload");
					Ui.PumpUntil(() => MainForm.MSG_VarBool[4].var_bool.OFF_Msg == "off 4 again");
					Assert.Equal(41u, MainForm.EmergencyMsgStartAddress);
					Assert.Equal(7, MainForm.MSG_Regular[39].color);

					DropsMidway(form, panel, "miDownload");
					// The address stays 41 after the broken download, so a failed download leaves
					// the last good values in place.
					Assert.Equal(41u, MainForm.EmergencyMsgStartAddress);
				});
			}
		}

		[Fact]
		public void ConfigurationIsSetReadAndReset()
		{
			using (var panel = new Panel())
			{
				panel.Start();
				Ui.Run(() =>
				{
					MainForm form = StartAt127("config.EPJ");
					TabControl config = Ui.Find<TabControl>(form, "tbcConfig");
					Ui.Find<TextBox>(form, "txtSetIP").Text = "127.0.0.9";
					Ui.Find<TextBox>(form, "txtSetMask").Text = "255.255.0.0";
					Ui.Find<TextBox>(form, "txtSetGateway").Text = "127.0.0.254";
					Ui.Click(form, "btnUpdateIPconfig");
					Assert.Equal(new byte[] { 127, 0, 0, 9, 255, 255, 0, 0, 127, 0, 0, 254 }, panel.Ip.Concat(panel.Mask).Concat(panel.Gateway).ToArray());

					// Tab 1 with the date radio button, then tab 2 with the mode radio button,
					// choose what the same update button sends.
					config.SelectedIndex = 1;
					Ui.Click(form, "rbtnDTConfig");
					Ui.Click(form, "btnUpdateIPconfig");
					Assert.True(Math.Abs((DateTime.Now - panel.DateTimeSet.Value).TotalMinutes) < 1);

					config.SelectedIndex = 2;
					Ui.Click(form, "rbtnModeConfig");
					Ui.Find<RadioButton>(form, "rbtnSetMode1").Checked = true;
					Ui.Find<CheckBox>(form, "cbxEnablePW").Checked = true;
					Ui.Find<NumericUpDown>(form, "txtPW").Value = 4321;
					Ui.Click(form, "btnUpdateIPconfig");
					Assert.Equal(1, panel.Mode);
					Assert.True(panel.PasswordEnabled);
					Assert.Equal(4321, panel.Password);
					// None of the three successful updates shows a message.
					Assert.Empty(Ui.Messages);

					Ui.Click(form, "btnReadConfig");
					Assert.Contains("IP: 127.0.0.9", Ui.Messages.Last());
					Assert.Contains("Message display mode: 1", Ui.Messages.Last());

					Ui.Click(form, "btnReset");
					// Reset is checked through the panel's counter, waiting until it reaches 1.
					Ui.PumpUntil(() => panel.ResetCount == 1);

					// A bad octet, then a bad panel address: each is shown and the buttons come back.
					config.SelectedIndex = 0;
					Ui.Click(form, "rbtnIpConfig");
					Ui.Find<TextBox>(form, "txtSetIP").Text = "127.0.0.300";
					// On the first pass the 300 octet makes the update fail with "too large". Each
					// pass then sets a malformed panel address, so reset and read fail with
					// "invalid IP address". The panel's address ending in 9 and its reset count of
					// 1 afterwards show that nothing reached it.
					foreach (string button in new[] { "btnUpdateIPconfig", "btnReset", "btnReadConfig" })
					{
						Ui.Messages.Clear();
						Ui.Click(form, button);
						Assert.Contains(button == "btnUpdateIPconfig" ? "too large" : "invalid IP address", Ui.Messages.Single());
						Assert.True(Ui.Find<Button>(form, "btnUpdateIPconfig").Enabled);
						Assert.Equal(Cursors.Default, form.Cursor);
						Ui.Find<TextBox>(form, "txtIP").Text = "127.0.0.x";
					}
					Assert.Equal(9, panel.Ip[3]);
					Assert.Equal(1, panel.ResetCount);
					Ui.Find<TextBox>(form, "txtIP").Text = "127.0.0.1";

					// With nothing listening, read reports the refusal, and both buttons must be
					// enabled again.
					panel.Stop();
					Ui.Click(form, "btnReadConfig");
					Assert.Contains("refused", Ui.Messages.Last());
					Assert.True(Ui.Find<Button>(form, "btnReadConfig").Enabled);
					Assert.True(Ui.Find<Button>(form, "btnUpdateIPconfig").Enabled);
				});
			}
		}

		[Fact]
		public void TestPageWritesCoilsAndRegisters()
		{
			using (var panel = new Panel())
			{
				panel.Start();
				Ui.Run(() =>
				{
					MainForm form = StartAt127("modbus.EPJ");
					Ui.Click(form, "cbxInputPW");
					Ui.Find<NumericUpDown>(form, "txtWritePW").Value = 1234;
					Ui.Click(form, "cbxTestConnection");
					Assert.True(Ui.Find<Iocomp.LedSwitch>(form, "led1").Value);
					// The password entered before connecting is written to register 131 as 1234.
					Assert.Equal(1234, panel.Registers[131]);

					Ui.Click(form, "altLed2");
					Ui.Click(form, "stdLed1");
					Assert.True(panel.Coils[101]);
					Assert.True(panel.Coils[120]);

					Ui.Find<ComboBox>(form, "cbxVarBoolAdd").SelectedIndex = 3;
					Ui.Click(form, "btnSendBoolVar");
					Assert.True(panel.Coils[3]);
					Ui.Find<RadioButton>(form, "rbtnVarBoolOff").Checked = true;
					Ui.Click(form, "btnSendBoolVar");
					Assert.False(panel.Coils[3]);

					Ui.Find<ComboBox>(form, "cbxVarFloatAdd").SelectedIndex = 2;
					Ui.Find<TextBox>(form, "txtVarFloatVal").Text = "1.5";
					Ui.Click(form, "btnSendFloatVar");
					// Float 2 uses registers 4 and 5 (2 × 2). 1.5 as an IEEE single is 0x3FC00000,
					// high word first.
					Assert.Equal(new ushort[] { 0x3FC0, 0 }, new[] { panel.Registers[4], panel.Registers[5] });
					Ui.Find<TextBox>(form, "txtVarFloatVal").Text = "abc";
					// Text that is not a number is rejected: the button is enabled again and
					// register 4 keeps its earlier value.
					Ui.Click(form, "btnSendFloatVar");
					Assert.Equal("Invalid input", Ui.Messages.Last());
					Assert.True(Ui.Find<Button>(form, "btnSendFloatVar").Enabled);
					Assert.Equal(0x3FC0, panel.Registers[4]);

					// Unchecking the box disconnects the Modbus control and turns the LED off.
					Ui.Click(form, "cbxTestConnection");
					Assert.False(Ui.Find<AxMBAXPLib.AxMbaxp>(form, "axMbaxp1").IsConnected());
					Assert.False(Ui.Find<Iocomp.LedSwitch>(form, "led1").Value);
				});
			}
		}

		[Fact]
		public void NothingListeningOrABadAddressIsReported()
		{
			Ui.Run(() =>
			{
				// No panel is started here, so connecting fails, the box is unchecked and the test
				// group stays disabled.
				MainForm form = StartAt127("nothing.EPJ");
				Ui.Click(form, "cbxTestConnection");
				Assert.StartsWith("Connect to 127.0.0.1 failed!", Ui.Messages.Last());
				Assert.False(Ui.Find<CheckBox>(form, "cbxTestConnection").Checked);
				Assert.False(Ui.Find<GroupBox>(form, "groupBox12").Enabled);

				Ui.Item(form, "miUpload");
				Assert.StartsWith("\nConnection failed, please check the network status.", Ui.Messages.Last());

				// "127.0" gets as far as a failed connection, not the invalid-address message.
				Ui.Find<TextBox>(form, "txtIP").Text = "127.0";
				Ui.Click(form, "cbxTestConnection");
				Assert.StartsWith("Connect to 127.0 failed!", Ui.Messages.Last());
				Assert.False(Ui.Find<CheckBox>(form, "cbxTestConnection").Checked);

				// A non-numeric octet is reported as an invalid IP address by both jobs, and the
				// cursor is restored.
				Ui.Find<TextBox>(form, "txtIP").Text = "127.0.0.x";
				foreach (string item in new[] { "miUpload", "miDownload" })
				{
					Ui.Messages.Clear();
					Ui.Item(form, item);
					Assert.Contains("invalid IP address", Ui.Messages.Single());
					Assert.Equal(Cursors.Default, form.Cursor);
				}
			});
		}
	}
}
