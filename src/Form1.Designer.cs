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
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components = null;

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.DGV = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CTCDCS = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ComboBox9 = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.ComboBox10 = new System.Windows.Forms.ComboBox();
            this.Label10 = new System.Windows.Forms.Label();
            this.ComboBox11 = new System.Windows.Forms.ComboBox();
            this.Label11 = new System.Windows.Forms.Label();
            this.ComboBox13 = new System.Windows.Forms.ComboBox();
            this.Label13 = new System.Windows.Forms.Label();
            this.ComboBox14 = new System.Windows.Forms.ComboBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.ComboBox15 = new System.Windows.Forms.ComboBox();
            this.Label15 = new System.Windows.Forms.Label();
            this.ComboBox16 = new System.Windows.Forms.ComboBox();
            this.Label16 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.CTCDCS,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11,
            this.Column12,
            this.Column13});
            this.DGV.Location = new System.Drawing.Point(12, 12);
            this.DGV.Name = "DGV";
            this.DGV.RowHeadersWidth = 30;
            this.DGV.Size = new System.Drawing.Size(1060, 440);
            this.DGV.TabIndex = 0;
            this.DGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellContentClick);
            this.DGV.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellLeave);
            this.DGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGV_CellValueChanged);
            this.DGV.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.DGV_DataError);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "CH";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 40;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "RX Freq";
            this.Column2.Name = "Column2";
            this.Column2.Width = 90;
            // 
            // CTCDCS
            // 
            this.CTCDCS.HeaderText = "RX CTC/DCS";
            this.CTCDCS.Name = "CTCDCS";
            this.CTCDCS.Width = 90;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "TX Freq";
            this.Column4.Name = "Column4";
            this.Column4.Width = 90;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "TX CTC/DCS";
            this.Column5.Name = "Column5";
            this.Column5.Width = 90;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column6";
            this.Column6.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.Column6.Name = "Column6";
            this.Column6.Width = 70;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Column7";
            this.Column7.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.Column7.Name = "Column7";
            this.Column7.Width = 70;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Column8";
            this.Column8.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.Column8.Name = "Column8";
            this.Column8.Width = 70;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Column9";
            this.Column9.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.Column9.Name = "Column9";
            this.Column9.Width = 70;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Column10";
            this.Column10.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.Column10.Name = "Column10";
            this.Column10.Width = 70;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "Column11";
            this.Column11.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.Column11.Name = "Column11";
            this.Column11.Width = 70;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "Encrypt";
            this.Column12.Items.AddRange(new object[] {
            "Yes",
            "No"});
            this.Column12.Name = "Column12";
            this.Column12.Width = 70;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "Column13";
            this.Column13.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.Column13.Name = "Column13";
            this.Column13.Width = 70;
            // 
            // Label9
            // 
            this.Label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label9.AutoSize = true;
            this.Label9.Location = new System.Drawing.Point(12, 466);
            this.Label9.Name = "Label9";
            this.Label9.TabIndex = 1;
            this.Label9.Text = "Label9";
            this.Label9.Click += new System.EventHandler(this.Label9_Click);
            // 
            // ComboBox9
            // 
            this.ComboBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox9.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.ComboBox9.Location = new System.Drawing.Point(12, 484);
            this.ComboBox9.Name = "ComboBox9";
            this.ComboBox9.Size = new System.Drawing.Size(130, 21);
            this.ComboBox9.TabIndex = 2;
            this.ComboBox9.SelectedIndexChanged += new System.EventHandler(this.ComboBox9_SelectedIndexChanged);
            // 
            // Label10
            // 
            this.Label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label10.AutoSize = true;
            this.Label10.Location = new System.Drawing.Point(162, 466);
            this.Label10.Name = "Label10";
            this.Label10.TabIndex = 3;
            this.Label10.Text = "Label10";
            // 
            // ComboBox10
            // 
            this.ComboBox10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox10.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.ComboBox10.Location = new System.Drawing.Point(162, 484);
            this.ComboBox10.Name = "ComboBox10";
            this.ComboBox10.Size = new System.Drawing.Size(130, 21);
            this.ComboBox10.TabIndex = 4;
            this.ComboBox10.SelectedIndexChanged += new System.EventHandler(this.ComboBox10_SelectedIndexChanged);
            // 
            // Label11
            // 
            this.Label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label11.AutoSize = true;
            this.Label11.Location = new System.Drawing.Point(312, 466);
            this.Label11.Name = "Label11";
            this.Label11.TabIndex = 5;
            this.Label11.Text = "Label11";
            // 
            // ComboBox11
            // 
            this.ComboBox11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBox11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox11.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.ComboBox11.Location = new System.Drawing.Point(312, 484);
            this.ComboBox11.Name = "ComboBox11";
            this.ComboBox11.Size = new System.Drawing.Size(130, 21);
            this.ComboBox11.TabIndex = 6;
            this.ComboBox11.SelectedIndexChanged += new System.EventHandler(this.ComboBox11_SelectedIndexChanged);
            // 
            // Label13
            // 
            this.Label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(462, 466);
            this.Label13.Name = "Label13";
            this.Label13.TabIndex = 7;
            this.Label13.Text = "Encryption";
            // 
            // ComboBox13
            // 
            this.ComboBox13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox13.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.ComboBox13.Location = new System.Drawing.Point(462, 484);
            this.ComboBox13.Name = "ComboBox13";
            this.ComboBox13.Size = new System.Drawing.Size(130, 21);
            this.ComboBox13.TabIndex = 8;
            this.ComboBox13.SelectedIndexChanged += new System.EventHandler(this.ComboBox13_SelectedIndexChanged);
            // 
            // Label14
            // 
            this.Label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label14.AutoSize = true;
            this.Label14.Location = new System.Drawing.Point(612, 466);
            this.Label14.Name = "Label14";
            this.Label14.TabIndex = 9;
            this.Label14.Text = "Channel";
            // 
            // ComboBox14
            // 
            this.ComboBox14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox14.Location = new System.Drawing.Point(612, 484);
            this.ComboBox14.Name = "ComboBox14";
            this.ComboBox14.Size = new System.Drawing.Size(130, 21);
            this.ComboBox14.TabIndex = 10;
            this.ComboBox14.SelectedIndexChanged += new System.EventHandler(this.ComboBox14_SelectedIndexChanged);
            // 
            // Label15
            // 
            this.Label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label15.AutoSize = true;
            this.Label15.Location = new System.Drawing.Point(762, 466);
            this.Label15.Name = "Label15";
            this.Label15.TabIndex = 11;
            this.Label15.Text = "Label15";
            // 
            // ComboBox15
            // 
            this.ComboBox15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox15.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.ComboBox15.Location = new System.Drawing.Point(762, 484);
            this.ComboBox15.Name = "ComboBox15";
            this.ComboBox15.Size = new System.Drawing.Size(130, 21);
            this.ComboBox15.TabIndex = 12;
            this.ComboBox15.SelectedIndexChanged += new System.EventHandler(this.ComboBox15_SelectedIndexChanged);
            // 
            // Label16
            // 
            this.Label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label16.AutoSize = true;
            this.Label16.Location = new System.Drawing.Point(912, 466);
            this.Label16.Name = "Label16";
            this.Label16.TabIndex = 13;
            this.Label16.Text = "Label16";
            // 
            // ComboBox16
            // 
            this.ComboBox16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ComboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox16.Items.AddRange(new object[] {
            "OFF",
            "ON"});
            this.ComboBox16.Location = new System.Drawing.Point(912, 484);
            this.ComboBox16.Name = "ComboBox16";
            this.ComboBox16.Size = new System.Drawing.Size(130, 21);
            this.ComboBox16.TabIndex = 14;
            this.ComboBox16.SelectedIndexChanged += new System.EventHandler(this.ComboBox16_SelectedIndexChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1084, 521);
            this.Controls.Add(this.ComboBox9);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.ComboBox10);
            this.Controls.Add(this.Label10);
            this.Controls.Add(this.ComboBox11);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.ComboBox13);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.ComboBox14);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.ComboBox15);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.ComboBox16);
            this.Controls.Add(this.Label16);
            this.Controls.Add(this.DGV);
            this.Name = "Form1";
            this.Text = "Analog1";
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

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
                        if ((Operators.ConditionalCompareObjectEqual(DGV[11, i].Value, "是", false) || Operators.ConditionalCompareObjectEqual(DGV[11, i].Value, "Yes", false)) && Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, i].Value), 1, 1), "", false) != 0)
                            if (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[2, i].Value), 1, 1), "D", false) != 0)
                            {
                                var hexText = Conversions.ToString(Module1_DataPublic.CTCTo(DGV[2, i].Value));
                                var hexLength = Strings.Len(hexText);
                                Module1_DataPublic.ReadData[2 * (i + 1) + 6, 4] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(hexText, hexLength - 1, 2))));
                                Module1_DataPublic.ReadData[2 * (i + 1) + 6, 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(hexText, 1, hexLength - 2))));
                                if (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, i].Value), 1, 1), "D", false) != 0)
                                {
                                    hexText = Conversions.ToString(Module1_DataPublic.CTCTo(DGV[4, i].Value));
                                    hexLength = Strings.Len(hexText);
                                    Module1_DataPublic.ReadData[2 * (i + 1) + 6, 6] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(hexText, hexLength - 1, 2))));
                                    Module1_DataPublic.ReadData[2 * (i + 1) + 6, 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(hexText, 1, hexLength - 2))));
                                }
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
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 4] = byte.MaxValue;
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 5] = byte.MaxValue;
                        }
                        else
                        {
                            var rxToneHexRaw = Module1_DataPublic.DEC_to_HEX(
                                checked((long)Math.Round(
                                    Conversion.Val(
                                        Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[2, j].Value, 10)), " ", "")
                                    )
                                ))
                            );
                            var rxToneHex = Strings.Replace(rxToneHexRaw, ",", "");
                            int rxToneHexLength = Strings.Len(rxToneHex);
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 4] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(rxToneHex, rxToneHexLength - 1, 2))));
                            Module1_DataPublic.ReadData[2 * (j + 1) + 6, 5] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(rxToneHex, 1, rxToneHexLength - 2))));
                            if (Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, j].Value), 1, 1), "D", false) != 0 & Operators.CompareString(Strings.Mid(Conversions.ToString(DGV[4, j].Value), 1, 1), "O", false) != 0)
                            {
                                var txToneHexRaw = Module1_DataPublic.DEC_to_HEX(
                                    checked((long)Math.Round(
                                        Conversion.Val(
                                            Strings.Replace(Conversion.Str(Operators.MultiplyObject(DGV[4, j].Value, 10)), " ", "")
                                        )
                                    ))
                                );
                                var txToneHex = Strings.Replace(txToneHexRaw, ",", "");
                                int txToneHexLength = Strings.Len(txToneHex);
                                Module1_DataPublic.ReadData[2 * (j + 1) + 6, 6] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(txToneHex, txToneHexLength - 1, 2))));
                                Module1_DataPublic.ReadData[2 * (j + 1) + 6, 7] = checked((byte)Math.Round(Conversion.Val("&H" + Strings.Mid(txToneHex, 1, txToneHexLength - 2))));
                            }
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

        private void ComboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                Data(checked((short)ComboBox13.SelectedIndex));
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }

        private void ComboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            Module1_DataPublic.ReadData[126, 5] = checked((byte)ComboBox11.SelectedIndex);
        }

        internal System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn CTCDCS;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column5;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column6;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column7;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column8;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column9;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column10;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column11;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column12;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column13;
        internal System.Windows.Forms.ComboBox ComboBox9;
        private System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.ComboBox ComboBox10;
        private System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.ComboBox ComboBox11;
        private System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.ComboBox ComboBox13;
        private System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.ComboBox ComboBox14;
        private System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.ComboBox ComboBox15;
        private System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.ComboBox ComboBox16;
        private System.Windows.Forms.Label Label16;
    }
}
