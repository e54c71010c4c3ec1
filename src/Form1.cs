/*
 * Keeps a 16-row channel grid and the shared byte table Module1_DataPublic.ReadData in step, with
 * each channel owning two table rows starting at row 7. The first row of the pair holds the column
 * 1 frequency in table columns 4–7 and the column 3 frequency in columns 8–11. The second row
 * holds the column 2 tone in columns 4–5, the column 4 tone in columns 6–7, and a flag byte in
 * column 8. DGV_CellValueChanged encodes whichever cell changed, and every Value it assigns raises
 * the same event again, so one frequency entry sets defaults, copies itself to column 3 and drives
 * the tone and flag cases in turn. DGV_CellLeave empties a channel whose frequency is blank, and
 * most table writes are skipped while Module1_Read_Write.ReadBeginL is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Loads CTCIndex once and adds it as the choice list of both tone columns (CTCDCS and
        /// Column5), then creates the 16 channel rows with only the number and frequency columns
        /// open for input.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            // CTCIndexLoad must run before the two AddRange calls, which add whatever CTCIndex
            // holds at that moment; the two lists are not refreshed later.
            Module1_DataPublic.CTCIndexLoad();
            this.CTCDCS.Items.AddRange(Module1_DataPublic.CTCIndex);
            this.Column5.Items.AddRange(Module1_DataPublic.CTCIndex);
            // Exactly 16 rows, which map to ReadData rows 7–38 through 2*(y+1)+5 and 2*(y+1)+6;
            // the grid has no other source of rows.
            this.DGV.Rows.Add(16);
            for (int i = 0; i < 16; i++)
            {
                // Column 0 shows the 1-based channel number, the same numbering ComboBox14 uses
                // when DGV_CellValueChanged rebuilds it.
                this.DGV[0, i].Value = i + 1;
                // Columns 2–12 stay locked until a frequency is entered; case 1 of
                // DGV_CellValueChanged unlocks them and DGV_CellLeave locks them again.
                for (int c = 2; c <= 12; c++)
                    this.DGV[c, i].ReadOnly = true;
            }
        }

        // Mono parses an edit with the converter of the cell's old value, so a frequency cell holding a
        // number could not be emptied (or take other text): keep the typed text as the Value instead.
        private void DGV_DataError(object sender, System.Windows.Forms.DataGridViewDataErrorEventArgs e)
        {
            // Only failures raised while committing the edit are handled; errors in other contexts
            // get no handling here.
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0)
                this.DGV[e.ColumnIndex, e.RowIndex].Value = this.DGV[e.ColumnIndex, e.RowIndex].EditedFormattedValue;
        }

        /// <summary>
        /// Runs whenever any cell of a row is left, and is called directly by case 1 when the
        /// frequency is cleared; it changes something only when the row's column 1 is blank.
        /// </summary>
        private void DGV_CellLeave(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            int y = e.RowIndex;
            // CompareString treats a null Value like an empty string, so a row never filled and a
            // row just cleared both go on to the reset below, while a row with any frequency text
            // returns untouched.
            if (Operators.CompareString(Conversions.ToString(this.DGV[1, y].Value), "", false) != 0)
                return;
            // Each cleared cell raises DGV_CellValueChanged for its column, and those cases may
            // write table bytes of their own for the empty value.
            for (int c = 2; c <= 12; c++)
            {
                this.DGV[c, y].Value = null;
                this.DGV[c, y].ReadOnly = true;
            }
            // The 0xFF fill runs after the clearing loop so it overrides whatever those re-entered
            // cases wrote. Columns 4–11 of both rows are erased: row 0 fills ReadData rows 7 and
            // 8, row 15 fills rows 37 and 38. Case 1 tests exactly this 0xFF value to decide when
            // to apply defaults.
            for (int num = 4; num <= 11; num++)
            {
                Module1_DataPublic.ReadData[checked(2 * (y + 1) + 5), num] = byte.MaxValue;
                Module1_DataPublic.ReadData[checked(2 * (y + 1) + 6), num] = byte.MaxValue;
            }
        }

        /// <summary>
        /// Dispatches on e.ColumnIndex and encodes the edited cell into the channel's two ReadData
        /// rows. Assignments inside a case raise this event again for the assigned cell, so the
        /// cases call one another. The order inside each case therefore matters.
        /// </summary>
        private void DGV_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
           
            int y = e.RowIndex;
            // Every exception from the branches below ends in the catch at the end. A failed
            // conversion or a checked byte overflow stops the update part-way, and the bytes
            // written before it stay in the table.
            try
            {
                // First of the channel's two table rows: row 0 gives 7 and row 15 gives 37. The
                // second row, channelRow+1, is written below as 2*(e.RowIndex+1)+6.
                int channelRow = checked(2 * (y + 1) + 5);
                switch (e.ColumnIndex)
                {
                    // Column 1 frequency. The value is clamped, rounded, encoded into columns 4–7
                    // of channelRow, and then mirrored into column 3.
                    case 1:
                        string freqText = Conversions.ToString(this.DGV[1, y].Value);

                        // A blank frequency hands the row to DGV_CellLeave, which clears its cells
                        // and erases its bytes; nothing else in this case runs.
                        if (Operators.CompareString(freqText, "", false) == 0)
                        {
                            DGV_CellLeave(sender, e);
                            return;
                        }
                        else
                        {
                            // Conversion.Val reads the leading number of the text and gives 0 when
                            // there is none, so the range test works even on typed text. Each
                            // replacement re-enters this case with the clamped value.
                            if (Conversion.Val(this.DGV[1, y].Value) > Module1_Setting.RXFQMax)
                            {
                                this.DGV[1, y].Value = Module1_Setting.RXFQMax;
                            }
                            else if (Conversion.Val(this.DGV[1, y].Value) < Module1_Setting.RXFQMin)
                            {
                                this.DGV[1, y].Value = Module1_Setting.RXFQMin;
                            }
                            double rounded = Math.Round(Convert.ToDouble(this.DGV[1, y].Value), 5);
                            // The Equals guard ends the recursion. Typed text is a string and
                            // never equals the boxed double, so it is replaced once; the
                            // re-entered call sees a double equal to its own rounding and assigns
                            // nothing. For example, typing 145.123456 stores 145.12346.
                            if (!rounded.Equals(this.DGV[1, y].Value)) this.DGV[1, y].Value = rounded;
                            // Skipped while ReadBeginL is set, so values loaded into the grid do
                            // not rewrite the header rows or get defaults.
                            if (!Module1_Read_Write.ReadBeginL)
                            {
                                // Every frequency edit writes the same fixed values into columns
                                // 0–3 of ReadData rows 5 and 6, and 0xFF into their columns 4–11,
                                // whichever channel changed.
                                Module1_DataPublic.ReadData[5, 0] = 87;
                                Module1_DataPublic.ReadData[6, 0] = 87;
                                Module1_DataPublic.ReadData[5, 1] = 0;
                                Module1_DataPublic.ReadData[6, 1] = 0;
                                Module1_DataPublic.ReadData[5, 2] = 0;
                                Module1_DataPublic.ReadData[6, 2] = 8;
                                Module1_DataPublic.ReadData[5, 3] = 8;
                                Module1_DataPublic.ReadData[6, 3] = 8;
                                int num = 4;
                                do
                                {
                                    Module1_DataPublic.ReadData[5, num] = byte.MaxValue;
                                    Module1_DataPublic.ReadData[6, num] = byte.MaxValue;
                                    num = checked(num + 1);
                                }
                                while (num <= 11);
                                // (x & 2) / 2 == 0 tests bit value 2 of the channel's flag byte.
                                // The block runs only while that bit is clear, and the 0xFF fill
                                // of DGV_CellLeave leaves it set.
                                if ((Module1_DataPublic.ReadData[channelRow + 1, 8] & 2) / 2 == 0)
                                {
                                    checked
                                    {
                                        // Setting the bit here also makes the encoding below take
                                        // the digit-pair branch. With ReadBeginL clear, a
                                        // frequency is therefore always stored that way.
                                        Module1_DataPublic.ReadData[channelRow + 1, 8] = (byte)(Module1_DataPublic.ReadData[channelRow + 1, 8] | 2);
                                    }
                                    // Each default assignment raises this event for its column, so
                                    // cases 2 and 4 store the OFF tone bytes and cases 5 and 8–11
                                    // set their flag bits for these defaults.
                                    this.DGV[2, y].Value = "OFF";
                                    this.DGV[4, y].Value = "OFF";
                                    this.DGV[5, y].Value = Column6.Items[1];
                                    this.DGV[8, y].Value = Column9.Items[1];
                                    this.DGV[9, y].Value = Column10.Items[1];
                                    this.DGV[10, y].Value = Column11.Items[1];
                                    this.DGV[11, y].Value = Column12.Items[1];
                                    this.DGV[12, y].Value = Column13.Items[1];
                                }
                            }
                            // Frequency times 100000 as a digit string; Conversion.Str puts a
                            // leading space before a positive number, and Replace strips it. For
                            // example, 145.5 becomes "14550000".
                            string freqDigits = Strings.Replace(Conversion.Str(Operators.MultiplyObject(this.DGV[1, y].Value, 100000)), " ", "", 1, -1, 0);
                            // With the bit set, each pair of decimal digits is read as a hex byte
                            // and stored lowest pair first. "14550000" gives columns 4–7 = 0x00,
                            // 0x50, 0x55, 0x14. The pairing assumes an eight-digit string.
                            if ((Module1_DataPublic.ReadData[channelRow + 1, 8] & 2) / 2 != 0)
                            {
                                Module1_DataPublic.ReadData[channelRow, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 7, 2)));
                                Module1_DataPublic.ReadData[channelRow, 5] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 5, 2)));
                                Module1_DataPublic.ReadData[channelRow, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 3, 2)));
                                Module1_DataPublic.ReadData[channelRow, 7] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 1, 2)));
                            }
                            else
                            {
                                // Otherwise the number is stored as a little-endian 32-bit
                                // integer: 14550000 gives 240, 3, 222, 0 in columns 4–7. This
                                // branch is reached only while ReadBeginL is set, because the bit
                                // is forced on above when it is clear.
                                Module1_DataPublic.ReadData[channelRow, 4] = (byte)Math.Round(Conversion.Val(freqDigits) % 256.0);
                                Module1_DataPublic.ReadData[channelRow, 5] = checked((byte)((long)Math.Round(Conversion.Val(freqDigits) % 16777216.0 % 65536.0) / 256L));
                                Module1_DataPublic.ReadData[channelRow, 6] = checked((byte)((long)Math.Round(Conversion.Val(freqDigits) % 16777216.0) / 65536L));
                                Module1_DataPublic.ReadData[channelRow, 7] = checked((byte)((long)Math.Round(Conversion.Val(freqDigits)) / 16777216L));
                            }
                            // ComboBox14 is rebuilt from scratch on every frequency edit: "OFF",
                            // then the number of each row whose frequency cell holds a value.
                            this.ComboBox14.Items.Clear();
                            this.ComboBox14.Items.Add("OFF");
                            int lastRow = checked(this.DGV.Rows.Count - 1);
                            int row = 0;
                            while (row <= lastRow)
                            {
                                if (Operators.ConditionalCompareObjectNotEqual(this.DGV[1, row].Value, null, false))
                                {
                                    this.ComboBox14.Items.Add(checked(row + 1));
                                }
                                row = checked(row + 1);
                            }
                            int lastItem = checked(this.ComboBox14.Items.Count - 1);
                            int item = 0;
                            while (item <= lastItem)
                            {
                                // ReadData[125,10] is stored zero-based, so +1 matches the list's
                                // channel numbers; a stored 2 selects "3" when row 3 has a
                                // frequency. Conversion.Val("OFF") is 0, which never matches
                                // because a byte plus one is at least 1.
                                int selectedChannel = Module1_DataPublic.ReadData[125, 10] + 1;

                                if (Conversion.Val(this.ComboBox14.Items[item]) == selectedChannel)
                                {
                                    this.ComboBox14.SelectedIndex = item;
                                    break;
                                }
                                // The fallback to "OFF" sits inside the loop and fires only on the
                                // last item, so a match on the last item breaks before it is
                                // reached.
                                if (item == checked(this.ComboBox14.Items.Count - 1))
                                {
                                    this.ComboBox14.SelectedIndex = 0;
                                }
                                item = checked(item + 1);
                            }
                            // Unlocks every column from 2 to the last now that the row has a
                            // frequency; DGV_CellLeave relocks them.
                            int lastColumn = checked(this.DGV.Columns.Count - 1);
                            int column = 2;
                            while (column <= lastColumn)
                            {
                                this.DGV[column, y].ReadOnly = false;
                                column = checked(column + 1);
                            }
                            // A second default path for a channel whose column 3 frequency bytes
                            // were erased to 0xFF, as DGV_CellLeave leaves them. In that state bit
                            // value 2 is already set, so the block above is skipped. AndObject
                            // evaluates all three tests.
                            if (Conversions.ToBoolean(Operators.AndObject(Operators.AndObject(Operators.CompareObjectEqual(this.DGV[3, y].Value, null, false), Module1_DataPublic.ReadData[channelRow, 8] == byte.MaxValue), Module1_DataPublic.ReadData[channelRow, 9] == byte.MaxValue)))
                            {
                                // Both tones start at the first CTCDCS entry and column 3 copies
                                // the frequency; each assignment re-enters this handler for its
                                // column.
                                this.DGV[2, y].Value = this.CTCDCS.Items[0];
                                this.DGV[3, y].Value = this.DGV[1, y].Value;
                                this.DGV[4, y].Value = this.CTCDCS.Items[0];
                                this.DGV[5, y].Value = this.Column6.Items[1];
                                this.DGV[6, y].Value = this.Column7.Items[1];
                                this.DGV[7, y].Value = this.Column8.Items[0];
                                this.DGV[8, y].Value = this.Column9.Items[1];
                                this.DGV[9, y].Value = this.Column10.Items[1];
                                this.DGV[10, y].Value = this.Column11.Items[1];
                                this.DGV[11, y].Value = this.Column12.Items[1];
                                this.DGV[12, y].Value = this.Column13.Items[1];
                            }
                            // Column 3 always mirrors column 1 after every column 1 edit,
                            // overwriting a separately typed value, and the assignment re-enters
                            // case 3 to encode columns 8–11.
                            this.DGV[3, y].Value = this.DGV[1, y].Value;
                            break;
                        }
                    // Column 2 tone: copied into column 4, then encoded into bytes 4 and 5 of the
                    // channel's second table row.
                    case 2:
                        {

                            // While ReadBeginL is set, loaded tones are neither copied nor
                            // re-encoded.
                            if (Module1_Read_Write.ReadBeginL)
                                return;
                            // This assignment re-enters case 4, so column 4's bytes 6 and 7 are
                            // encoded with the same tone before this case continues.
                            this.DGV[4, e.RowIndex].Value = this.DGV[2, e.RowIndex].Value;
                            // Column 12 is reset to Column13's second item on every tone change;
                            // case 12 writes nothing to the table.
                            this.DGV[12, e.RowIndex].Value = this.Column13.Items[1];
                            // An empty tone stores 0xFF in both bytes, the same erased value used
                            // for "OFF".
                            if (Operators.ConditionalCompareObjectEqual(this.DGV[2, e.RowIndex].Value, "", false))
                            {
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = byte.MaxValue;
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = byte.MaxValue;
                                return;
                            }
                            // The encrypted label in either language leaves the stored tone bytes
                            // unchanged.
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(this.DGV[2, e.RowIndex].Value, "加密", false), Operators.CompareObjectEqual(this.DGV[2, e.RowIndex].Value, "Encrypted", false)))) return;

                            // The column 1 frequency is re-encoded here in digit-pair form when
                            // bit value 2 is set, exactly as in case 1; nothing is written when
                            // the bit is clear.
                            string freqDigits = Strings.Replace(Conversion.Str(Operators.MultiplyObject(this.DGV[1, y].Value, 100000)), " ", "", 1, -1, 0);
                            if ((Module1_DataPublic.ReadData[channelRow + 1, 8] & 2) / 2 != 0)
                            {
                                Module1_DataPublic.ReadData[channelRow, 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 7, 2)));
                                Module1_DataPublic.ReadData[channelRow, 5] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 5, 2)));
                                Module1_DataPublic.ReadData[channelRow, 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 3, 2)));
                                Module1_DataPublic.ReadData[channelRow, 7] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 1, 2)));
                            }
                            // With ComboBox13 on index 1 and column 11 set to yes, a tone not
                            // starting with "D" is encoded from the string CTCTo returns. Its last
                            // two hex digits give byte 4 and the digits before them give byte 5,
                            // so a returned "1A7" would give 0xA7 and 0x01.
                            if (Conversions.ToBoolean(Operators.AndObject(this.ComboBox13.SelectedIndex == 1, Operators.OrObject(Operators.CompareObjectEqual(this.DGV[11, e.RowIndex].Value, "是", false), Operators.CompareObjectEqual(this.DGV[11, e.RowIndex].Value, "Yes", false)))) && Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 1, 1), "D", false) != 0)
                            {
                                string CTCC = Conversions.ToString(Module1_DataPublic.CTCTo(this.DGV[2, e.RowIndex].Value));
                                int lenctc = Strings.Len(CTCC);
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(CTCC, checked(lenctc - 1), 2)));
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(CTCC, 1, checked(lenctc - 2)))));
                                return;
                            }
                            // Codes starting with "D" and ending in "N" pass their three
                            // characters after the "D" through EightToTen. Above 255, byte 4 takes
                            // the remainder mod 256 and byte 5 is 128 plus the quotient, so a
                            // result of 300 gives 44 and 129.
                            if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), Strings.Len(this.DGV[2, e.RowIndex].Value), 1), "N", false) == 0 && Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 1, 1), "D", false) == 0)
                            {
                                if (Operators.ConditionalCompareObjectGreater(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3)), 255, false))
                                {
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = Conversions.ToByte(Operators.ModObject(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3)), 256));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = Conversions.ToByte(Operators.AddObject(128, Operators.IntDivideObject(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3)), 256)));
                                }
                                else
                                {
                                    if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3), "023", false) == 0)
                                    {
                                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = Conversions.ToByte(Module1_DataPublic.EightToTen("013"));
                                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = 128;
                                    }
                                    // Every such code up to 255, including "023", ends with byte 4
                                    // = the EightToTen result and byte 5 = 128.
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = Conversions.ToByte(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3)));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = 128;
                                }
                            }
                            else if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), Strings.Len(this.DGV[2, e.RowIndex].Value), 1), "I", false) == 0 && Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 1, 1), "D", false) == 0)
                            {
                                // Codes starting with "D" and ending in "I" use the same scheme
                                // with base 192 instead of 128, so a result of 300 gives 44 and
                                // 193.
                                if (Operators.ConditionalCompareObjectGreater(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3)), 255, false))
                                {
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = Conversions.ToByte(Operators.ModObject(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3)), 256));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = Conversions.ToByte(Operators.AddObject(192, Operators.IntDivideObject(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3)), 256)));
                                }
                                else
                                {
                                    if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3), "023", false) == 0)
                                    {
                                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = Conversions.ToByte(Module1_DataPublic.EightToTen("013"));
                                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = 128;
                                    }
                                    // Results up to 255 store the value itself, with 192 in byte
                                    // 5.
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = Conversions.ToByte(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 2, 3)));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = 192;
                                }
                            }
                            else if (Operators.ConditionalCompareObjectEqual(this.DGV[2, e.RowIndex].Value, "OFF", false))
                            {
                                // The literal "OFF" stores 0xFF in both bytes.
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = byte.MaxValue;
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = byte.MaxValue;
                            }
                            else
                            {
                                // A plain numeric tone is scaled by 10, rounded and passed to
                                // DEC_to_HEX, then split like the CTCTo case. For example, 88.5
                                // gives 885; a returned "375" yields byte 4 = 0x75 and byte 5 =
                                // 0x03.
                                string toneHex = Module1_DataPublic.DEC_to_HEX(checked((long)Math.Round(Conversion.Val(Strings.Replace(Conversion.Str(Operators.MultiplyObject(this.DGV[2, e.RowIndex].Value, 10)), " ", "", 1, -1, 0)))));
                                // Commas are stripped from the DEC_to_HEX result so that only hex
                                // digits are split.
                                toneHex = Strings.Replace(toneHex, ",", "", 1, -1, 0);
                                int toneHexLength = Strings.Len(toneHex);
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(toneHex, checked(toneHexLength - 1), 2)));
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(toneHex, 1, checked(toneHexLength - 2)))));
                            }
                            break;

                        }
                    // Column 3 frequency is set by case 1's mirror or typed directly. It is
                    // clamped with the same RXFQMin and RXFQMax limits and always stored in
                    // digit-pair form, whatever bit value 2 says, with no ReadBeginL check.
                    case 3:
                        {
                            string rxFreqText = Conversions.ToString(this.DGV[1, e.RowIndex].Value);
                            string txFreqText = Conversions.ToString(this.DGV[3, e.RowIndex].Value);
                            // Returns only when both frequency cells are blank, as happens when
                            // DGV_CellLeave clears a row whose column 1 is already empty.
                            if (Operators.CompareString(rxFreqText, "", false) == 0 & Operators.CompareString(txFreqText, "", false) == 0)
                            {
                                return;
                            }
                            if (Conversion.Val(this.DGV[3, e.RowIndex].Value) > Module1_Setting.RXFQMax)
                            {
                                this.DGV[3, e.RowIndex].Value = Module1_Setting.RXFQMax;
                            }
                            else if (Conversion.Val(this.DGV[3, e.RowIndex].Value) < Module1_Setting.RXFQMin)
                            {
                                this.DGV[3, e.RowIndex].Value = Module1_Setting.RXFQMin;
                            }
                            // Same rounding and Equals guard as case 1: a typed string is replaced
                            // once by a double, and the re-entered call assigns nothing.
                            double rounded = Math.Round(Convert.ToDouble(this.DGV[3, e.RowIndex].Value), 5);
                            if (!rounded.Equals(this.DGV[3, e.RowIndex].Value)) this.DGV[3, e.RowIndex].Value = rounded;
                            string freqDigits = Strings.Replace(Conversion.Str(Operators.MultiplyObject(this.DGV[3, e.RowIndex].Value, 100000)), " ", "", 1, -1, 0);
                            // For example, 145.5 gives "14550000", so columns 8–11 = 0x00, 0x50,
                            // 0x55, 0x14. Case 1 tests columns 8 and 9 for 0xFF to see whether
                            // this has been written.
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 5), 8] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 7, 2)));
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 5), 9] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 5, 2)));
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 5), 10] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 3, 2)));
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 5), 11] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(freqDigits, 1, 2)));
                            break;
                        }
                    // Column 4 tone uses the same encodings as case 2, but into bytes 6 and 7 and
                    // without copying to another column. It also sets bit value 2 once encoded.
                    case 4:
                        // While ReadBeginL is set, loaded values are not re-encoded and the flag
                        // bit is not touched.
                        if (Module1_Read_Write.ReadBeginL)
                            return;
                        this.DGV[12, e.RowIndex].Value = this.Column13.Items[1];
                        // An empty tone stores 0xFF in bytes 6 and 7 and returns before bit value
                        // 2 is set.
                        if (Operators.ConditionalCompareObjectEqual(this.DGV[4, e.RowIndex].Value, "", false))
                        {
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = byte.MaxValue;
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = byte.MaxValue;
                            return;
                        }
                        if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(this.DGV[4, e.RowIndex].Value, "加密", false), Operators.CompareObjectEqual(this.DGV[4, e.RowIndex].Value, "Encrypted", false)))) return;
                        // In this mode a tone not starting with "D" is encoded from CTCTo's string
                        // and returns at once, so bit value 2 is not set on this path; a "D" code
                        // falls through to the branches below.
                        if (Conversions.ToBoolean(Operators.AndObject(this.ComboBox13.SelectedIndex == 1, Operators.OrObject(Operators.CompareObjectEqual(this.DGV[11, e.RowIndex].Value, "是", false), Operators.CompareObjectEqual(this.DGV[11, e.RowIndex].Value, "Yes", false)))))
                        {
                            if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 1, 1), "D", false) != 0)
                            {
                                string CTCD = Conversions.ToString(Module1_DataPublic.CTCTo(this.DGV[4, e.RowIndex].Value));
                                int lenctc2 = Strings.Len(CTCD);
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(CTCD, checked(lenctc2 - 1), 2)));
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(CTCD, 1, checked(lenctc2 - 2)))));
                                return;
                            }
                        }
                        // D codes follow the same scheme as case 2: the EightToTen result with
                        // base 128 for an "N" ending, or base 192 for an "I" ending.
                        if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), Strings.Len(this.DGV[4, e.RowIndex].Value), 1), "N", false) == 0 && Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 1, 1), "D", false) == 0)
                        {
                            if (Operators.ConditionalCompareObjectGreater(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3)), 255, false))
                            {
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = Conversions.ToByte(Operators.ModObject(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3)), 256));
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = Conversions.ToByte(Operators.AddObject(128, Operators.IntDivideObject(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3)), 256)));
                            }
                            else
                            {
                                if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3), "023", false) == 0)
                                {
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = Conversions.ToByte(Module1_DataPublic.EightToTen("013"));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = 128;
                                }
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = Conversions.ToByte(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3)));
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = 128;
                            }
                        }
                        else if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), Strings.Len(this.DGV[4, e.RowIndex].Value), 1), "I", false) == 0 && Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 1, 1), "D", false) == 0)
                        {
                            if (Operators.ConditionalCompareObjectGreater(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3)), 255, false))
                            {
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = Conversions.ToByte(Operators.ModObject(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3)), 256));
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = Conversions.ToByte(Operators.AddObject(192, Operators.IntDivideObject(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3)), 256)));
                            }
                            else
                            {
                                if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3), "023", false) == 0)
                                {
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = Conversions.ToByte(Module1_DataPublic.EightToTen("013"));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = 128;
                                }
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = Conversions.ToByte(Module1_DataPublic.EightToTen(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 2, 3)));
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = 192;
                            }
                        }
                        else if (Operators.ConditionalCompareObjectEqual(this.DGV[4, e.RowIndex].Value, "OFF", false))
                        {
                            // "OFF" stores 0xFF in bytes 6 and 7 but, unlike an empty value, still
                            // reaches the flag bit below.
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = byte.MaxValue;
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = byte.MaxValue;
                        }
                        else
                        {
                            // A numeric tone is scaled by 10 and split into bytes 6 and 7 exactly
                            // as in case 2.
                            string toneHex = Module1_DataPublic.DEC_to_HEX(checked((long)Math.Round(Conversion.Val(Strings.Replace(Conversion.Str(Operators.MultiplyObject(this.DGV[4, e.RowIndex].Value, 10)), " ", "", 1, -1, 0)))));
                            toneHex = Strings.Replace(toneHex, ",", "", 1, -1, 0);
                            int toneHexLength = Strings.Len(toneHex);
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(toneHex, checked(toneHexLength - 1), 2)));
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(toneHex, 1, checked(toneHexLength - 2)))));
                        }
                        // Reached after the D, OFF and numeric encodings. It sets bit value 2, the
                        // flag case 1 tests both to skip its defaults and to choose the digit-pair
                        // frequency form.
                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] | 2);
                        break;
                    // Cases 5–11 each own one bit of the flag byte in column 8 of the channel's
                    // second row: column 5 = 16, 6 = 8, 7 = 4, 8 = 1, 9 = 32, 10 = 64, 11 = 128.
                    // Bit value 2 is left to cases 1 and 4.
                    case 5:
                        if (Module1_Read_Write.ReadBeginL)
                            return;
                        // Mask 239 clears bit 16 first, so an empty value leaves it clear and a
                        // new choice never combines with the old one.
                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] & 239);
                        if (Operators.ConditionalCompareObjectNotEqual(this.DGV[5, e.RowIndex].Value, "", false))
                        {
                            // The chosen item's index in Column6 is multiplied by 16: index 1 sets
                            // the bit and index 0 leaves it clear.
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 16 * this.Column6.Items.IndexOf(this.DGV[5, e.RowIndex].Value)));
                        }
                        break;
                    case 6:
                        if (Module1_Read_Write.ReadBeginL)
                            return;
                        // Mask 247 clears bit 8; index 1 in Column7 sets it again.
                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] & 247);
                        if (Operators.ConditionalCompareObjectNotEqual(this.DGV[6, e.RowIndex].Value, "", false))
                        {
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 8 * this.Column7.Items.IndexOf(this.DGV[6, e.RowIndex].Value)));
                        }
                        break;
                    case 7:
                        if (Module1_Read_Write.ReadBeginL)
                            return;
                        // Mask 251 clears bit 4; it is set from Column8's index times 4.
                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] & 251);
                        if (Operators.ConditionalCompareObjectNotEqual(this.DGV[7, e.RowIndex].Value, "", false))
                        {
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 4 * this.Column8.Items.IndexOf(this.DGV[7, e.RowIndex].Value)));
                        }
                        break;
                    case 8:
                        if (Module1_Read_Write.ReadBeginL)
                            return;
                        // Mask 254 clears bit 1; Column9's index is ORed in unscaled.
                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] & 254);
                        if (Operators.ConditionalCompareObjectNotEqual(this.DGV[8, e.RowIndex].Value, "", false))
                        {
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | this.Column9.Items.IndexOf(this.DGV[8, e.RowIndex].Value)));
                        }
                        break;
                    case 9:
                        if (Module1_Read_Write.ReadBeginL)
                            return;
                        // Mask 223 clears bit 32; it is set from Column10's index times 32.
                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] & 223);
                        if (Operators.ConditionalCompareObjectNotEqual(this.DGV[9, e.RowIndex].Value, "", false))
                        {
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 32 * this.Column10.Items.IndexOf(this.DGV[9, e.RowIndex].Value)));
                        }
                        break;
                    case 10:
                        if (Module1_Read_Write.ReadBeginL)
                            return;
                        // Mask 191 clears bit 64; it is set from Column11's index times 64.
                        Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] & 191);
                        if (Operators.ConditionalCompareObjectNotEqual(this.DGV[10, e.RowIndex].Value, "", false))
                        {
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 64 * this.Column11.Items.IndexOf(this.DGV[10, e.RowIndex].Value)));
                        }
                        break;
                    // Column 11 sets bit 128 and then re-encodes both tones, because cases 2 and 4
                    // use CTCTo or the plain number form depending on this column.
                    case 11:
                        {
                            if (Module1_Read_Write.ReadBeginL)
                                return;
                            // Mask 127 clears bit 128; it is set from Column12's index times 128.
                            Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = (byte)(Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] & 127);
                            if (Operators.ConditionalCompareObjectNotEqual(this.DGV[11, e.RowIndex].Value, "", false))
                            {
                                Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 8] = checked((byte)(Module1_DataPublic.ReadData[2 * (e.RowIndex + 1) + 6, 8] | 128 * this.Column12.Items.IndexOf(this.DGV[11, e.RowIndex].Value)));
                            }

                            // An encrypted label in column 2 stops here, after the flag bit has
                            // been written but before any tone is re-encoded.
                            if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(this.DGV[2, e.RowIndex].Value, "加密", false), Operators.CompareObjectEqual(this.DGV[2, e.RowIndex].Value, "Encrypted", false)))) return;
                            // In CTCTo mode, tones are re-encoded only when column 2 is not a D
                            // code. Column 4 is then re-encoded too, unless it is a D code.
                            if (Conversions.ToBoolean(Operators.AndObject(this.ComboBox13.SelectedIndex == 1, Operators.OrObject(Operators.CompareObjectEqual(this.DGV[11, e.RowIndex].Value, "是", false), Operators.CompareObjectEqual(this.DGV[11, e.RowIndex].Value, "Yes", false)))))
                            {
                                if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 1, 1), "D", false) != 0)
                                {
                                    string CTCC2 = Conversions.ToString(Module1_DataPublic.CTCTo(this.DGV[2, e.RowIndex].Value));
                                    int lenctc3 = Strings.Len(CTCC2);
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(CTCC2, checked(lenctc3 - 1), 2)));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(CTCC2, 1, checked(lenctc3 - 2)))));
                                    // A D code in column 4 leaves bytes 6 and 7 as they are.
                                    if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 1, 1), "D", false) == 0)
                                        break;
                                    string CTCD2 = Conversions.ToString(Module1_DataPublic.CTCTo(this.DGV[4, e.RowIndex].Value));
                                    int lenctc4 = Strings.Len(CTCD2);
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(CTCD2, checked(lenctc4 - 1), 2)));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(CTCD2, 1, checked(lenctc4 - 2)))));
                                }
                                break;
                            }
                            else
                            {
                                // Outside CTCTo mode, both tones are re-encoded as plain numbers.
                                // Any value starting with "D" or "O" is skipped, and "OFF" starts
                                // with "O".
                                if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 1, 1), "D", false) != 0 & Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[2, e.RowIndex].Value), 1, 1), "O", false) != 0)
                                {
                                    string toneHex = Module1_DataPublic.DEC_to_HEX(checked((long)Math.Round(Conversion.Val(Strings.Replace(Conversion.Str(Operators.MultiplyObject(this.DGV[2, e.RowIndex].Value, 10)), " ", "", 1, -1, 0)))));
                                    toneHex = Strings.Replace(toneHex, ",", "", 1, -1, 0);
                                    int toneHexLength = Strings.Len(toneHex);
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 4] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(toneHex, checked(toneHexLength - 1), 2)));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(toneHex, 1, checked(toneHexLength - 2)))));
                                }
                                // Column 4 is checked on its own and written into bytes 6 and 7,
                                // independent of what happened to column 2.
                                if (Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 1, 1), "D", false) != 0 & Operators.CompareString(Strings.Mid(Conversions.ToString(this.DGV[4, e.RowIndex].Value), 1, 1), "O", false) != 0)
                                {
                                    string toneHex = Module1_DataPublic.DEC_to_HEX(checked((long)Math.Round(Conversion.Val(Strings.Replace(Conversion.Str(Operators.MultiplyObject(this.DGV[4, e.RowIndex].Value, 10)), " ", "", 1, -1, 0)))));
                                    toneHex = Strings.Replace(toneHex, ",", "", 1, -1, 0);
                                    int toneHexLength = Strings.Len(toneHex);
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 6] = (byte)Math.Round(Conversion.Val("&H" + Strings.Mid(toneHex, checked(toneHexLength - 1), 2)));
                                    Module1_DataPublic.ReadData[checked(2 * (e.RowIndex + 1) + 6), 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(toneHex, 1, checked(toneHexLength - 2)))));
                                }
                                break;
                            }

                        }
                    // Column 12 changes write nothing to the table, whether ReadBeginL is set or
                    // not.
                    case 12:
                        if (Module1_Read_Write.ReadBeginL)
                            return;
                        break;
                }
            }
            catch (Exception ex)
            {
                // SetProjectError followed at once by ClearProjectError records the exception in
                // the Visual Basic runtime's error state and clears it. The edit ends silently
                // with the table holding whatever was written before the failure.
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
