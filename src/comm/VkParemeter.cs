/*
 * Holds a device's configuration as an ordered table of numbered fields and converts it to and
 * from a flat big-endian byte array. Each field has a byte width, which is 1 or 2 in the default
 * layout. The default constructor builds the full layout of keys 1 to 105 with zero values, and
 * the byte-array constructor then fills that layout by walking the keys in order and taking each
 * field's width from the input. ToBytes walks the fields again to build the outgoing array, and
 * Clone makes a copy whose elements can be edited without touching the source.
 */
using System;
using System.Collections.Generic;


namespace BelleTec.comm
{
    public class VkParemeter : ICloneable
    {
        /// <summary>
        /// Keyed by field number. UpdateParemeterValues looks keys up from 1 upward by index, so
        /// the keys must run consecutively from 1 for it to work.
        /// </summary>
        public Dictionary<int, ParameterElement> paremeter = new Dictionary<int, ParameterElement>();
        /// <summary>
        /// Defines the field layout: each element's first argument is its width in bytes, and the
        /// order of the keys fixes where each value sits in the byte array. For example, keys 1 and
        /// 2 take one byte each, so key 3 starts at offset 2 and spans offsets 2 and 3.
        /// </summary>
        public VkParemeter()
        {
            paremeter.Add(1, new ParameterElement(1, "resPackRs485Address1_1", 0));
            paremeter.Add(2, new ParameterElement(1, "resCellsNum2_1", 0));
            paremeter.Add(3, new ParameterElement(2, "resChargeLimitedEnableThread3_2", 0));
            paremeter.Add(4, new ParameterElement(2, "resSampleRsense4_2", 0));
            paremeter.Add(5, new ParameterElement(2, "resSelfLost5_2", 0));
            paremeter.Add(6, new ParameterElement(1, "resBalanceMode6_1", 0));
            paremeter.Add(7, new ParameterElement(1, "resBalanceHTDisable7_1", 0));
            paremeter.Add(8, new ParameterElement(1, "rssBalanceLTDisable8_1", 0));
            paremeter.Add(9, new ParameterElement(2, "resBalanceStartVol9_2", 0));
            paremeter.Add(10, new ParameterElement(2, "resBalanceStartDiff10_2", 0));
            paremeter.Add(11, new ParameterElement(2, "resBalanceStopDiff11_2", 0));
            paremeter.Add(12, new ParameterElement(2, "resCellOVWaring12_2", 0));
            paremeter.Add(13, new ParameterElement(2, "resCellOVWarningRel13_2", 0));
            paremeter.Add(14, new ParameterElement(2, "resCellUVWarning14_2", 0));
            paremeter.Add(15, new ParameterElement(2, "resCellUVWaringRel15_2", 0));
            paremeter.Add(16, new ParameterElement(2, "resTotalOVWaring16_2", 0));
            paremeter.Add(17, new ParameterElement(2, "resTotalOVWaringRel17_2", 0));
            paremeter.Add(18, new ParameterElement(2, "resTotalUVWaring18_2", 0));
            paremeter.Add(19, new ParameterElement(2, "resTotalUVWaring19_2", 0));
            paremeter.Add(20, new ParameterElement(1, "resBatteryOTWaring20_1", 0));
            paremeter.Add(21, new ParameterElement(1, "resBatteryUTWaring21_1", 0));
            paremeter.Add(22, new ParameterElement(1, "resBatteryChargeOVWaring22_1", 0));
            paremeter.Add(23, new ParameterElement(1, "resBatteryChargeOVWaringRel23_1", 0));
            paremeter.Add(24, new ParameterElement(1, "resBatteryDiscOVWaring24_1", 0));
            paremeter.Add(25, new ParameterElement(1, "resBatteryDiscOVWaringRel25_1", 0));
            paremeter.Add(26, new ParameterElement(1, "resBatteryChargeUVWaring26_1", 0));
            paremeter.Add(27, new ParameterElement(1, "resBatteryChargeUVWaringRel27_1", 0));
            paremeter.Add(28, new ParameterElement(1, "resBatteryDiscUVWaring28_1", 0));
            paremeter.Add(29, new ParameterElement(1, "resBatteryDiscUVWaringRel29_1", 0));
            paremeter.Add(30, new ParameterElement(1, "resEnvOTWaring30_1", 0));
            paremeter.Add(31, new ParameterElement(1, "resEnvUTWaring31_1", 0));
            paremeter.Add(32, new ParameterElement(1, "resMOSOtWaring32_1", 0));
            paremeter.Add(33, new ParameterElement(1, "resMosUTWaring33_1", 0));
            paremeter.Add(34, new ParameterElement(2, "resDischargeCurrentWaring34_2", 0));
            paremeter.Add(35, new ParameterElement(2, "resDischargeCurrentWaringRel35_2", 0));
            paremeter.Add(36, new ParameterElement(2, "resChargeCurrentWaring36_2", 0));
            paremeter.Add(37, new ParameterElement(2, "resChargeCurrentWaringRel37_2", 0));
            paremeter.Add(38, new ParameterElement(2, "resVolDiffWaring38_2", 0));
            paremeter.Add(39, new ParameterElement(2, "resVolDiffWaringRel39_2", 0));
            paremeter.Add(40, new ParameterElement(2, "resVolDiffProtect40_2", 0));
            paremeter.Add(41, new ParameterElement(2, "resCellOVProtect41_2", 0));
            paremeter.Add(42, new ParameterElement(2, "resCellOVProtectDelay42_2", 0));
            paremeter.Add(43, new ParameterElement(2, "resCellOVProtectRel43_2", 0));
            paremeter.Add(44, new ParameterElement(2, "resCellUVProtect44_2", 0));
            paremeter.Add(45, new ParameterElement(2, "resCellUVProtectDelay45_2", 0));
            paremeter.Add(46, new ParameterElement(2, "resCellUVProtectRel46_2", 0));
            paremeter.Add(47, new ParameterElement(2, "resCellSleepV47_2", 0));
            paremeter.Add(48, new ParameterElement(2, "resCellSleepVDelay48_2", 0));
            paremeter.Add(49, new ParameterElement(2, "resTotalOVProtect49_2", 0));
            paremeter.Add(50, new ParameterElement(2, "resTotalOVProtectDelay50_2", 0));
            paremeter.Add(51, new ParameterElement(2, "resTotalOVProtectRel51_2", 0));
            paremeter.Add(52, new ParameterElement(2, "resTotalOVProtect52_2", 0));
            paremeter.Add(53, new ParameterElement(2, "resTotalOVProtectDelay53_2", 0));
            paremeter.Add(54, new ParameterElement(2, "resTotalOVProtectRel54_2", 0));
            paremeter.Add(55, new ParameterElement(1, "resChOTProtect55_1", 0));
            paremeter.Add(56, new ParameterElement(1, "resChOTProtectRel56_1", 0));
            paremeter.Add(57, new ParameterElement(1, "resChUTProtect57_1", 0));
            paremeter.Add(58, new ParameterElement(1, "resChUTProtectRel58_1", 0));
            paremeter.Add(59, new ParameterElement(1, "resdisChOTProtect59_1", 0));
            paremeter.Add(60, new ParameterElement(1, "resdisChOTProtectRel60_1", 0));
            paremeter.Add(61, new ParameterElement(1, "resdisChUTProtect61_1", 0));
            paremeter.Add(62, new ParameterElement(1, "resdisChUTProtectRel62_1", 0));
            paremeter.Add(63, new ParameterElement(1, "resEnvOTProtect63_1", 0));
            paremeter.Add(64, new ParameterElement(1, "resEnvOTProtectRel64_1", 0));
            paremeter.Add(65, new ParameterElement(1, "resEnvUTProtect65_1", 0));
            paremeter.Add(66, new ParameterElement(1, "resEnvUTProtectRel66_1", 0));
            paremeter.Add(67, new ParameterElement(1, "resMOSOTProtect67_1", 0));
            paremeter.Add(68, new ParameterElement(1, "resMOSOTProtectRel68_1", 0));
            paremeter.Add(69, new ParameterElement(1, "resMOVUTProtect69_1", 0));
            paremeter.Add(70, new ParameterElement(1, "resMOSUTProtectRel70_1", 0));
            paremeter.Add(71, new ParameterElement(2, "resChargeOverCurrentProtect71_2", 0));
            paremeter.Add(72, new ParameterElement(2, "resChargeOverCurrentProtectRel72_2", 0));
            paremeter.Add(73, new ParameterElement(2, "resChargeOverCurrentProtectDelay73_2", 0));
            paremeter.Add(74, new ParameterElement(2, "resChargeOverCurrentProtectReDelayl74_2", 0));
            paremeter.Add(75, new ParameterElement(2, "resChargeOILockTimes75_2", 0));
            paremeter.Add(76, new ParameterElement(2, "resChargeOILockTimesDelay76_2", 0));
            paremeter.Add(77, new ParameterElement(2, "resDisOI1Protect77_2", 0));
            paremeter.Add(78, new ParameterElement(2, "resDisOI1ProtectRel78_2", 0));
            paremeter.Add(79, new ParameterElement(2, "resDisOI1ProtectDelay79_2", 0));
            paremeter.Add(80, new ParameterElement(2, "resDisOI1ProtectReDelayl80_2", 0));
            paremeter.Add(81, new ParameterElement(2, "resDisOI1LockTimes81_2", 0));
            paremeter.Add(82, new ParameterElement(2, "resCDisOI1LockTimesDelay82_2", 0));
            paremeter.Add(83, new ParameterElement(2, "resDisOI2Protect83_2", 0));
            paremeter.Add(84, new ParameterElement(2, "resDisOI2ProtectDelay84_2", 0));
            paremeter.Add(85, new ParameterElement(2, "resDisOI2ProtectReDelayl85_2", 0));
            paremeter.Add(86, new ParameterElement(2, "resDisOI2LockTimes86_2", 0));
            paremeter.Add(87, new ParameterElement(2, "resCDisO21LockTimesDelay87_2", 0));
            paremeter.Add(88, new ParameterElement(1, "resShortProtect88_1", 0));
            paremeter.Add(89, new ParameterElement(2, "resPreChargeTime89_2", 0));
            paremeter.Add(90, new ParameterElement(2, "resShortProtectDelay90_2", 0));
            paremeter.Add(91, new ParameterElement(2, "resShortProtectReDelay91_2", 0));
            paremeter.Add(92, new ParameterElement(2, "resShortLockTime92_2", 0));
            paremeter.Add(93, new ParameterElement(2, "resShortLocktimeDelay93_2", 0));
            paremeter.Add(94, new ParameterElement(1, "resCoolStartT94_1", 0));
            paremeter.Add(95, new ParameterElement(1, "resCoolEndT95_1", 0));
            paremeter.Add(96, new ParameterElement(1, "resHeatStartT96_1", 0));
            paremeter.Add(97, new ParameterElement(1, "resHeatEndT97_1", 0));
            paremeter.Add(98, new ParameterElement(2, "resAutoSleep98_2", 0));
            paremeter.Add(99, new ParameterElement(2, "resAutoResume99_2", 0));
            paremeter.Add(100, new ParameterElement(1, "resRs486type100_1", 0));
            paremeter.Add(101, new ParameterElement(1, "resCantype101_1", 0));
            paremeter.Add(102, new ParameterElement(2, "rescontrol102_2", 0));
            paremeter.Add(103, new ParameterElement(2, "resWaringClose103_2", 0));
            paremeter.Add(104, new ParameterElement(2, "resProtectClose104_2", 0));
            paremeter.Add(105, new ParameterElement(1, "resRestoreSetting", 0));
        }
        /// <summary>
        /// Copies each element into a new ParameterElement, so later edits here leave the source
        /// elements unchanged, and writes each name to the console as it goes. The copy keeps
        /// whatever keys the source has, which matters for UpdateParemeterValues and Clone.
        /// </summary>
        public VkParemeter(Dictionary<int, ParameterElement> paremeter)
        {
            foreach (KeyValuePair<int, ParameterElement> Pms in paremeter)
            {
                Console.WriteLine(Pms.Value.Name);
                
                this.paremeter.Add(Pms.Key, new ParameterElement(Pms.Value.Size, Pms.Value.Name, Pms.Value.Value));
            }
        }
        /// <summary>
        /// Starts from the default layout and overwrites its values from Datain, which must be long
        /// enough for every field that is read.
        /// </summary>
        public VkParemeter(byte[] Datain) : this() 
        { 
            UpdateParemeterValues(Datain);
        }
        /// <summary>
        /// A key that is not present is ignored without error.
        /// </summary>
        internal void UpdateParemeterValue(int key,int Value)
        {
            if (paremeter.ContainsKey(key))
                paremeter[key].Value = Value;
        }
        /// <summary>
        /// Decodes Datain big-endian in key order starting at offset 0, so a field's offset is the
        /// sum of the widths before it. The loop stops at Count - 1, so with the default layout
        /// keys 1 to 104 are read and key 105 keeps its value. A too-short array throws
        /// IndexOutOfRangeException partway through, leaving the earlier fields already updated.
        /// </summary>
        internal void UpdateParemeterValues(byte[] Datain)
        {
            int indexIn = 0;
            // Key i is read through the indexer, so a missing key in 1 to Count - 1 throws
            // KeyNotFoundException. Widths other than 1, 2 or 4 are skipped without consuming any
            // input.
            for (int i = 1; i <= paremeter.Count - 1; i++)
            {
                if (paremeter[i].Size == 1)
                {
                    paremeter[i].Value = Datain[indexIn];
                    indexIn += 1;
                }
                else if (paremeter[i].Size == 2)
                {
                    // For example, bytes 0x01 and 0xF4 give (1 << 8) + 244 = 500.
                    paremeter[i].Value = (Datain[indexIn] << 8) + (Datain[indexIn + 1]);
                    indexIn += 2;
                }
                else if (paremeter[i].Size == 4)
                {
                    // A first byte of 0x80 or more sets the sign bit of the int, which gives a
                    // negative Value.
                    paremeter[i].Value = (Datain[indexIn] << 24) + (Datain[indexIn + 1] << 16) + (Datain[indexIn + 2] << 8) + (Datain[indexIn + 3]);
                    indexIn += 4;
                }

            }
        }
        // Implementing the Clone method
        public object Clone()
        {
            // Builds on a fresh default layout and copies value, name and size key by key. Every
            // key of this object must therefore exist in that layout, or the indexer throws;
            // default keys that this object lacks keep their zero values.
            VkParemeter clonedVkParemeter = new VkParemeter();

            // 深拷贝 Dictionary<int, ParameterElement> 的每个元素
            foreach (KeyValuePair<int, ParameterElement> Pms in paremeter)
            {
                clonedVkParemeter.paremeter[Pms.Key].Value = Pms.Value.Value;
                clonedVkParemeter.paremeter[Pms.Key].Name = Pms.Value.Name;
                clonedVkParemeter.paremeter[Pms.Key].Size = Pms.Value.Size;
            }

            return clonedVkParemeter;
        }
        /// <summary>
        /// Sizes the output as the sum of all the widths, then appends each element's bytes in the
        /// dictionary's enumeration order. Unlike UpdateParemeterValues, it includes every key, so
        /// the default layout's key 105 adds one byte more than the decoder reads.
        /// </summary>
        public byte[] ToBytes()
        {
            int size = 0, index = 0;
            byte[] vl;
            foreach (KeyValuePair<int, ParameterElement> Pms in paremeter)
                size += Pms.Value.Size;
            vl = new byte[size];
            foreach (KeyValuePair<int, ParameterElement> Pms in paremeter)
            {
                // Copies exactly Size bytes from the element's own array to the running offset.
                Array.Copy(Pms.Value.ToBytes(), 0, vl, index, Pms.Value.Size);
                index +=Pms.Value.Size;
            }
            return vl;
        }
        /// <summary>
        /// A single field: Name labels it, Size is its width in bytes, and Value is held as an int
        /// whatever the width.
        /// </summary>
        public class ParameterElement
        {

            public ParameterElement(int size, string name, int value)
            {
                Name = name;
                Size = size;
                Value = value;
            }
            public string Name { get; set; }
            public int Size { get; set; }
            public int Value { get; set; }
            /// <summary>
            /// Writes Value big-endian in Size bytes and keeps only the low bytes. For example,
            /// Size 2 with Value 0x1234 gives 0x12, 0x34, and Size 1 with Value 300 gives 300 &amp;
            /// 0xFF = 44. A Size of 0 or above 4 returns Size zero bytes.
            /// </summary>
            public byte[] ToBytes()
            {
                byte[] vl = new byte[Size];
                if (1 == Size)
                    vl[0] = ((byte)(Value & 0xFF));
                else if (2 == Size)
                {
                    vl[0] = ((byte)((Value >> 8) & 0xFF));
                    vl[1] = ((byte)(Value & 0xFF));
                }
                else if (3 == Size)
                {
                    vl[0] = ((byte)((Value >> 16) & 0xFF));
                    vl[1] = ((byte)((Value >> 8) & 0xFF));
                    vl[2] = ((byte)(Value & 0xFF));
                }
                else if (4 == Size)
                {
                    vl[0] = ((byte)((Value >> 24) & 0xFF));
                    vl[1] = ((byte)((Value >> 16) & 0xFF));
                    vl[2] = ((byte)((Value >> 8) & 0xFF));
                    vl[3] = ((byte)(Value & 0xFF));
                }
                return vl;
            }
        }
    }
}
