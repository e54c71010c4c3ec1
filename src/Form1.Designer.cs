using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    public partial class Form1 : Form
    {
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    ((IDisposable)components).Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        public void Data(short A)
        {
            if (A == 1)
            {
                int i = 0;
                while (true)
                {
                    if (Operators.ConditionalCompareObjectEqual(DGV[2, i].Value, "加密", false) || Operators.ConditionalCompareObjectEqual(DGV[2, i].Value, "Encrypted", false))
                    {
                    }
                    else
                    {
                        if (Operators.ConditionalCompareObjectEqual(DGV[11, i].Value, "是", false) || Operators.ConditionalCompareObjectEqual(DGV[11, i].Value, "Yes", false) && Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, i].Value), 1, 1), "", false) != 0)
                            if (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, i].Value), 1, 1), "D", false) != 0)
                            {
                                var lowConverted = Module1_DataPublic.CTCTo(DGV[2, i].Value);
                                var hexText = Conversions.ToString(lowConverted);
                                var hexLength = Strings.Len(hexText);
                                Module1_DataPublic.ReadData[2 * (i + 1) + 6, 4] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(hexText, hexLength - 1, 2))));
                                Module1_DataPublic.ReadData[2 * (i + 1) + 6, 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(hexText, 1, hexLength - 2))));
                                var highConverted = Module1_DataPublic.CTCTo(DGV[4, i].Value);
                                hexText = Conversions.ToString(highConverted);
                                hexLength = Strings.Len(hexText);
                                Module1_DataPublic.ReadData[2 * (i + 1) + 6, 6] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(hexText, hexLength - 1, 2))));
                                Module1_DataPublic.ReadData[2 * (i + 1) + 6, 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(hexText, 1, hexLength - 2))));
                            }
                    }

                    if (i + 1 > 15)
                    {
                        break;
                    }

                    checked
                    {
                        ++i;
                    }
                }
            }
            else
            {
                int j = 0;
                while (true)
                {
                    if (Operators.ConditionalCompareObjectEqual(DGV[2, j].Value, "加密", false) || Operators.ConditionalCompareObjectEqual(DGV[2, j].Value, "Encrypted", false))
                    {
                    }
                    else if (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, j].Value), 1, 1), "D", false) != 0 & Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, j].Value), 1, 1), "", false) != 0)
                        if (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, j].Value), 1, 1), "O", false) == 0)
                        {
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 6] = byte.MaxValue;
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 7] = byte.MaxValue;
                        }
                        else
                        {
                            var lowHexRaw = Module1_DataPublic.DEC_to_HEX(
                                checked((long)Math.Round(
                                    Conversion.Val(
                                        Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[2, j].Value, 10)), " ", "")
                                    )
                                ))
                            );
                            var lowHex = Strings.Replace(lowHexRaw, ",", "");
                            int num = Strings.Len(lowHex);
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 4] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(lowHex, num - 1, 2))));
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(lowHex, 1, num - 2))));
                            var highHexRaw = Module1_DataPublic.DEC_to_HEX(
                                checked((long)Math.Round(
                                    Conversion.Val(
                                        Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[4, j].Value, 10)), " ", "")
                                    )
                                ))
                            );
                            var highHex = Strings.Replace(highHexRaw, ",", "");
                            int num2 = Strings.Len(highHex);
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 6] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(highHex, num2 - 1, 2))));
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(highHex, 1, num2 - 2))));
                        }

                    if (j + 1 > 15)
                    {
                        break;
                    }

                    checked
                    {
                        ++j;
                    }
                }
            }
        }

        private void ComboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            int num = ComboBox14.SelectedIndex;
            if (num == 0)
            {
                Module1_DataPublic.ReadData[125, 10] = byte.MaxValue;
                return;
            }
            else
            {
                checked
                {
                    Module1_DataPublic.ReadData[125, 10] = (byte)Math.Round(Conversion.Val(ComboBox14.Text) - 1.0);
                }
            }
        }

        private void ComboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1_DataPublic.ReadData[125, 6] = checked((byte)ComboBox10.SelectedIndex);
        }

        private void ComboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1_DataPublic.ReadData[125, 9] = checked((byte)ComboBox9.SelectedIndex);
        }

        private void DGV_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ComboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1_DataPublic.ReadData[125, 4] = checked((byte)(Module1_DataPublic.ReadData[125, 4] & 127));
            Module1_DataPublic.ReadData[125, 4] = checked((byte)(Module1_DataPublic.ReadData[125, 4] | ComboBox15.SelectedIndex * 128));
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
        }

        private void CheckBox4_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Label9_Click(object sender, EventArgs e)
        {
        }

        private void Label12_Click(object sender, EventArgs e)
        {
        }

        private void ComboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1_DataPublic.ReadData[125, 4] = checked((byte)(Module1_DataPublic.ReadData[125, 4] & 239));
            Module1_DataPublic.ReadData[125, 4] = checked((byte)(Module1_DataPublic.ReadData[125, 4] | ComboBox16.SelectedIndex * 16));
        }

        private void ComboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void ComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1_DataPublic.ReadData[126, 5] = checked((byte)ComboBox11.SelectedIndex);
        }
    }
}
