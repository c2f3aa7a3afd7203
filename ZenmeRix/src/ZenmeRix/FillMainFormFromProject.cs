/*
 * Loads a project text file into MainForm's static fields, reading it line by line in the exact
 * order SaveTalnevioProject.Save writes it: the config block, three Modbus start addresses, 40
 * regular and 20 emergency message blocks, then 64 float and 32 boolean variable blocks. Each
 * line's leading key is checked, and its value is converted and stored straight into the shared
 * arrays. The method returns 0 when the whole stream matches and -1 at the first line whose key
 * does not, closing the reader on both of these returns.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ZenmeRix
{
    /// <summary>
    /// Holds no state of its own; every parsed value lands in MainForm's static members, so callers
    /// read the loaded project from MainForm after start returns 0.
    /// </summary>
    public class FillMainFormFromProject
    {
        public FillMainFormFromProject()
        {

        }

        /// <summary>
        /// Expects a stream positioned at the start of the file; closing the StreamReader also
        /// closes fs. Only keys are checked, so a malformed number, a line without a value, or a
        /// stream that ends mid-block throws instead of returning -1.
        /// </summary>
        public int start(FileStream fs)
        {
            //  初始化
            MainForm.MSG_VarFloat = new TALNEVIO_Message[64];
            // Together with the line above and the two below, this replaces every array before
            // parsing, so a -1 return leaves default entries plus whatever was read before the
            // mismatch, never data from a previously loaded project.
            MainForm.MSG_VarBool = new TALNEVIO_Message[32];
            MainForm.MSG_Regular = new TALNEVIO_Message[40];
            MainForm.MSG_Emergency = new TALNEVIO_Message[20];
            MainForm.tmp_TALNEVIO_msg = new TALNEVIO_Message();

            StreamReader sr = new StreamReader(fs);
            // One pass of the loop consumes one complete project; if lines remain after the last
            // boolean block, the next pass requires another [CONFIG] line and fills the fields
            // again.
            while (!sr.EndOfStream)
            {
                // [CONFIG]
                if (sr.ReadLine() != "[CONFIG]")
                {
                    sr.Close();
                    return -1;
                }
                // SerialPort line
                sr.ReadLine();
                // Space is a separator because the variable blocks write '<FLOATVAR> RegVar1' with
                // a space while other lines use tabs; RemoveEmptyEntries drops the empty tokens
                // from the leading two-tab indentation, so lines[0] is always the key.
                char[] charSeparators = new char[] { ' ', '\t' };
                // CONTENT, ON and OFF lines are split on tabs only, so spaces inside the quoted
                // text stay in one token: a CONTENT line holding "AB C" yields the key and "AB C"
                // with its quotes.
                char[] contentSeparator = new char[] { '\t' };
                // IP line
                string[] lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                if (lines[0] != "IP")
                {
                    sr.Close();
                    return -1;
                }
                // Save writes the IP box as it is, so an empty box gives an IP line with no value.
                MainForm.defaultIP = lines.Length > 1 ? lines[1] : String.Empty;
                // MODBUS.ADR
                if (sr.ReadLine() != "[MODBUS.ADR]")
                {
                    sr.Close();
                    return -1;
                }
                lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                if (lines[0] != "AnalogInput")
                {
                    sr.Close();
                    return -1;
                }
                // Convert.ToUInt16 limits each start address to 0 through 65535 and throws outside
                // that range; Save derives the float and boolean variable addresses from the first
                // two of these values.
                MainForm.VarFloatStartAddress = Convert.ToUInt16(lines[1]);
                lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                if (lines[0] != "DigitalInput")
                {
                    sr.Close();
                    return -1;
                }
                MainForm.VarBoolStartAddress = Convert.ToUInt16(lines[1]);
                lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                if (lines[0] != "AlertMessage")
                {
                    sr.Close();
                    return -1;
                }
                MainForm.EmergencyMsgStartAddress = Convert.ToUInt16(lines[1]);

                // STDMSG.ILM
                if (sr.ReadLine() != "[STDMSG.ILM]")
                {
                    sr.Close();
                    return -1;
                }
                // The section holds exactly 40 blocks of five lines each: name, COLOR, EFFECT,
                // CONTENT and the closing tag.
                MainForm.MSG_Regular = new TALNEVIO_Message[40];
                for (int j = 0; j < MainForm.MSG_Regular.Length; j++)
                {
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "<STDMSG>")
                    {
                        sr.Close();
                        return -1;
                    }
                    // The name is the second token, e.g. STDMSG1 from '<STDMSG>' followed by a tab
                    // and STDMSG1.
                    MainForm.MSG_Regular[j].Name = lines[1];
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "COLOR")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_Regular[j].color = Convert.ToInt16(lines[1]);
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "EFFECT")
                    {
                        sr.Close();
                        return -1;
                    }
                    // Save pads EFFECT to two digits, e.g. 05, which converts back to 5; values
                    // outside the Int16 range throw.
                    MainForm.MSG_Regular[j].effect = Convert.ToInt16(lines[1]);
                    lines = sr.ReadLine().Split(contentSeparator, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "CONTENT")
                    {
                        sr.Close();
                        return -1;
                    }
                    // Strips the quotes Save puts around the text, so "Hi" becomes Hi, and a
                    // written "" becomes string.Empty.
                    MainForm.MSG_Regular[j].msg_content = lines[1] == "\"\"" ? string.Empty : lines[1].Substring(1, lines[1].Length - 2);
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "<\\STDMSG>")
                    {
                        sr.Close();
                        return -1;
                    }
                    // The file stores no type for messages; it is set from the section, 1 here and
                    // 2 for emergency blocks.
                    MainForm.MSG_Regular[j].type = 1;
                }

                // ALTMSG.ILM
                MainForm.MSG_Emergency = new TALNEVIO_Message[20];
                // The 20 emergency blocks follow the last regular closing tag directly with no
                // section header line, matching Save, which writes none before them.
                for (int k = 0; k < MainForm.MSG_Emergency.Length; k++)
                {
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "<ALTMSG>")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_Emergency[k].Name = lines[1];
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "COLOR")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_Emergency[k].color = Convert.ToInt16(lines[1]);
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "EFFECT")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_Emergency[k].effect = Convert.ToInt16(lines[1]);
                    lines = sr.ReadLine().Split(contentSeparator, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "CONTENT")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_Emergency[k].msg_content = lines[1] == "\"\"" ? string.Empty : lines[1].Substring(1, lines[1].Length - 2);
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "<\\ALTMSG>")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_Emergency[k].type = 2;
                }

                // [ILMVAR.DEF]
                if (sr.ReadLine() != "[ILMVAR.DEF]")
                {
                    sr.Close();
                    return -1;
                }
                // 64 float blocks of seven lines each; the opening line is space-separated, so the
                // name token is e.g. RegVar1.
                MainForm.MSG_VarFloat = new TALNEVIO_Message[64];
                for (int m = 0; m < MainForm.MSG_VarFloat.Length; m++)
                {
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "<FLOATVAR>")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_VarFloat[m].Name = lines[1];
                    // The type and address lines are checked by key only and their values
                    // discarded, because Save regenerates them; the address is
                    // VarFloatStartAddress + 2*m, so start 100 and m = 3 gives 106.
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "type")
                    {
                        sr.Close();
                        return -1;
                    }
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "address")
                    {
                        sr.Close();
                        return -1;
                    }
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "default")
                    {
                        sr.Close();
                        return -1;
                    }
                    // Parsed with the current culture, the same culture Save's ToString uses, then
                    // narrowed from double to float.
                    MainForm.MSG_VarFloat[m].var_float.default_value = (float)Convert.ToDouble(lines[1]);
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "width")
                    {
                        sr.Close();
                        return -1;
                    }
                    // width and precision pass through Convert.ToInt16, so values outside -32768
                    // to 32767 throw.
                    MainForm.MSG_VarFloat[m].var_float.width = Convert.ToInt16(lines[1]);
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "precision")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_VarFloat[m].var_float.precition = Convert.ToInt16(lines[1]);
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "<\\FLOATVAR>")
                    {
                        sr.Close();
                        return -1;
                    }

                }
                // The 32 boolean blocks follow the floats with no header; their file addresses are
                // VarBoolStartAddress + n and are likewise ignored here.
                MainForm.MSG_VarBool = new TALNEVIO_Message[32];
                for (int n = 0; n < MainForm.MSG_VarBool.Length; n++)
                {
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "<BOOLVAR>")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_VarBool[n].Name = lines[1];
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "type")
                    {
                        sr.Close();
                        return -1;
                    }
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "address")
                    {
                        sr.Close();
                        return -1;
                    }
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "default")
                    {
                        sr.Close();
                        return -1;
                    }
                    // The default is kept as an integer, not converted to a bool.
                    MainForm.MSG_VarBool[n].var_bool.default_value = Convert.ToInt16(lines[1]);
                    lines = sr.ReadLine().Split(contentSeparator, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "ON")
                    {
                        sr.Close();
                        return -1;
                    }
                    // ON and OFF text lose their surrounding quotes; a written "" gives an empty
                    // string because Substring(1, 0) is empty.
                    MainForm.MSG_VarBool[n].var_bool.ON_Msg = lines[1].Substring(1, lines[1].Length - 2);
                    lines = sr.ReadLine().Split(contentSeparator, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "OFF")
                    {
                        sr.Close();
                        return -1;
                    }
                    MainForm.MSG_VarBool[n].var_bool.OFF_Msg = lines[1].Substring(1, lines[1].Length - 2);
                    lines = sr.ReadLine().Split(charSeparators, StringSplitOptions.RemoveEmptyEntries);
                    if (lines[0] != "<\\BOOLVAR>")
                    {
                        sr.Close();
                        return -1;
                    }
                }
            }
            // Reached only when the stream ends right after a complete project, signalling success
            // with 0.
            sr.Close();
            return 0;
        }
    }
}
