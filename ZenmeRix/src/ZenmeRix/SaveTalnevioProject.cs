/*
 * Writes MainForm's static project state to a text file in the line order
 * FillMainFormFromProject.start reads back: the config block, three Modbus start addresses, then
 * every regular, emergency, float and boolean entry in array order. If the file cannot be opened,
 * the error text is shown in a message box and nothing is written.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZenmeRix
{
    public class SaveTalnevioProject
    {
        public SaveTalnevioProject()
        {
        }

        /// <summary>
        /// FileMode.Create makes a new file at path pj or truncates an existing one. Only errors
        /// from opening are caught; failures while writing propagate to the caller.
        /// </summary>
        public void Save(string pj)
        {
            FileStream fs;
            StreamWriter sw;
            try
            {
                fs = new FileStream(pj, FileMode.Create);
                sw = new StreamWriter(fs);
            }
            catch (UnauthorizedAccessException unauthor)
            {
                MessageBox.Show(unauthor.Message);
                return;
            }
            catch (IOException ioe)
            {
                MessageBox.Show(ioe.Message);
                return;
            }
            catch (ArgumentException ae)
            {
                MessageBox.Show(ae.Message);
                return;
            }
            // [CONFIG]
            sw.WriteLine("[CONFIG]");
            // SerialPort line
            sw.WriteLine("SerialPort\tCOM1");
            // IP line
            sw.WriteLine("IP\t" + MainForm.defaultIP);
            // MODBUS.ADR
            sw.WriteLine("[MODBUS.ADR]");
            sw.WriteLine("AnalogInput\t" + MainForm.VarFloatStartAddress.ToString());
            sw.WriteLine("DigitalInput\t" + MainForm.VarBoolStartAddress.ToString());
            sw.WriteLine("AlertMessage\t" + MainForm.EmergencyMsgStartAddress.ToString());

            // STDMSG.ILM
            sw.WriteLine("[STDMSG.ILM]");
            for (int j = 0; j < MainForm.MSG_Regular.Length; j++)
            {
                // Block names come from the 1-based index, not from the Name field, so j = 0
                // writes STDMSG1 whatever name was loaded.
                sw.WriteLine("<STDMSG>\t" + "STDMSG" + Convert.ToString(j + 1));
                sw.WriteLine("\t\tCOLOR\t" + MainForm.MSG_Regular[j].color.ToString());
                // EFFECT is padded to two digits, e.g. 5 is written as 05.
                sw.WriteLine("\t\tEFFECT\t" + string.Format("{0:D2}", MainForm.MSG_Regular[j].effect));
                // Content is wrapped in quotes that the reader strips; an empty message is written
                // as "".
                sw.WriteLine("\t\tCONTENT\t" + "\"" + MainForm.MSG_Regular[j].msg_content + "\"");
                sw.WriteLine("<\\STDMSG>");
            }

            // ALTMSG.ILM
            for (int k = 0; k < MainForm.MSG_Emergency.Length; k++)
            {
                // No header line precedes the emergency blocks; the reader expects them straight
                // after the last regular block.
                sw.WriteLine("<ALTMSG>\t" + "ALTMSG" + Convert.ToString(k + 1));
                sw.WriteLine("\t\tCOLOR\t" + MainForm.MSG_Emergency[k].color.ToString());
                sw.WriteLine("\t\tEFFECT\t" + string.Format("{0:D2}", MainForm.MSG_Emergency[k].effect));
                sw.WriteLine("\t\tCONTENT\t" + "\"" + MainForm.MSG_Emergency[k].msg_content + "\"");
                sw.WriteLine("<\\ALTMSG>");
            }

            // ILMVAR.DEF
            sw.WriteLine("[ILMVAR.DEF]");
            for (int m = 0; m < MainForm.MSG_VarFloat.Length; m++)
            {
                sw.WriteLine("<FLOATVAR> " + "RegVar" + Convert.ToString(m + 1));
                sw.WriteLine("\t\ttype\tfloat");
                // Float addresses step by 2 from the start address: m << 1 with start 100 gives
                // 100, 102, 104 and so on.
                sw.WriteLine("\t\taddress\t" + Convert.ToString(MainForm.VarFloatStartAddress + (m << 1)));
                sw.WriteLine("\t\tdefault\t" + MainForm.MSG_VarFloat[m].var_float.default_value.ToString());
                sw.WriteLine("\t\twidth\t" + MainForm.MSG_VarFloat[m].var_float.width.ToString());
                sw.WriteLine("\t\tprecision\t" + MainForm.MSG_VarFloat[m].var_float.precition.ToString());
                sw.WriteLine("<\\FLOATVAR>");
            }
            for (int n = 0; n < MainForm.MSG_VarBool.Length; n++)
            {
                sw.WriteLine("<BOOLVAR> " + "CoilVar" + Convert.ToString(n + 1));
                sw.WriteLine("\t\ttype\tbit");
                // Boolean addresses step by 1 from VarBoolStartAddress, e.g. start 10 gives 10,
                // 11, 12.
                sw.WriteLine("\t\taddress\t" + Convert.ToString(MainForm.VarBoolStartAddress + n));
                sw.WriteLine("\t\tdefault\t" + MainForm.MSG_VarBool[n].var_bool.default_value.ToString());
                sw.WriteLine("\t\tON\t" + "\"" + MainForm.MSG_VarBool[n].var_bool.ON_Msg + "\"");
                sw.WriteLine("\t\tOFF\t" + "\"" + MainForm.MSG_VarBool[n].var_bool.OFF_Msg + "\"");
                sw.WriteLine("<\\BOOLVAR>");
            }
            // Closing the writer flushes the buffered lines into the file.
            sw.Close();
            fs.Close();
        }
    }
}
