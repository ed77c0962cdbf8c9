/*
 * Turns a byte array read from a saved label file back into the current label in the editor.
 * RestoreFromFile first cuts the bytes into one chunk per command, using the command's text to
 * choose how long the chunk is. Fixed-length binary payloads (BITMAP, AZTEC, PDF417, MAXICODE) are
 * taken whole, quoted strings may run over line breaks, and xpml blocks are skipped. It then feeds
 * the chunks to the TSPL parser and builds a fresh label from what the parser collects.
 * CountByteQuote and DataLengthBetween are the helpers that the splitting step relies on.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Customized_Panel
{
    public partial class Customized_Panel : Form
    {
        /// <summary>
        /// Runs with the progress dialog waiting on it, so every exit path sets
        /// TimeWaitingDialog.ProgressFinished.
        /// </summary>
        private void RestoreFromFile(object obj)
        {
            // Starts an undo copy of the label. ConfirmCopyState near the end completes it, and
            // the invalid-data returns leave before that step.
            Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].AddCopyState();
            byte[] bytes = (byte[])obj;
            // Clears the parser state shared with decode_tspl and GenerateRestoredLabel, so
            // nothing from an earlier restore leaks in. Each parameter list is then seeded with
            // one entry.
            MainView.Label.TSPLParser.print_obj.Clear();
            MainView.Label.TSPLParser.parameterTable.Clear();
            MainView.Label.TSPLParser.parameterTable.Add("NOW", "\u001b" + 0.ToString());
            MainView.Label.TSPLParser.DateTimeList.Clear();
            MainView.Label.TSPLParser.DateTimeList.Add(DateTime.Now);
            var bytesList = new List<byte[]>();
            var n = bytes;
            // Length of n on the previous pass. If a pass leaves n the same length, no command was
            // consumed, and the data is rejected instead of looping forever.
            var lengthcheck = 0;
            while (n.Length != 0)
            {
                if (lengthcheck == n.Length)
                {
                    Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Data!"].ToString());
                    TimeWaitingDialog.ProgressFinished = true;
                    return;
                }
                lengthcheck = n.Length;
                if (MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("BITMAP"), 0) == 0)
                {
                    int i;
                    int count = 0;
                    // Ends with i at the fifth comma, or at n.Length if there are fewer than five
                    // commas.
                    for (i = 0; i < n.Length; i++)
                    {
                        if (n[i].Equals(44)) // byte 44 == ','
                            count += 1;
                        if (count == 5)
                            break;
                    }
                    // The text before the fifth comma splits into exactly five fields only when
                    // five commas exist. Fields 2 and 3 are the width and height.
                    string[] bitmapinfo = Encoding.UTF8.GetString(n).Substring(0, i).Split(',');
                    if (bitmapinfo.Length == 5)
                    {
                        if (Global.IsNumeric(bitmapinfo[2]) && Global.IsNumeric(bitmapinfo[3]))
                        {
                            var width = Convert.ToInt32(bitmapinfo[2]);
                            var height = Convert.ToInt32(bitmapinfo[3]);
                            // Size of the raw payload that follows the fifth comma. For example,
                            // width 2 and height 3 give 6 bytes, so the command ends at i + 6.
                            long bitmaplength = (long)width * height;
                            if (width >= 0 && height >= 0 && i + 1 < n.Length && i + 1 + bitmaplength < n.Length)
                            {
                                // SubByteArray takes an inclusive end index, as the n.Length - 1
                                // calls show. The chunk is therefore the header, the comma at i
                                // and exactly bitmaplength bytes.
                                bytesList.Add(Parser.SubByteArray(n, 0, i + (int)bitmaplength));
                                n = Parser.SubByteArray(n, i + (int)bitmaplength + 1, n.Length - 1);
                            }
                            else
                            {
                                n = new byte[0];
                                break;
                            }
                        }
                    }
                    else
                    {
                        // With fewer than five commas, the line is dropped up to its first
                        // newline, unless that newline is the last byte.
                        if (MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\n"), 0) != n.Length - 1)
                            n = MainView.Label.TSPLParser.SubByteArray(n, MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\n"), 0) + 1, n.Length - 1);
                    }
                }
                else
                {
                    int endl = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\r\n"), 0);
                    int endl2 = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\n"), 0);
                    int endl3 = endl2;
                    // Prefers the CRLF position when one exists, so endl3 then points at the '\r'.
                    if (endl != -1)
                        endl3 = endl;
                    if (MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("AZTEC"), 0) == 0)
                    {
                        byte[] checkodd1 = MainView.Label.TSPLParser.SubByteArray(n, 0, endl3);
                        // The length-prefixed layout is used only when the first line holds no
                        // unescaped quote. Otherwise the command falls through to the line-based
                        // handling below.
                        if (CountByteQuote(checkodd1) == 0)
                        {
                            int start = 0;
                            int end = 0;
                            int j;
                            // Walks to the ninth comma. The field between it and the tenth comma
                            // holds the payload length.
                            for (j = 0; j < 9; j++)
                            {
                                start = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes(","), start + 1);
                            }
                            end = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes(","), start + 1);
                            if (start < 0 || end <= start)
                            {
                                Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Data!"].ToString());
                                TimeWaitingDialog.ProgressFinished = true;
                                return;
                            }
                            int DataLength = DataLengthBetween(n, start, end);
                            // Rejects a negative length or a payload that would run past the last
                            // byte. The long cast keeps the sum from overflowing.
                            if (DataLength < 0 || (long)end + DataLength > n.Length - 1)
                            {
                                Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Data!"].ToString());
                                TimeWaitingDialog.ProgressFinished = true;
                                return;
                            }
                            // Takes everything through the tenth comma plus DataLength payload
                            // bytes. For example, end 40 and length 5 give a chunk ending at index
                            // 45.
                            bytesList.Add(MainView.Label.TSPLParser.SubByteArray(n, 0, end + DataLength));
                            n = MainView.Label.TSPLParser.SubByteArray(n, end + DataLength + 1, n.Length - 1);
                            continue;
                        }
                    }
                    if (MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("PDF417"), 0) == 0
                        || MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("MAXICODE"), 0) == 0)
                    {
                        byte[] checkodd1 = MainView.Label.TSPLParser.SubByteArray(n, 0, endl3);
                        if (CountByteQuote(checkodd1) == 0)
                        {
                            // Here the length sits between the first 'L' byte and the next comma.
                            // For example, "L12," gives 12.
                            int start = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("L"), 0);
                            int end = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes(","), start + 1);
                            if (start < 0 || end <= start)
                            {
                                Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Data!"].ToString());
                                TimeWaitingDialog.ProgressFinished = true;
                                return;
                            }
                            int DataLength = DataLengthBetween(n, start, end);
                            if (DataLength < 0 || (long)end + DataLength > n.Length - 1)
                            {
                                Global_Data.MessageBoxEx.Show(this, Global.language_data["Invalid Data!"].ToString());
                                TimeWaitingDialog.ProgressFinished = true;
                                return;
                            }
                            bytesList.Add(MainView.Label.TSPLParser.SubByteArray(n, 0, end + DataLength));
                            n = MainView.Label.TSPLParser.SubByteArray(n, end + DataLength + 1, n.Length - 1);
                            continue;
                        }
                    }
                    if (MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("<xpml>"), 0) != 0)
                    {
                        byte[] checkodd = MainView.Label.TSPLParser.SubByteArray(n, 0, endl3);
                        // An odd quote count means a quoted string is still open across a line
                        // break. The line end is moved to the next newline until the quotes
                        // balance.
                        while (CountByteQuote(checkodd) % 2 != 0)
                        {
                            endl = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\r\n"), endl + 1);
                            endl2 = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\n"), endl2 + 1);
                            endl3 = endl2;
                            if (endl != -1)
                                endl3 = endl;
                            checkodd = MainView.Label.TSPLParser.SubByteArray(n, 0, endl3);
                        }
                        bytesList.Add(MainView.Label.TSPLParser.SubByteArray(n, 0, endl3));
                    }
                    else
                    {
                        int end = MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("</xpml>"), 0);
                        // Skips the whole xpml block, 7 being the length of "</xpml>", and stores
                        // nothing from it.
                        n = MainView.Label.TSPLParser.SubByteArray(n, end + 7, n.Length - 1);
                        continue;
                    }
                    // Cuts n after the newline that ends this command. A newline that is the last
                    // byte leaves n as it is.
                    if (endl2 != n.Length - 1)
                    {
                        n = MainView.Label.TSPLParser.SubByteArray(n, endl2 + 1, n.Length - 1);
                    }
                }
                // Stops once n has no inner newline. Leftover text with no newline at all is not
                // stored, while a single line ending in a newline is added as the last chunk.
                if (MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\n"), 0) == -1 || MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\n"), 0) == n.Length - 1)
                {
                    if (MainView.Label.TSPLParser.IndexOfByteArray(n, Encoding.UTF8.GetBytes("\n"), 0) != n.Length - 1)
                        break;
                    bytesList.Add(n);
                    break;
                }
            }
            for (int idx = 0; idx < bytesList.Count; idx++)
            {
                int index = idx;
                // decode_tspl can consume several chunks by advancing idx. index keeps the
                // starting position, which is used as the key in print_obj.
                var decodeInfo = MainView.Label.TSPLParser.decode_tspl(bytesList, ref idx);
                if (decodeInfo.Contains("papersize"))
                {
                    
                    // Paper size and direction set label properties directly. Reference and print
                    // commands are ignored, and any other non-empty result becomes a printable
                    // object.
                    Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ObjectSize = (string)decodeInfo["papersize"];
                }
                else if (decodeInfo.Contains("direction"))
                    Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].LabelDirection = Convert.ToInt32((string)decodeInfo["direction"], CultureInfo.InvariantCulture);
                else if (decodeInfo.Contains("reference") || decodeInfo.Contains("print"))
                    continue;
                else if (decodeInfo.Count != 0)
                    MainView.Label.TSPLParser.print_obj.Add(index, decodeInfo);
            }
            // Replaces the label with one built from print_obj and the settings gathered above.
            Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex] = MainView.Label.TSPLParser.GenerateRestoredLabel();
            Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].SetStateDescription(11);
            Global_Data.UndoRedo.GetCurrentState().Labels[Global.CurrentLabelIndex].ConfirmCopyState();
            ((Customized_Panel)Global_Data.Key.Program.MainForm).UpdateCurrentPanel(false);
            TimeWaitingDialog.ProgressFinished = true;
            // Forces a collection after the large byte buffers and chunk copies have been handled.
            GC.Collect();
        }

        /// <summary>
        /// The data length written between the commas at start and end; -1 when it is not a whole
        /// number.
        /// </summary>
        private static int DataLengthBetween(byte[] n, int start, int end)
        {
            int DataLength;
            // Parses the bytes strictly between the two commas (start + 1 to end - 1) as an
            // invariant-culture integer. For example, ",12," gives 12 and ",x," gives -1.
            if (!int.TryParse(Encoding.UTF8.GetString(MainView.Label.TSPLParser.SubByteArray(n, start + 1, end - 1)), NumberStyles.Integer, CultureInfo.InvariantCulture, out DataLength))
                DataLength = -1;
            return DataLength;
        }

        public int CountByteQuote(byte[] barr)
        {
            // Counts every '"' byte (34). The escape sequence \["] also contains one, so each
            // escape found is subtracted. For example, "A\["]B" has 3 quotes and 1 escape, giving
            // 2.
            int[] oldbarr = Enumerable.Range(0, barr.Count()).Where(i => barr[i].Equals(34)).ToArray();
            byte[] escapedQuote = Encoding.UTF8.GetBytes(@"\[""]");
            // Positions where the four-byte sequence \["] starts, with the bounds check keeping
            // the match inside the array.
            int[] newbarr = Enumerable.Range(0, barr.Count()).Where(i => i + escapedQuote.Length <= barr.Length && barr.Skip(i).Take(escapedQuote.Length).SequenceEqual(escapedQuote)).ToArray();

            return oldbarr.Length - newbarr.Length;
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Frees the designer components container only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
