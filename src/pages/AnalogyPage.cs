using BelleTec.comm;
using Sunny.UI;
using System;
using System.Linq;
using VkSerialDll;

namespace BelleTec.pages
{
    public partial class AnalogyPage : UIPage
    {
        /// <summary>
        /// Raised on the UI thread for every pack that answers a poll.
        /// </summary>
        public static event ParallelPage.ParallelDataDel AnologyEvent;

        private VkSerialProtocolV52 protocol;

        public AnalogyPage()
        {
            InitializeComponent();
        }

        private void buttonConnect_Click(object sender, EventArgs e)
        {
            protocol = new VkSerialProtocolV52(textBoxPort.Text);
            timer1.Start();
        }

        /// <summary>
        /// Polls addresses 1 to 15 once; each answer is shown and logged.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            for (int addr = 1; addr <= 15; addr++)
            {
                VkSerialProtocolV52.ReadAnalogValuesResponsV52 response = protocol.ReadAnalogValues(addr);
                if (response == null) continue;
                AnologyEvent?.Invoke(response);
                VKDatabase.fillRealTimeTable(RealTimeRow(response));
            }
        }

        /// <summary>
        /// One row in RealTimeDataTable's column order. Values are shown as ParallelPage shows
        /// them; a missing sensor or cell stays null, which is stored as "".
        /// </summary>
        private static string[] RealTimeRow(VkSerialProtocolV52.ReadAnalogValuesResponsV52 response)
        {
            string[] row = new string[35];
            string[] temps = response._tempSensorVal.Select(t => t.ToString()).Concat(new string[6]).ToArray();
            row[0] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            row[1] = response._addrRespon.ToString();
            row[2] = (response._voltage / 100.0).ToString();
            row[3] = (response._current / 100.0).ToString();
            row[4] = response._SOC.ToString();
            row[5] = response._SOH.ToString();
            row[6] = (response._remainCap / 100.0).ToString();
            row[7] = (response._fullcap / 100.0).ToString();
            row[8] = response._cellVols.DefaultIfEmpty().Min().ToString();
            row[9] = response._cellVols.DefaultIfEmpty().Max().ToString();
            row[10] = temps[4];
            row[11] = temps[5];
            Array.Copy(temps, 0, row, 12, 4);
            row[16] = StatusNames(response._statusBytes, VKStateBitStringMapV52.TYPESELECT_T.WARING);
            row[17] = StatusNames(response._statusBytes, VKStateBitStringMapV52.TYPESELECT_T.PROTECT, VKStateBitStringMapV52.TYPESELECT_T.ERROR);
            row[18] = response._balanceStatus.ToString("X4");
            Array.Copy(response._cellVols.Select(v => v.ToString()).ToArray(), 0, row, 19, Math.Min(16, response._cellVols.Length));
            return row;
        }

        /// <summary>
        /// The keys of the status table rows of the given types whose bit is active: set for SET
        /// rows, clear for CLEAR rows.
        /// </summary>
        private static string StatusNames(byte[] status, params VKStateBitStringMapV52.TYPESELECT_T[] types)
        {
            return string.Join(",", VKStateBitStringMapV52.vKStateBitAndStringUnits
                .Where(u => types.Contains(u.Type)
                    && ((status[u.ByteOffset] & (int)u.Mask) != 0) == (u.SetOrClear == VKStateBitStringMapV52.ACTIVESELECT_T.SET))
                .Select(u => u.AccessName));
        }
    }
}
