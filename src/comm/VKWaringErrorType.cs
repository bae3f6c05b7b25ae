/*
 * Maps numeric codes to string keys in one public static dictionary that is built when the class
 * is first used. The codes follow a visible pairing: 0x01 to 0x18 come as odd/even pairs whose
 * even entry ends in Rel, the codes from 0x21 to 0x30 each pair with a Rel entry 0x10 higher, and
 * 0x19 to 0x1C and 0x1F pair with 0x41 to 0x45. The field is writable and the dictionary mutable,
 * so any change made at run time is seen by every reader.
 */
using System;
using System.Collections.Generic;

namespace BelleTec.comm
{
    /// <summary>
    /// Being static, the class is reached only through its type name and never instantiated.
    /// </summary>
    public static class VKWaringErrorType
    {

        /// <summary>
        /// The collection initializer adds entries one by one, so a repeated key would throw during
        /// type initialization and make every later access to the class fail as well; listing order
        /// differs from numeric order but has no effect on lookups. Codes 0x20, 0x27, 0x28, 0x37
        /// and 0x38 are absent, and reading a missing code with the indexer throws
        /// KeyNotFoundException, so TryGetValue suits codes that may not be listed. Some values,
        /// such as resErrorEnumCellOverTemInChargeWarning, also appear as keys in
        /// VKStateBitStringMapV52.
        /// </summary>
        public static Dictionary<int, String> ErrorDictionary = new Dictionary<int, String>() { 



        { 0x00, "resNomal"},
        { 0x1F, "resErrorEnumInverse"},
        { 0x45, "resErrorEnumInverseRel"},
        { 0x01, "resErrorEnumCellOverVol"},
        { 0x02, "resErrorEnumCellOverVolRel"},
        { 0x03, "resErrorEnumCellUnderVol"},
        { 0x04, "resErrorEnumCellUnderVloRel"},
        { 0x05, "resErrorEnumPackOverVol"},
        { 0x06, "resErrorEnumPackOverVolRel"},
        { 0x07, "resErrorEnumPackUnderVol"},
        { 0x08, "resErrorEnumPackUnderVolRel"},
        { 0x09, "resErrorEnumCellOverTempInCharge"},
        { 0x0A, "resErrorEnumCellOverTempInChargeRel"},
        { 0x0B, "resErrorEnumCellUnderTempInCharge"},
        { 0x0C, "resErrorEnumCellUnderTempInChargeRel"},
        { 0x0D, "resErrorEnumCellOverTempInDischarge"},
        { 0x0E, "resErrorEnumCellOverTempInDischargeRel"},
        { 0x0F, "resErrorEnumCellUnderTempInDischarge"},
        { 0x10, "resErrorEnumCellUnderTempInDischargeRel"},
        { 0x11, "resErrorEnumEnvOverTemp"},
        { 0x12, "resErrorEnumEnvOverTempRel"},
        { 0x13, "resErrorEnumEnvUnderTemp"},
        { 0x14, "resErrorEnumEnvUnderTempRel"},
        { 0x15, "resErrorEnumFETOverTemp"},
        { 0x16, "resErrorEnumFETOverTempRel"},
        { 0x17, "resErrorEnumFETUnderTemp"},
        { 0x18, "resErrorEnumFETUnderTempRel"},
        { 0x19, "resErrorEnumChargeOverCurrent"},
        { 0x41, "resErrorEnumChargeOverCurrentRel"},
        { 0x1A, "resErrorEnumDisChargeOverCurrent1"},
        { 0x42, "resErrorEnumDisChargeOverCurrent1Rel"},
        { 0x1B, "resErrorEnumDisChargeOverCurrent2"},
        { 0x43, "resErrorEnumDisChargeOverCurrent2Rel"},
        { 0x1C, "resErrorEnumShort"},
        { 0x44, "resErrorEnumShortRel"},
        { 0x1D, "resErrorEnumChargeMosDamage"},
        { 0x1E, "resErrorEnumDischargeMosDamage"},
        { 0x21, "resErrorEnumCellOverVolWaring"},
        { 0x31, "resErrorEnumCellOverVolWaringRel"},
        { 0x22, "resErrorEnumCellUnderVolWaring"},
        { 0x32, "resErrorEnumCellUnderVolWaringRel"},
        { 0x23, "resErrorEnumPackOverVolWaring"},
        { 0x33, "resErrorEnumPackOverVolWaringRel"},
        { 0x24, "resErrorEnumPackUnderVolWaring"},
        { 0x34, "resErrorEnumPackUnderVolWaringRel"},
        { 0x25, "resErrorEnumChargeOverCurrentWaring"},
        { 0x35, "resErrorEnumChargeOverCurrentWaringRel"},
        { 0x26, "resErrorEnumDischargeOverCurrentWaring"},
        { 0x36, "resErrorEnumDischargeOverCurrentWaringRel"},
        { 0x2D, "resErrorEnumCellOverTemInChargeWarning"},
        { 0x3D, "resErrorEnumCellOverTemInChargeWarningRel"},
        { 0x2E, "resErrorEnumCellUnderTemInChargeWarning"},
        { 0x3E, "resErrorEnumCellUnderTemInChargeWarningRel"},
        { 0x2F, "resErrorEnumCellOverTemInDischargeWarning"},
        { 0x3F, "resErrorEnumCellOverTemInDischargeWarningRel"},
        { 0x30, "resErrorEnumCellUnderTemInDischargeWarning"},
        { 0x40, "resErrorEnumCellUnderTemInDischargeWarningRel"},
        { 0x29, "resErrorEnumEnvOverTemWarning"},
        { 0x39, "resErrorEnumEnvOverTemWarningRel"},
        { 0x2A, "resErrorEnumEnvUnderTemWarning"},
        { 0x3A, "resErrorEnumEnvUnderTemWarningRel"},
        { 0x2B, "resErrorEnumFETOverTemWarning"},
        { 0x3B, "resErrorEnumFETOverTemWarningRel"},
        { 0x2C, "resErrorEnumFETUnderTemWarning"},
        { 0x3C, "resErrorEnumFETUnderTemWarningRel"},
        { 0x46, "resErrorEnumMTPDamage"},
        };
    }
}
