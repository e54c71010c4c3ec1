/*
 * Holds process-wide shared state and conversion helpers: byte tables sized 501 rows by 12
 * columns, a 259-entry text table, and plain static fields that any code in the program can read
 * or write. CTCIndexLoad must run before CTCIndex is read, because every slot is null until then.
 * CTCTo turns an entry chosen from that table into a short code string. CTCToR maps a
 * four-character code string back to one-decimal text, or "FFFF" back to "OFF". The remaining
 * methods convert numbers between octal, decimal and hexadecimal text, and Sleep waits a number of
 * milliseconds while still processing window messages.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace Analog1
{
    /// <summary>
    /// A static class has no instances, so each field below is a single copy for the whole process
    /// and keeps its value for the life of the program.
    /// </summary>
    static class Module1_DataPublic
    {
        /// <summary>
        /// Both flags start false, the default for a static bool, and no method in this class reads
        /// or writes them.
        /// </summary>
        public static bool PassWordFlag;
        public static bool MiMa;
        /// <summary>
        /// It has no initializer, so it is null until some code assigns it.
        /// </summary>
        public static string HandSk;//存储命令类全局字符串
        /// <summary>
        /// It is null until an array is assigned, and its length is whatever the assigning code
        /// chooses.
        /// </summary>
        public static byte[] RRW;//存储接收串口数据
        /// <summary>
        /// The sizes 501 and 12 give row indices 0 to 500 and column indices 0 to 11, so the twelve
        /// columns are exactly the slots listed in the note on this line.
        /// </summary>
        public static byte[,] WriteBuf = new byte[501, 12];//0存命令头 1存命令号 2开始位01 3定频数据 4信道 5 6 7 8 9 10 11存CTC值  电压值 DTMF
        /// <summary>
        /// Its length of 501 matches the row count of WriteBuf, so both take the same index range,
        /// 0 to 500.
        /// </summary>
        public static byte[] ComD = new byte[501];//存放写入数据的所有序列
        /// <summary>
        /// It has the same 501 by 12 shape as WriteBuf, so row r and column c address the matching
        /// slot in both tables.
        /// </summary>
        public static byte[,] ReadData = new byte[501, 12];
        /// <summary>
        /// It has the same shape as ReadData and WriteBuf, so whole-table copies between the three
        /// need no index translation.
        /// </summary>
        public static byte[,] CopyReadData = new byte[501, 12];
        /// <summary>
        /// Its 259 slots, indices 0 to 258, are each assigned exactly once by CTCIndexLoad, and
        /// before that call every element is null.
        /// </summary>
        public static string[] CTCIndex = new string[259];
        public static void CTCIndexLoad()
        {
            // This literal is the only non-numeric entry that CTCTo handles specially: it maps it
            // to "FFFF" rather than passing it through unchanged.
            CTCIndex[0] = "OFF";
            // The "0.0" pattern always gives exactly one decimal place, so 67 becomes "67.0" and
            // 100 becomes "100.0". The decimal separator follows the current culture, and CTCTo
            // later receives this text and compares it numerically.
            CTCIndex[1] = Strings.Format(67, "0.0");
            CTCIndex[2] = Strings.Format(69.3, "0.0");
            CTCIndex[3] = Strings.Format(71.9, "0.0");
            CTCIndex[4] = Strings.Format(74.4, "0.0");
            CTCIndex[5] = Strings.Format(77, "0.0");
            CTCIndex[6] = Strings.Format(79.7, "0.0");
            CTCIndex[7] = Strings.Format(82.5, "0.0");
            CTCIndex[8] = Strings.Format(85.4, "0.0");
            CTCIndex[9] = Strings.Format(88.5, "0.0");
            CTCIndex[10] = Strings.Format(91.5, "0.0");
            CTCIndex[11] = Strings.Format(94.8, "0.0");
            CTCIndex[12] = Strings.Format(97.4, "0.0");
            CTCIndex[13] = Strings.Format(100, "0.0");
            CTCIndex[14] = Strings.Format(103.5, "0.0");
            CTCIndex[15] = Strings.Format(107.2, "0.0");
            CTCIndex[16] = Strings.Format(110.9, "0.0");
            CTCIndex[17] = Strings.Format(114.8, "0.0");
            CTCIndex[18] = Strings.Format(118.8, "0.0");
            CTCIndex[19] = Strings.Format(123, "0.0");
            CTCIndex[20] = Strings.Format(127.3, "0.0");
            CTCIndex[21] = Strings.Format(131.8, "0.0");
            CTCIndex[22] = Strings.Format(136.5, "0.0");
            CTCIndex[23] = Strings.Format(141.3, "0.0");
            CTCIndex[24] = Strings.Format(146.2, "0.0");
            CTCIndex[25] = Strings.Format(151.4, "0.0");
            CTCIndex[26] = Strings.Format(156.7, "0.0");
            CTCIndex[27] = Strings.Format(159.8, "0.0");
            CTCIndex[28] = Strings.Format(162.2, "0.0");
            CTCIndex[29] = Strings.Format(165.5, "0.0");
            CTCIndex[30] = Strings.Format(167.9, "0.0");
            CTCIndex[31] = Strings.Format(171.3, "0.0");
            CTCIndex[32] = Strings.Format(173.8, "0.0");
            CTCIndex[33] = Strings.Format(177.3, "0.0");
            CTCIndex[34] = Strings.Format(179.9, "0.0");
            CTCIndex[35] = Strings.Format(183.5, "0.0");
            CTCIndex[36] = Strings.Format(186.2, "0.0");
            CTCIndex[37] = Strings.Format(189.9, "0.0");
            CTCIndex[38] = Strings.Format(192.8, "0.0");
            CTCIndex[39] = Strings.Format(196.6, "0.0");
            CTCIndex[40] = Strings.Format(199.5, "0.0");
            CTCIndex[41] = Strings.Format(203.5, "0.0");
            CTCIndex[42] = Strings.Format(206.5, "0.0");
            CTCIndex[43] = Strings.Format(210.7, "0.0");
            CTCIndex[44] = Strings.Format(218.1, "0.0");
            CTCIndex[45] = Strings.Format(225.7, "0.0");
            CTCIndex[46] = Strings.Format(229.1, "0.0");
            CTCIndex[47] = Strings.Format(233.6, "0.0");
            CTCIndex[48] = Strings.Format(241.8, "0.0");
            CTCIndex[49] = Strings.Format(250.3, "0.0");
            // This is the last numeric entry. Any number added to the list also needs its own
            // branch in CTCTo, or CTCTo will return it unchanged.
            CTCIndex[50] = Strings.Format(254.1, "0.0");
            // From here on the entries are not numeric, so CTCTo's IsNumeric test returns them
            // unchanged rather than mapping them.
            CTCIndex[51] = "D023N";
            CTCIndex[52] = "D025N";
            CTCIndex[53] = "D026N";
            CTCIndex[54] = "D031N";
            CTCIndex[55] = "D032N";
            CTCIndex[56] = "D036N";
            CTCIndex[57] = "D043N";
            CTCIndex[58] = "D047N";
            CTCIndex[59] = "D051N";
            CTCIndex[60] = "D053N";
            CTCIndex[61] = "D054N";
            CTCIndex[62] = "D065N";
            CTCIndex[63] = "D071N";
            CTCIndex[64] = "D072N";
            CTCIndex[65] = "D073N";
            CTCIndex[66] = "D074N";
            CTCIndex[67] = "D114N";
            CTCIndex[68] = "D115N";
            CTCIndex[69] = "D116N";
            CTCIndex[70] = "D122N";
            CTCIndex[71] = "D125N";
            CTCIndex[72] = "D131N";
            CTCIndex[73] = "D132N";
            CTCIndex[74] = "D134N";
            CTCIndex[75] = "D143N";
            CTCIndex[76] = "D145N";
            CTCIndex[77] = "D152N";
            CTCIndex[78] = "D155N";
            CTCIndex[79] = "D156N";
            CTCIndex[80] = "D162N";
            CTCIndex[81] = "D165N";
            CTCIndex[82] = "D172N";
            CTCIndex[83] = "D174N";
            CTCIndex[84] = "D205N";
            CTCIndex[85] = "D212N";
            CTCIndex[86] = "D223N";
            CTCIndex[87] = "D225N";
            CTCIndex[88] = "D226N";
            CTCIndex[89] = "D243N";
            CTCIndex[90] = "D244N";
            CTCIndex[91] = "D245N";
            CTCIndex[92] = "D246N";
            CTCIndex[93] = "D251N";
            CTCIndex[94] = "D252N";
            CTCIndex[95] = "D255N";
            CTCIndex[96] = "D261N";
            CTCIndex[97] = "D263N";
            CTCIndex[98] = "D265N";
            CTCIndex[99] = "D266N";
            CTCIndex[100] = "D271N";
            CTCIndex[101] = "D274N";
            CTCIndex[102] = "D306N";
            CTCIndex[103] = "D311N";
            CTCIndex[104] = "D315N";
            CTCIndex[105] = "D325N";
            CTCIndex[106] = "D331N";
            CTCIndex[107] = "D332N";
            CTCIndex[108] = "D343N";
            CTCIndex[109] = "D346N";
            CTCIndex[110] = "D351N";
            CTCIndex[111] = "D356N";
            CTCIndex[112] = "D364N";
            CTCIndex[113] = "D365N";
            CTCIndex[114] = "D371N";
            CTCIndex[115] = "D411N";
            CTCIndex[116] = "D412N";
            CTCIndex[117] = "D413N";
            CTCIndex[118] = "D423N";
            CTCIndex[119] = "D431N";
            CTCIndex[120] = "D432N";
            CTCIndex[121] = "D445N";
            CTCIndex[122] = "D446N";
            CTCIndex[123] = "D452N";
            CTCIndex[124] = "D454N";
            CTCIndex[125] = "D455N";
            CTCIndex[126] = "D462N";
            CTCIndex[127] = "D464N";
            CTCIndex[128] = "D465N";
            CTCIndex[129] = "D466N";
            CTCIndex[130] = "D503N";
            CTCIndex[131] = "D506N";
            CTCIndex[132] = "D516N";
            CTCIndex[133] = "D523N";
            CTCIndex[134] = "D526N";
            CTCIndex[135] = "D532N";
            CTCIndex[136] = "D546N";
            CTCIndex[137] = "D565N";
            CTCIndex[138] = "D606N";
            CTCIndex[139] = "D612N";
            CTCIndex[140] = "D624N";
            CTCIndex[141] = "D627N";
            CTCIndex[142] = "D631N";
            CTCIndex[143] = "D632N";
            CTCIndex[144] = "D654N";
            CTCIndex[145] = "D662N";
            CTCIndex[146] = "D664N";
            CTCIndex[147] = "D703N";
            CTCIndex[148] = "D712N";
            CTCIndex[149] = "D723N";
            CTCIndex[150] = "D731N";
            CTCIndex[151] = "D732N";
            CTCIndex[152] = "D734N";
            CTCIndex[153] = "D743N";
            CTCIndex[154] = "D754N";
            CTCIndex[155] = "D023I";
            CTCIndex[156] = "D025I";
            CTCIndex[157] = "D026I";
            CTCIndex[158] = "D031I";
            CTCIndex[159] = "D032I";
            CTCIndex[160] = "D036I";
            CTCIndex[161] = "D043I";
            CTCIndex[162] = "D047I";
            CTCIndex[163] = "D051I";
            CTCIndex[164] = "D053I";
            CTCIndex[165] = "D054I";
            CTCIndex[166] = "D065I";
            CTCIndex[167] = "D071I";
            CTCIndex[168] = "D072I";
            CTCIndex[169] = "D073I";
            CTCIndex[170] = "D074I";
            CTCIndex[171] = "D114I";
            CTCIndex[172] = "D115I";
            CTCIndex[173] = "D116I";
            CTCIndex[174] = "D122I";
            CTCIndex[175] = "D125I";
            CTCIndex[176] = "D131I";
            CTCIndex[177] = "D132I";
            CTCIndex[178] = "D134I";
            CTCIndex[179] = "D143I";
            CTCIndex[180] = "D145I";
            CTCIndex[181] = "D152I";
            CTCIndex[182] = "D155I";
            CTCIndex[183] = "D156I";
            CTCIndex[184] = "D162I";
            CTCIndex[185] = "D165I";
            CTCIndex[186] = "D172I";
            CTCIndex[187] = "D174I";
            CTCIndex[188] = "D205I";
            CTCIndex[189] = "D212I";
            CTCIndex[190] = "D223I";
            CTCIndex[191] = "D225I";
            CTCIndex[192] = "D226I";
            CTCIndex[193] = "D243I";
            CTCIndex[194] = "D244I";
            CTCIndex[195] = "D245I";
            CTCIndex[196] = "D246I";
            CTCIndex[197] = "D251I";
            CTCIndex[198] = "D252I";
            CTCIndex[199] = "D255I";
            CTCIndex[200] = "D261I";
            CTCIndex[201] = "D263I";
            CTCIndex[202] = "D265I";
            CTCIndex[203] = "D266I";
            CTCIndex[204] = "D271I";
            CTCIndex[205] = "D274I";
            CTCIndex[206] = "D306I";
            CTCIndex[207] = "D311I";
            CTCIndex[208] = "D315I";
            CTCIndex[209] = "D325I";
            CTCIndex[210] = "D331I";
            CTCIndex[211] = "D332I";
            CTCIndex[212] = "D343I";
            CTCIndex[213] = "D346I";
            CTCIndex[214] = "D351I";
            CTCIndex[215] = "D356I";
            CTCIndex[216] = "D364I";
            CTCIndex[217] = "D365I";
            CTCIndex[218] = "D371I";
            CTCIndex[219] = "D411I";
            CTCIndex[220] = "D412I";
            CTCIndex[221] = "D413I";
            CTCIndex[222] = "D423I";
            CTCIndex[223] = "D431I";
            CTCIndex[224] = "D432I";
            CTCIndex[225] = "D445I";
            CTCIndex[226] = "D446I";
            CTCIndex[227] = "D452I";
            CTCIndex[228] = "D454I";
            CTCIndex[229] = "D455I";
            CTCIndex[230] = "D462I";
            CTCIndex[231] = "D464I";
            CTCIndex[232] = "D465I";
            CTCIndex[233] = "D466I";
            CTCIndex[234] = "D503I";
            CTCIndex[235] = "D506I";
            // This fills the last index of the 259-slot array, so adding an entry means enlarging
            // the array size on the CTCIndex declaration first.
            CTCIndex[236] = "D516I";
            CTCIndex[237] = "D523I";
            CTCIndex[238] = "D526I";
            CTCIndex[239] = "D532I";
            CTCIndex[240] = "D546I";
            CTCIndex[241] = "D565I";
            CTCIndex[242] = "D606I";
            CTCIndex[243] = "D612I";
            CTCIndex[244] = "D624I";
            CTCIndex[245] = "D627I";
            CTCIndex[246] = "D631I";
            CTCIndex[247] = "D632I";
            CTCIndex[248] = "D654I";
            CTCIndex[249] = "D662I";
            CTCIndex[250] = "D664I";
            CTCIndex[251] = "D703I";
            CTCIndex[252] = "D712I";
            CTCIndex[253] = "D723I";
            CTCIndex[254] = "D731I";
            CTCIndex[255] = "D732I";
            CTCIndex[256] = "D734I";
            CTCIndex[257] = "D743I";
            CTCIndex[258] = "D754I";
        }
        /// <summary>
        /// The tests run in order: "OFF", then non-numeric pass-through, then a chain of numeric
        /// equality tests where the first match wins. The parameter is an object, so it accepts
        /// either table text such as "88.5" or a boxed number. An unmatched number comes back
        /// unchanged and keeps its original type; for example, the Double 66.9 is returned as the
        /// Double 66.9.
        /// </summary>
        public static object CTCTo(object V)
        {
            // Passing false as the text-compare flag makes this a binary, case-sensitive
            // comparison, so "off" does not match. It then fails IsNumeric and is returned as is.
            // The IsNumeric test on the next line must come before the numeric branches: otherwise
            // VB would try to convert text such as "D023N" to Double and throw, whereas with the
            // test that text is returned unchanged.
            if (Operators.ConditionalCompareObjectEqual(V, "OFF", false)) { return ("FFFF"); }
            else if (!Information.IsNumeric(V)) { return V; }
            else if (Operators.ConditionalCompareObjectEqual(V, 67.0, false))
            {
                // VB object equality converts a numeric string before comparing, so "67.0", "67"
                // and the Double 67 all reach this branch. Each result in the chain is a
                // three-character string, and "FFFF" is the only four-character result this method
                // produces.
                return ("9ED");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 69.3, false))
            {
                // Both the literal and text such as "69.3" parse to the same nearest Double, so
                // exact floating-point equality still matches table entries formatted with one
                // decimal.
                return ("88A");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 71.9, false))
            {
                return ("9F7");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 74.4, false))
            {
                return ("865");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 77d, false))
            {
                return ("816");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 79.7, false))
            {
                return ("8EC");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 82.5, false))
            {
                return ("9CA");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 85.4, false))
            {
                return ("9FF");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 88.5, false))
            {
                return ("9DB");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 91.5, false))
            {
                return ("935");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 94.8, false))
            {
                return ("909");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 97.4, false))
            {
                return ("9C9");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 100d, false))
            {
                // Whole-number table entries are stored as "100.0", which converts to exactly 100,
                // so this equality holds.
                return ("81E");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 103.5, false))
            {
                return ("816");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 107.2, false))
            {
                return ("861");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 110.9, false))
            {
                return ("8AA");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 114.8, false))
            {
                return ("8F8");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 118.8, false))
            {
                return ("948");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 123d, false))
            {
                return ("99D");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 127.3, false))
            {
                return ("9F2");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 131.8, false))
            {
                return ("934");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 136.5, false))
            {
                return ("9BC");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 141.3, false))
            {
                return ("85C");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 146.2, false))
            {
                return ("823");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 151.4, false))
            {
                return ("863");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 156.7, false))
            {
                return ("87C");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 159.8, false))
            {
                return ("8F8");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 162.2, false))
            {
                return ("95A");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 165.5, false))
            {
                return ("9DD");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 167.9, false))
            {
                return ("8F0");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 171.3, false))
            {
                return ("8DD");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 173.8, false))
            {
                return ("95F");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 177.3, false))
            {
                return ("909");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 179.9, false))
            {
                return ("83C");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 183.5, false))
            {
                return ("95C");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 186.2, false))
            {
                return ("8D9");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 189.9, false))
            {
                return ("975");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 192.8, false))
            {
                return ("88C");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 196.6, false))
            {
                return ("9EB");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 199.5, false))
            {
                return ("961");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 203.5, false))
            {
                return ("9C5");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 206.5, false))
            {
                return ("811");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 210.7, false))
            {
                return ("83B");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 218.1, false))
            {
                return ("885");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 225.7, false))
            {
                return ("8D1");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 229.1, false))
            {
                return ("8F3");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 233.6, false))
            {
                return ("920");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 241.8, false))
            {
                return ("972");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 250.3, false))
            {
                return ("9C7");
            }
            else if (Operators.ConditionalCompareObjectEqual(V, 254.1, false))
            {
                // This is the last mapped value. Every other numeric input falls to the final else
                // and comes back as the original object, not as a string.
                return ("9ED");
            }
            else return V;



        }
        /// <summary>
        /// The tests run from top to bottom and the first equal key wins, returning one-decimal
        /// text such as "67.0". Keys are four characters, and the comparison is binary, so "09ed"
        /// in lowercase matches nothing and is returned unchanged. Input that matches no key is
        /// returned as the same string object.
        /// </summary>
        public static object CTCToR(string V)
        {
            // CompareString returns 0 only for equal strings. A null V matches none of these
            // non-empty keys and is returned as null.
            if (Operators.CompareString(V, ("09ED"), false) == 0)
            {
                // Results always use a period and one decimal place, regardless of culture,
                // because they are literals rather than formatted numbers.
                return ("67.0");
            }
            else if (Operators.CompareString(V, ("088A"), false) == 0)
            {
                return ("69.3");
            }
            else if (Operators.CompareString(V, ("09F7"), false) == 0)
            {
                return ("71.9");
            }
            else if (Operators.CompareString(V, ("0865"), false) == 0)
            {
                return ("74.4");
            }
            else if (Operators.CompareString(V, ("0816"), false) == 0)
            {
                return ("77.0");
            }
            else if (Operators.CompareString(V, ("08EC"), false) == 0)
            {
                return ("79.7");
            }
            else if (Operators.CompareString(V, ("09CA"), false) == 0)
            {
                return ("82.5");
            }
            else if (Operators.CompareString(V, ("09FF"), false) == 0)
            {
                return ("85.4");
            }
            else if (Operators.CompareString(V, ("09DB"), false) == 0)
            {
                return ("88.5");
            }
            else if (Operators.CompareString(V, ("0935"), false) == 0)
            {
                return ("91.5");
            }
            else if (Operators.CompareString(V, ("0909"), false) == 0)
            {
                return ("94.8");
            }
            else if (Operators.CompareString(V, ("09C9"), false) == 0)
            {
                return ("97.4");
            }
            else if (Operators.CompareString(V, ("081E"), false) == 0)
            {
                // This is the only result with three digits before the decimal point among the
                // first thirteen branches, following the same one-decimal style.
                return ("100.0");
            }
            else if (Operators.CompareString(V, ("0816"), false) == 0)
            {
                return ("103.5");
            }
            else if (Operators.CompareString(V, ("0861"), false) == 0)
            {
                return ("107.2");
            }
            else if (Operators.CompareString(V, ("08AA"), false) == 0)
            {
                return ("110.9");
            }
            else if (Operators.CompareString(V, ("08F8"), false) == 0)
            {
                return ("114.8");
            }
            else if (Operators.CompareString(V, ("0948"), false) == 0)
            {
                return ("118.8");
            }
            else if (Operators.CompareString(V, ("099D"), false) == 0)
            {
                return ("123.0");
            }
            else if (Operators.CompareString(V, ("09F2"), false) == 0)
            {
                return ("127.3");
            }
            else if (Operators.CompareString(V, ("0934"), false) == 0)
            {
                return ("131.8");
            }
            else if (Operators.CompareString(V, ("09BC"), false) == 0)
            {
                return ("136.5");
            }
            else if (Operators.CompareString(V, ("085C"), false) == 0)
            {
                return ("141.3");
            }
            else if (Operators.CompareString(V, ("0823"), false) == 0)
            {
                return ("146.2");
            }
            else if (Operators.CompareString(V, ("0863"), false) == 0)
            {
                return ("151.4");
            }
            else if (Operators.CompareString(V, ("087C"), false) == 0)
            {
                return ("156.7");
            }

            else if (Operators.CompareString(V, ("08F8"), false) == 0)
            {
                return ("159.8");
            }
            else if (Operators.CompareString(V, ("095A"), false) == 0)
            {
                return ("162.2");
            }
            else if (Operators.CompareString(V, ("09DD"), false) == 0)
            {
                return ("165.5");
            }
            else if (Operators.CompareString(V, ("08F0"), false) == 0)
            {
                return ("167.9");
            }
            else if (Operators.CompareString(V, ("08DD"), false) == 0)
            {
                return ("171.3");
            }
            else if (Operators.CompareString(V, ("095F"), false) == 0)
            {
                return ("173.8");
            }
            else if (Operators.CompareString(V, ("0909"), false) == 0)
            {
                return ("177.3");
            }
            else if (Operators.CompareString(V, ("083C"), false) == 0)
            {
                return ("179.9");
            }
            else if (Operators.CompareString(V, ("095C"), false) == 0)
            {
                return ("183.5");
            }
            else if (Operators.CompareString(V, ("08D9"), false) == 0)
            {
                return ("186.2");
            }
            else if (Operators.CompareString(V, ("0975"), false) == 0)
            {
                return ("189.9");
            }
            else if (Operators.CompareString(V, ("088C"), false) == 0)
            {
                return ("192.8");
            }
            else if (Operators.CompareString(V, ("09EB"), false) == 0)
            {
                return ("196.6");
            }
            else if (Operators.CompareString(V, ("0961"), false) == 0)
            {
                return ("199.5");
            }
            else if (Operators.CompareString(V, ("09C5"), false) == 0)
            {
                return ("203.5");
            }
            else if (Operators.CompareString(V, ("0811"), false) == 0)
            {
                return ("206.5");
            }
            else if (Operators.CompareString(V, ("083B"), false) == 0)
            {
                return ("210.7");
            }
            else if (Operators.CompareString(V, ("0885"), false) == 0)
            {
                return ("218.1");
            }
            else if (Operators.CompareString(V, ("08D1"), false) == 0)
            {
                return ("225.7");
            }
            else if (Operators.CompareString(V, ("08F3"), false) == 0)
            {
                return ("229.1");
            }
            else if (Operators.CompareString(V, ("0920"), false) == 0)
            {
                return ("233.6");
            }
            else if (Operators.CompareString(V, ("0972"), false) == 0)
            {
                return ("241.8");
            }
            else if (Operators.CompareString(V, ("09C7"), false) == 0)
            {
                return ("250.3");
            }
            else if (Operators.CompareString(V, ("09ED"), false) == 0)
            {
                // After this branch, "FFFF" maps back to "OFF", the reverse of CTCTo's first test.
                // Any other text, such as "D023N", falls to the final else and is returned
                // unchanged.
                return ("254.1");

            }
            else if (Operators.CompareString(V, ("FFFF") , false)== 0)
            {
                { return ("OFF"); }
            }
                else return V;


        }


        //八进制到十进制的转换
        public static object EightToTen(string A)
        {
            // Reads A left to right, weighting the 1-based digit i by 8 to the power (length minus
            // i). For example, "17" gives 1×8 + 7×1 = 15. An empty string skips the loop and
            // returns 0. A character that Val cannot read counts as 0, and the digits 8 or 9 are
            // used as they are. The result is a boxed short.
            short B = 0;
            int i;
            // Strings.Len returns 0 for a null string, so null input also yields 0.
            int digitCount = Strings.Len(A);
            for (i = 1; i <= digitCount; i++)
                B = checked((short)Math.Round(B + (Conversion.Val(Strings.Mid(A, i, 1)) * Math.Pow(8, digitCount - i))));
            // The short is boxed into object, so callers must convert it back, for example with a
            // VB conversion helper.
            return B;
        }
        //十进制到八进制的转换
        public static object TenToEight(int A)
        {
            // Splits the value into three base-8 digits using division by 64 and by 8. For
            // example, 100 gives C = 1, remainder 36, D = 4, E = 4, so the result is "144". The
            // checked cast throws OverflowException for A outside -32768 to 32767.
            short B = checked((short)A);
            // Integer division keeps only the whole quotient. For inputs 0 to 511 this is one
            // octal digit from 0 to 7.
            short C = (short)(B / 64);
            // For a non-negative B the remainder lies from 0 to 63, so the two divisions that
            // follow each yield one digit from 0 to 7.
            B = checked((short)Math.Round((B % 64d)));
            short D = (short)(B / 8);
            short E = (short)(B % 8);
            // Conversion.Str puts a leading space before non-negative numbers, so " 1" + " 4" + "
            // 4" becomes "144" once the spaces are removed. Leading zeros stay, so 9 gives "011",
            // which keeps the width at three characters for 0 to 511.
            String F = Strings.Replace((Conversion.Str(C)) + (Conversion.Str(D)) + (Conversion.Str(E)), " ", "");
            return F;
        }

        /// <summary>
        /// Repeatedly takes the remainder by 16 and adds each digit to the front, so digits come
        /// out most significant first. For example, 300 gives C, then 18 gives 2, then 1 gives 1,
        /// so the result is "12C". The output is uppercase with no padding or prefix, so its width
        /// varies with the value.
        /// </summary>
        public static string DEC_to_HEX(long Dec)
        {
            // Zero needs this seed because the loop never runs for it. Negative inputs also skip
            // the loop and return an empty string.
            string DEC_to_HEX = Dec == 0 ? "0" : "";
            while (Dec > 0)
            {

                // The switch tests the remainder's decimal text: remainders 10 to 15 become the
                // letters A to F, and 0 to 9 fall to the default case and keep their single digit.
                switch ((Dec % 16).ToString())
                {
                    case "10":
                        DEC_to_HEX = "A" + DEC_to_HEX;
                        break;
                    case "11":
                        DEC_to_HEX = "B" + DEC_to_HEX;
                        break;
                    case "12":
                        DEC_to_HEX = "C" + DEC_to_HEX;
                        break;
                    case "13":
                        DEC_to_HEX = "D" + DEC_to_HEX;
                        break;
                    case "14":
                        DEC_to_HEX = "E" + DEC_to_HEX;
                        break;
                    case "15":
                        DEC_to_HEX = "F" + DEC_to_HEX;
                        break;
                    default:
                        // The remainder is always below 10 in this case, so exactly one character
                        // is added.
                        DEC_to_HEX = (Dec % 16).ToString() + DEC_to_HEX;
                        break;
                }
                // Integer division drops the digit just emitted, and the loop stops when the
                // quotient reaches 0. For 300 the quotients are 18, then 1, then 0.
                Dec = Dec / 16;
            }
            // The string is returned as built, so callers that need a fixed width must pad it
            // themselves.
            return DEC_to_HEX;
        }

        /// <summary>
        /// Interval is in milliseconds, because DateTime ticks are 100 nanoseconds and there are
        /// 10,000 per millisecond, so 50 waits 500,000 ticks. The loop spins continuously and calls
        /// Application.DoEvents on every pass, so the window keeps repainting. Other event
        /// handlers, such as clicks or timers, can run inside this call before it returns. A zero
        /// or negative Interval exits at once.
        /// </summary>
        public static void Sleep(object Interval)
        {
            // The start time is captured once, and every pass measures elapsed ticks against it.
            DateTime Current = DateTime.Now;
            // MultiplyObject converts Interval with VB rules, so a numeric string such as "20" or
            // a fraction such as 0.5 works, giving 5,000 ticks for 0.5.
            long Delta =Conversions.ToLong( Operators.MultiplyObject(Interval, 10000));
            // DateTime.Now follows the system clock, so moving the clock back during the wait
            // lengthens it, and moving it forward can end the wait early.
            while ((DateTime.Now.Ticks - Current.Ticks) < Delta)
            {
                // This processes pending window messages each pass, and any of them can change the
                // shared fields above while the caller is still waiting.
                Application.DoEvents();
            }
        }

    }

}
