/*
 * Drives Form1 through its channel grid DGV and its setting combo boxes, then checks the bytes the
 * form writes into the static Module1_DataPublic.ReadData image. Every test class derives from
 * FormTest, which zeroes that image and builds a fresh form for each test. The image and
 * ReadBeginL are static and shared, so the assembly attribute below turns off parallel test runs.
 * Channel 1 keeps its frequencies in image row 7 and its tones and flags in row 8; later channels'
 * tone rows follow two apart (10, 12, 14), and rows 125 and 126 hold settings.
 */
using System;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Analog1.Tests
{
    // Each test drives a new form from a memory image as the program starts with it.
    public abstract class FormTest : IDisposable
    {
        protected readonly Form1 Form;

        /// <summary>
        /// xUnit builds a new instance per test, so this constructor runs before every test.
        /// </summary>
        protected FormTest()
        {
            // Zeroing comes before the form is built, so bytes written by an earlier test never
            // reach this form.
            Array.Clear(Module1_DataPublic.ReadData, 0, Module1_DataPublic.ReadData.Length);
            Form = new Form1();
        }

        public void Dispose() => Form.Dispose();

        /// <summary>
        /// Copies count bytes of one image row from column from onward; for example, Bytes(7, 4, 8)
        /// returns row 7, columns 4 to 11.
        /// </summary>
        protected static byte[] Bytes(int row, int from, int count)
        {
            var bytes = new byte[count];
            for (int i = 0; i < count; i++)
                bytes[i] = Module1_DataPublic.ReadData[row, from + i];
            return bytes;
        }

        // Channel 1 at 446.00625 MHz, as a user types it.
        protected void EnterChannel1() => Form.DGV[1, 0].Value = "446.00625";
    }

    public class StartTests : FormTest
    {
        [Fact]
        public void NewFormHoldsSixteenLockedChannels()
        {
            // Column 0 holds the channel number as an int, 1 to 16.
            Assert.Equal(16, Form.DGV.Rows.Count);
            for (int r = 0; r < 16; r++)
                Assert.Equal(r + 1, Form.DGV[0, r].Value);
            var ctc = (System.Windows.Forms.DataGridViewComboBoxColumn)Form.DGV.Columns["CTCDCS"];
            // 259 entries with OFF first, so OFF is the choice for no tone.
            Assert.Equal(259, ctc.Items.Count);
            Assert.Equal("OFF", ctc.Items[0]);
            // Columns 2 to 12 stay locked until an RX frequency is typed in column 1.
            for (int c = 2; c <= 12; c++)
                Assert.True(Form.DGV[c, 0].ReadOnly);
        }
    }

    public class FrequencyTests : FormTest
    {
        [Fact]
        public void EnteringAnRxFrequencyEncodesTheChannel()
        {
            EnterChannel1();
            // Bytes 4 to 7 hold the RX frequency and bytes 8 to 11 the TX frequency, so one RX
            // entry fills both halves alike.
            Assert.Equal(new byte[] { 0x25, 0x06, 0x60, 0x44, 0x25, 0x06, 0x60, 0x44 }, Bytes(7, 4, 8));
            // The TX cell receives the parsed double, not the typed string.
            Assert.Equal(446.00625, Form.DGV[3, 0].Value);
            Assert.Equal("OFF", Form.DGV[2, 0].Value);
            Assert.Equal("OFF", Form.DGV[4, 0].Value);
            Assert.Equal("No", Form.DGV[11, 0].Value);
            for (int c = 2; c <= 12; c++)
                Assert.False(Form.DGV[c, 0].ReadOnly);
            // ComboBox14 lists OFF plus the number of each channel that has a frequency.
            Assert.Equal(new object[] { "OFF", 1 }, Form.ComboBox14.Items.Cast<object>());
        }

        [Fact]
        public void EmptyingTheRxFrequencyBlanksTheChannel()
        {
            EnterChannel1();
            Form.DGV[1, 0].Value = "";
            for (int c = 2; c <= 12; c++)
            {
                Assert.Null(Form.DGV[c, 0].Value);
                Assert.True(Form.DGV[c, 0].ReadOnly);
            }
            // Blanking resets both of the channel's rows to 0xFF, not to zero.
            Assert.All(Bytes(7, 4, 8), b => Assert.Equal(0xFF, b));
            Assert.All(Bytes(8, 4, 8), b => Assert.Equal(0xFF, b));
        }

        [Fact]
        public void EmptyingTheRxFrequencyInTheGridBlanksTheChannel()
        {
            EnterChannel1();
            // The form is shown so the grid can host an editing control; this path commits the
            // edit through EndEdit rather than through Value.
            Form.Show();
            Form.DGV.CurrentCell = Form.DGV[1, 0];
            Form.DGV.BeginEdit(true);
            Form.DGV.EditingControl.Text = "";
            Form.DGV.EndEdit();
            Assert.Null(Form.DGV[2, 0].Value);
            Assert.All(Bytes(7, 4, 8), b => Assert.Equal(0xFF, b));
        }

        [Theory]
        [InlineData("500", 470.0, 0x47)]
        [InlineData("abc", 400.0, 0x40)]
        public void RxFrequencyIsClampedToTheBand(string typed, double kept, byte high)
        {
            // Above the band the value is clamped to RXFQMax, and text that is not a number falls
            // to RXFQMin.
            Form.DGV[1, 0].Value = typed;
            Assert.Equal(kept, Form.DGV[1, 0].Value);
            // The band edges are whole MHz, so only the last byte is nonzero: 0x47 for 470 and
            // 0x40 for 400.
            Assert.Equal(new byte[] { 0, 0, 0, high }, Bytes(7, 4, 4));
        }

        [Fact]
        public void ChangingTheTxFrequencyWritesItsBytesOnly()
        {
            EnterChannel1();
            Form.DGV[3, 0].Value = "446.1";
            // Only bytes 8 to 11 change, so the RX half keeps the channel 1 value.
            Assert.Equal(new byte[] { 0x25, 0x06, 0x60, 0x44, 0x00, 0x00, 0x61, 0x44 }, Bytes(7, 4, 8));
        }
    }

    public class ToneAndOptionTests : FormTest
    {
        [Theory]
        [InlineData("OFF", 0xFF, 0xFF)]
        [InlineData("67.0", 0x9E, 0x02)]
        [InlineData("D023N", 0x13, 0x80)]
        [InlineData("D023I", 0x13, 0xC0)]
        [InlineData("D754N", 0xEC, 0x81)]
        public void RxToneIsEncodedAndBecomesTheTxTone(string tone, byte low, byte high)
        {
            EnterChannel1();
            // Choosing D025N first makes the OFF case a real change away from the default OFF.
            Form.DGV[2, 0].Value = "D025N";
            Form.DGV[2, 0].Value = tone;
            Assert.Equal(tone, Form.DGV[4, 0].Value);
            // Bytes 4 and 5 hold the RX tone and bytes 6 and 7 the TX tone, low byte first; an
            // inverted DCS code differs from a normal one by 0x40 in its high byte, 0x80 against
            // 0xC0.
            Assert.Equal(new byte[] { low, high, low, high }, Bytes(8, 4, 4));
        }

        [Fact]
        public void TxToneIsEncodedAlone()
        {
            EnterChannel1();
            Form.DGV[2, 0].Value = "67.0";
            Form.DGV[4, 0].Value = "D754I";
            // The TX tone edit rewrites bytes 6 and 7 only.
            Assert.Equal(new byte[] { 0x9E, 0x02, 0xEC, 0xC1 }, Bytes(8, 4, 4));
        }

        [Theory]
        [InlineData(1, new byte[] { 0xED, 0x09, 0xED, 0x09 })]
        [InlineData(0, new byte[] { 0x9E, 0x02, 0x9E, 0x02 })]
        public void EncryptedChannelTakesTheEncryptionTableWhenEncryptionIsOn(int encryption, byte[] tones)
        {
            // The encryption setting is chosen before the channel exists, so the tone is encoded
            // once with the right table.
            Form.ComboBox13.SelectedIndex = encryption;
            EnterChannel1();
            Form.DGV[11, 0].Value = "Yes";
            Form.DGV[2, 0].Value = "67.0";
            Assert.Equal(tones, Bytes(8, 4, 4));
        }

        [Fact]
        public void EncryptedRxToneEditKeepsAFrequencyReadInBinaryForm()
        {
            // ReadBeginL is up only while the channel is marked encrypted, then it is lowered
            // before encryption is switched on.
            Module1_Read_Write.ReadBeginL = true;
            EnterChannel1();
            Form.DGV[11, 0].Value = "Yes";
            Module1_Read_Write.ReadBeginL = false;
            Form.ComboBox13.SelectedIndex = 1;
            var frequency = Bytes(7, 4, 4);
            Form.DGV[2, 0].Value = "67.0";
            // The later tone edit must leave the row 7 frequency bytes as they were.
            Assert.Equal(frequency, Bytes(7, 4, 4));
        }

        [Fact]
        public void ToneTablesPassDcsCodesAndReadOffBack()
        {
            // CTCTo passes a DCS code through unchanged, and CTCToR maps FFFF back to OFF.
            Assert.Equal("D023N", Module1_DataPublic.CTCTo("D023N"));
            Assert.Equal("OFF", Module1_DataPublic.CTCToR("FFFF"));
        }

        [Theory]
        [InlineData(5, 4)]
        [InlineData(6, 3)]
        [InlineData(7, 2)]
        [InlineData(8, 0)]
        [InlineData(9, 5)]
        [InlineData(10, 6)]
        [InlineData(11, 7)]
        public void OptionColumnSetsItsFlagBit(int column, int bit)
        {
            EnterChannel1();
            var items = ((System.Windows.Forms.DataGridViewComboBoxColumn)Form.DGV.Columns[column]).Items;
            // Items[0] clears the option and Items[1] sets it.
            Form.DGV[column, 0].Value = items[0];
            int before = Module1_DataPublic.ReadData[8, 8];
            Assert.Equal(0, before & (1 << bit));
            Form.DGV[column, 0].Value = items[1];
            // Each option column owns one bit of byte [8, 8] and leaves the other bits alone;
            // column 5, for example, ORs 0x10 into the byte.
            Assert.Equal(before | (1 << bit), Module1_DataPublic.ReadData[8, 8]);
        }
    }

    public class SettingTests : FormTest
    {
        [Fact]
        public void SettingComboBoxesWriteTheirBytes()
        {
            // The preset 0x41 shows that ComboBox15 and ComboBox16 change only their own bits.
            Module1_DataPublic.ReadData[125, 4] = 0x41;
            Form.ComboBox9.SelectedIndex = 1;
            Form.ComboBox10.SelectedIndex = 1;
            Form.ComboBox11.SelectedIndex = 1;
            Form.ComboBox15.SelectedIndex = 1;
            Form.ComboBox16.SelectedIndex = 1;
            Assert.Equal(1, Module1_DataPublic.ReadData[125, 9]);
            Assert.Equal(1, Module1_DataPublic.ReadData[125, 6]);
            Assert.Equal(1, Module1_DataPublic.ReadData[126, 5]);
            // ComboBox15 owns 0x80 and ComboBox16 owns 0x10 in byte [125, 4].
            Assert.Equal(0x41 | 0x80 | 0x10, Module1_DataPublic.ReadData[125, 4]);
            Form.ComboBox15.SelectedIndex = 0;
            Assert.Equal(0x41 | 0x10, Module1_DataPublic.ReadData[125, 4]);
        }

        [Fact]
        public void ChannelComboBoxWritesTheChosenChannel()
        {
            EnterChannel1();
            // Channel 2 stays blank, so the list is OFF, 1, 3, and the selection is made by value,
            // not by index.
            Form.DGV[1, 2].Value = "446.1";
            Form.ComboBox14.SelectedItem = 3;
            // The stored value is the zero-based channel index, 3 giving 2; OFF stores 0xFF.
            Assert.Equal(2, Module1_DataPublic.ReadData[125, 10]);
            Form.ComboBox14.SelectedIndex = 0;
            Assert.Equal(0xFF, Module1_DataPublic.ReadData[125, 10]);
        }

        [Fact]
        public void EncryptionSwitchReencodesTheTones()
        {
            EnterChannel1();
            Form.DGV[11, 0].Value = "Yes";
            Form.DGV[2, 0].Value = "67.0";
            // The switch re-encodes channels already marked encrypted, in both directions.
            Form.ComboBox13.SelectedIndex = 0;
            Assert.Equal(new byte[] { 0x9E, 0x02, 0x9E, 0x02 }, Bytes(8, 4, 4));
            Form.ComboBox13.SelectedIndex = 1;
            Assert.Equal(new byte[] { 0xED, 0x09, 0xED, 0x09 }, Bytes(8, 4, 4));
        }

        [Fact]
        public void EncryptionSwitchGoesPastBlankAndOneSidedChannels()
        {
            // The encryption cell of blank channel 1 is set directly; the switch has to step over
            // that channel.
            Form.DGV[11, 0].Value = "是";
            Form.DGV[1, 1].Value = "446.1";
            Form.DGV[11, 1].Value = "Yes";
            Form.DGV[2, 1].Value = "67.0";
            Form.DGV[4, 1].Value = "D023N";
            Form.DGV[1, 2].Value = "446.2";
            Form.DGV[11, 2].Value = "Yes";
            Form.DGV[2, 2].Value = "67.0";
            Form.DGV[1, 3].Value = "446.3";
            Form.DGV[4, 3].Value = "67.0";
            Form.ComboBox13.SelectedIndex = 1;
            // Channel 3 is encrypted with 67.0 on both sides, so both tones take the encryption
            // table.
            Assert.Equal(new byte[] { 0xED, 0x09, 0xED, 0x09 }, Bytes(12, 4, 4));
            Form.DGV[11, 1].Value = "No";
            // Setting No and then Yes again re-encodes channel 2 under the current switch.
            Form.DGV[11, 1].Value = "Yes";
            // Channel 2's DCS TX tone D023N keeps its bytes; only the CTCSS RX tone changes table.
            Assert.Equal(new byte[] { 0xED, 0x09, 0x13, 0x80 }, Bytes(10, 4, 4));
            Form.ComboBox13.SelectedIndex = 0;
            Assert.Equal(new byte[] { 0x9E, 0x02, 0x13, 0x80 }, Bytes(10, 4, 4));
            Assert.Equal(new byte[] { 0x9E, 0x02, 0x9E, 0x02 }, Bytes(12, 4, 4));
            // Channel 4 is not encrypted and has only a TX tone, so its RX bytes stay 0xFF.
            Assert.Equal(new byte[] { 0xFF, 0xFF, 0x9E, 0x02 }, Bytes(14, 4, 4));
        }
    }
}
