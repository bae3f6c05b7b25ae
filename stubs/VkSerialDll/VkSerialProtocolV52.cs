// Stand-in for the device's VkSerialDll protocol library and for the packs on the RS485 bus.
// No serial port is opened: the port name is the path of a text file, and each line of that
// file is what one pack answers, every field an integer:
// addr;voltage;current;SOC;SOH;remainCap;fullCap;cycles;T1,T2,...;V1,V2,...;S0,S1,...,S14;balance
// voltage, current and the capacities in hundredths, temperatures in °C (cell T1 to T4,
// environment, MOS), cell voltages in mV, S0 to S14 the status bytes, balance a bit mask of the
// balancing cells.
using System.IO;
using System.Linq;

namespace VkSerialDll
{
    public class VkSerialProtocolV52
    {
        private readonly string portName;

        public VkSerialProtocolV52(string portName)
        {
            this.portName = portName;
        }

        /// <summary>
        /// Reads the port file anew and returns the answer of the pack at addr, or null when no
        /// pack answers.
        /// </summary>
        public ReadAnalogValuesResponsV52 ReadAnalogValues(int addr)
        {
            if (!File.Exists(portName)) return null;
            foreach (string line in File.ReadAllLines(portName))
            {
                string[] f = line.Split(';');
                if (f.Length < 12 || int.Parse(f[0]) != addr) continue;
                return new ReadAnalogValuesResponsV52
                {
                    _addrRespon = addr,
                    _voltage = int.Parse(f[1]),
                    _current = int.Parse(f[2]),
                    _SOC = int.Parse(f[3]),
                    _SOH = int.Parse(f[4]),
                    _remainCap = int.Parse(f[5]),
                    _fullcap = int.Parse(f[6]),
                    _cycleNum = int.Parse(f[7]),
                    _tempSensorVal = Ints(f[8]),
                    _cellVols = Ints(f[9]),
                    _statusBytes = Ints(f[10]).Select(b => (byte)b).ToArray(),
                    _balanceStatus = int.Parse(f[11]),
                };
            }
            return null;
        }

        private static int[] Ints(string field)
        {
            return field.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        }

        public class ReadAnalogValuesResponsV52
        {
            public int _addrRespon, _voltage, _current, _SOC, _SOH, _remainCap, _fullcap, _cycleNum;
            public int[] _tempSensorVal, _cellVols;
            public byte[] _statusBytes;
            public int _balanceStatus;
        }
    }
}
