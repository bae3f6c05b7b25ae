/*
 * Declares a fixed table that pairs single bits in numbered status bytes with a resource key and a
 * severity class, plus the enums used to describe each bit. Each VKStateBitAndStringUnit records a
 * byte offset, a one-bit mask, a polarity, a key and a type, and the static list holds one unit
 * per mapped bit, ordered by offset and then by bit. The list is filled at type initialization, so
 * it can be read without creating an instance, and it is one public mutable list shared by every
 * reader.
 */
using System;
using System.Collections.Generic;

namespace BelleTec.comm
{
    public  class VKStateBitStringMapV52
    {
        /// <summary>
        /// Each member is a single-bit mask within one byte, from 1 (BIT0) to 128 (BIT7); for
        /// example BIT5 is 1&lt;&lt;5 = 32 = 0x20, so ANDing a byte of 0x24 with BIT5 gives 0x20
        /// and ANDing it with BIT3 gives 0. The largest value is 128, so every member fits in a
        /// byte.
        /// </summary>
        public enum BITSELECT_T{
            BIT0 = 1<< 0,
            BIT1 = 1<< 1,
            BIT2 = 1<< 2,
            BIT3 = 1<< 3,
            BIT4 = 1<< 4,
            BIT5 = 1<< 5,
            BIT6 = 1<< 6,
            BIT7 = 1<< 7,
        }
        /// <summary>
        /// Polarity of a table entry, numbered to match the 0 and 1 described on the SetOrClear
        /// field; every entry in the list below uses SET.
        /// </summary>
        public enum ACTIVESELECT_T {
            CLEAR =0,
            SET =1,
        }

        /// <summary>
        /// Severity class of each entry, numbered 0 to 3 in declaration order; the list uses all
        /// four values, with NORMAL on the status-style keys such as the charge, FET and heating
        /// entries.
        /// </summary>
        public enum TYPESELECT_T
        {
            NORMAL =0,
            WARING =1,
            PROTECT =2,
            ERROR =3,
        }
        /// <summary>
        /// One row of the map: it picks out a bit by byte position plus mask and carries the key
        /// and class that go with it. The fields are public and writable, so a row taken from the
        /// shared list can be changed in place by any holder.
        /// </summary>
        public class VKStateBitAndStringUnit {
            /// <summary>
            /// Being a byte, the offset can range from 0 to 255; the list uses 0 to 6, 13 and 14.
            /// </summary>
            public byte ByteOffset; // 偏移量
            /// <summary>
            /// Every row of the list holds exactly one BITSELECT_T member here, never a combination
            /// of bits.
            /// </summary>
            public BITSELECT_T Mask; //掩码
            public ACTIVESELECT_T SetOrClear; //0 取反后检测 1直接检测
            /// <summary>
            /// Keys repeat across rows: resCellVolAbove names both offset 0 BIT0 as WARING and
            /// offset 1 BIT0 as PROTECT, so only position and Type, not the key alone, tell rows
            /// apart.
            /// </summary>
            public String AccessName; // 资源文件key值
            public TYPESELECT_T Type; // 类型

            /// <summary>
            /// Copies the five arguments into the fields unchanged with no checks, so a null key or
            /// a mask cast from a value outside BITSELECT_T is stored as given.
            /// </summary>
            public VKStateBitAndStringUnit(byte byteOffset, BITSELECT_T mask, ACTIVESELECT_T setOrClear, String accessName, TYPESELECT_T type)
            {
                ByteOffset = byteOffset;
                Mask = mask;
                SetOrClear = setOrClear;                
                AccessName = accessName;
                Type = type;
            }
        }
        /// <summary>
        /// Does nothing; all data lives in static members, which are set up at type initialization
        /// whether or not an instance is made.
        /// </summary>
        public VKStateBitStringMapV52() { }
        /// <summary>
        /// Not every bit has a row: offsets 7 to 12 have none, offset 5 omits BIT3, BIT5 and BIT7,
        /// offset 6 has only BIT1, and offset 14 has only BIT2 to BIT4, so a bit without a row maps
        /// to no key. One key can sit under two offsets, as resCMOSError does at offset 4 BIT2 and
        /// offset 13 BIT1.
        /// </summary>
        public static List<VKStateBitAndStringUnit> vKStateBitAndStringUnits = new List<VKStateBitAndStringUnit>()
        {
            new VKStateBitAndStringUnit(0,BITSELECT_T.BIT0,ACTIVESELECT_T.SET,"resCellVolAbove",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(0,BITSELECT_T.BIT1,ACTIVESELECT_T.SET,"resCellVolUnder",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(0,BITSELECT_T.BIT2,ACTIVESELECT_T.SET,"resTotalVolAbove",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(0,BITSELECT_T.BIT3,ACTIVESELECT_T.SET,"resTotalVolUnder",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(0,BITSELECT_T.BIT4,ACTIVESELECT_T.SET,"resChargeOverCurrent",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(0,BITSELECT_T.BIT5,ACTIVESELECT_T.SET,"resDisChargeOverCurrent",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(0,BITSELECT_T.BIT6,ACTIVESELECT_T.SET,"resVolDifferent",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(0,BITSELECT_T.BIT7,ACTIVESELECT_T.SET,"resVolDifferent",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(1,BITSELECT_T.BIT0,ACTIVESELECT_T.SET,"resCellVolAbove",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(1,BITSELECT_T.BIT1,ACTIVESELECT_T.SET,"resCellVolUnder",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(1,BITSELECT_T.BIT2,ACTIVESELECT_T.SET,"resTotalVolAbove",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(1,BITSELECT_T.BIT3,ACTIVESELECT_T.SET,"resTotalVolUnder",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(1,BITSELECT_T.BIT4,ACTIVESELECT_T.SET,"resChargeOverCurrent",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(1,BITSELECT_T.BIT5,ACTIVESELECT_T.SET,"resDisChargeOverCurrent",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(1,BITSELECT_T.BIT6,ACTIVESELECT_T.SET,"resDisChargeOverCurrent2",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(1,BITSELECT_T.BIT7,ACTIVESELECT_T.SET,"resShortProtect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(2,BITSELECT_T.BIT0,ACTIVESELECT_T.SET,"resErrorEnumCellOverTemInChargeWarning",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(2,BITSELECT_T.BIT1,ACTIVESELECT_T.SET,"resErrorEnumCellUnderTemInChargeWarning",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(2,BITSELECT_T.BIT2,ACTIVESELECT_T.SET,"resErrorEnumCellOverTemInDischargeWarning",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(2,BITSELECT_T.BIT3,ACTIVESELECT_T.SET,"resErrorEnumCellUnderTemInDischargeWarning",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(2,BITSELECT_T.BIT4,ACTIVESELECT_T.SET,"resErrorEnumEnvOverTemWarning",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(2,BITSELECT_T.BIT5,ACTIVESELECT_T.SET,"resErrorEnumEnvUnderTemWarning",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(2,BITSELECT_T.BIT6,ACTIVESELECT_T.SET,"resErrorEnumFETOverTemWarning",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(2,BITSELECT_T.BIT7,ACTIVESELECT_T.SET,"resErrorEnumFETUnderTemWarning",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(3,BITSELECT_T.BIT0,ACTIVESELECT_T.SET,"resCellOverTempChargeProtect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(3,BITSELECT_T.BIT1,ACTIVESELECT_T.SET,"resresCellUnderTempchargeProtect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(3,BITSELECT_T.BIT2,ACTIVESELECT_T.SET,"resCellOverTempDisChargeProtect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(3,BITSELECT_T.BIT3,ACTIVESELECT_T.SET,"resCellUnderTempDischargeProtect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(3,BITSELECT_T.BIT4,ACTIVESELECT_T.SET,"resEnvOverTempProtect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(3,BITSELECT_T.BIT5,ACTIVESELECT_T.SET,"resEnvUnderTempPortect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(3,BITSELECT_T.BIT6,ACTIVESELECT_T.SET,"resMosOverTempProtect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(3,BITSELECT_T.BIT7,ACTIVESELECT_T.SET,"resMosUnderTempPortect",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(4,BITSELECT_T.BIT0,ACTIVESELECT_T.SET,"resInverseCharge",TYPESELECT_T.PROTECT),
            new VKStateBitAndStringUnit(4,BITSELECT_T.BIT1,ACTIVESELECT_T.SET,"resSOCLow",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(4,BITSELECT_T.BIT2,ACTIVESELECT_T.SET,"resCMOSError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(4,BITSELECT_T.BIT3,ACTIVESELECT_T.SET,"resDMOSError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(4,BITSELECT_T.BIT4,ACTIVESELECT_T.SET,"resCellAboveTemp",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(4,BITSELECT_T.BIT5,ACTIVESELECT_T.SET,"resCellUnderTemp",TYPESELECT_T.WARING),
            new VKStateBitAndStringUnit(4,BITSELECT_T.BIT6,ACTIVESELECT_T.SET,"resChargeStatus",TYPESELECT_T.NORMAL),
            new VKStateBitAndStringUnit(4,BITSELECT_T.BIT7,ACTIVESELECT_T.SET,"resDisChargeStatus",TYPESELECT_T.NORMAL),
            new VKStateBitAndStringUnit(5,BITSELECT_T.BIT0,ACTIVESELECT_T.SET,"resDFETStatus",TYPESELECT_T.NORMAL),
            new VKStateBitAndStringUnit(5,BITSELECT_T.BIT1,ACTIVESELECT_T.SET,"resCFETStatus",TYPESELECT_T.NORMAL),
            new VKStateBitAndStringUnit(5,BITSELECT_T.BIT2,ACTIVESELECT_T.SET,"resPreChargeStatus",TYPESELECT_T.NORMAL),
            new VKStateBitAndStringUnit(5,BITSELECT_T.BIT4,ACTIVESELECT_T.SET,"resFullChargeStatus",TYPESELECT_T.NORMAL),
            new VKStateBitAndStringUnit(5,BITSELECT_T.BIT6,ACTIVESELECT_T.SET,"resCurrentLimitedStatus",TYPESELECT_T.NORMAL),
            new VKStateBitAndStringUnit(6,BITSELECT_T.BIT1,ACTIVESELECT_T.SET,"resHeatingStatus",TYPESELECT_T.NORMAL),
            new VKStateBitAndStringUnit(13,BITSELECT_T.BIT0,ACTIVESELECT_T.SET,"resDMOSError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(13,BITSELECT_T.BIT1,ACTIVESELECT_T.SET,"resCMOSError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(13,BITSELECT_T.BIT2,ACTIVESELECT_T.SET,"resAFEError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(13,BITSELECT_T.BIT3,ACTIVESELECT_T.SET,"resRTCError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(13,BITSELECT_T.BIT4,ACTIVESELECT_T.SET,"resFlashError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(13,BITSELECT_T.BIT5,ACTIVESELECT_T.SET,"resEepromError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(14,BITSELECT_T.BIT2,ACTIVESELECT_T.SET,"resCellError",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(14,BITSELECT_T.BIT3,ACTIVESELECT_T.SET,"resTempSensor",TYPESELECT_T.ERROR),
            new VKStateBitAndStringUnit(14,BITSELECT_T.BIT4,ACTIVESELECT_T.SET,"resgSensorError",TYPESELECT_T.ERROR),
        };
    

    }
}
