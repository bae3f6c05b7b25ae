using Sunny.UI;
using System;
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
        /// Polls addresses 1 to 15 once; each answer is shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            for (int addr = 1; addr <= 15; addr++)
            {
                VkSerialProtocolV52.ReadAnalogValuesResponsV52 response = protocol.ReadAnalogValues(addr);
                if (response == null) continue;
                AnologyEvent?.Invoke(response);
            }
        }
    }
}
