/*
 * Shows a table of battery-pack readings, one column per pack address. The constructor builds
 * fixed row labels and units, then subscribes to the analog-values event raised through
 * AnalogyPage. Each response is written into the column chosen by its address, and the button
 * blanks every value column. The row indexes written by the constructor must match the offsets the
 * handler writes to.
 */
using Sunny.UI;
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VkSerialDll;

namespace BelleTec.pages
{
    public partial class ParallelPage : UIPage
    {
        public delegate void ParallelDataDel(VkSerialProtocolV52.ReadAnalogValuesResponsV52 response);

        /// <summary>
        /// InitializeComponent must run before the grid and group box are touched, because it
        /// creates them.
        /// </summary>
        public ParallelPage()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint, true);
            UpdateStyles();

            InitializeComponent();

            this.uiGroupBox1.RectColor = Color.Transparent;

            // DataGridView.DoubleBuffered is protected, so it can only be set through reflection
            // with NonPublic; this cuts flicker when many cells change per response.
            Type dgvType = this.dataGridView1.GetType();
            PropertyInfo pi = dgvType.GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(this.dataGridView1, true, null);

            // The handler is attached by type name, so any response raised through AnalogyPage
            // fills this page's grid.
            AnalogyPage.AnologyEvent += GetAnologyDataEvent;




            // Row layout shared with GetAnologyDataEvent: rows 0–6 are pack values, 7–8 are min
            // and max cell voltage, 9–14 are temperatures and 15 onward are cell voltages V01–V16.
            dataGridView1.Rows.Add(30);
            dataGridView1.Rows[0].Cells[0].Value = "Pack Voltage";
            dataGridView1.Rows[0].Cells[1].Value = "V";
            dataGridView1.Rows[1].Cells[0].Value = " Current";
            dataGridView1.Rows[1].Cells[1].Value = "A";
            dataGridView1.Rows[2].Cells[0].Value = " SOC";
            dataGridView1.Rows[2].Cells[1].Value = "%";
            dataGridView1.Rows[3].Cells[0].Value = " SOH";
            dataGridView1.Rows[3].Cells[1].Value = "%";
            dataGridView1.Rows[4].Cells[0].Value = " Remain Capacity";
            dataGridView1.Rows[4].Cells[1].Value = "Ah";
            dataGridView1.Rows[5].Cells[0].Value = " Full Capacity";
            dataGridView1.Rows[5].Cells[1].Value = "Ah";
            dataGridView1.Rows[6].Cells[0].Value = " Cycle Times";
            dataGridView1.Rows[6].Cells[1].Value = "";

            dataGridView1.Rows[7].Cells[0].Value = " MinV cell";
            dataGridView1.Rows[7].Cells[1].Value = "mV";
            dataGridView1.Rows[8].Cells[0].Value = " MaxV cell";
            dataGridView1.Rows[8].Cells[1].Value = "mV";

            // Names and units here are set in interleaved order. Rows 9–12 end up as CELL T1–T4,
            // 13 as Env T and 14 as MOS T, and every row from 9 to 14 gets ℃.
            dataGridView1.Rows[13].Cells[0].Value = " Env T";
            dataGridView1.Rows[9].Cells[1].Value = "℃";
            dataGridView1.Rows[14].Cells[0].Value = " MOS T";
            dataGridView1.Rows[10].Cells[1].Value = "℃";
            dataGridView1.Rows[9].Cells[0].Value = " CELL T1";
            dataGridView1.Rows[11].Cells[1].Value = "℃";

            dataGridView1.Rows[10].Cells[0].Value = " CELL T2";
            dataGridView1.Rows[12].Cells[1].Value = "℃";

            dataGridView1.Rows[11].Cells[0].Value = " CELL T3";
            dataGridView1.Rows[13].Cells[1].Value = "℃";
            dataGridView1.Rows[12].Cells[0].Value = " CELL T4";
            dataGridView1.Rows[14].Cells[1].Value = "℃";
            dataGridView1.Rows[15].Cells[0].Value = "V01";
            dataGridView1.Rows[15].Cells[1].Value = "mV";
            dataGridView1.Rows[16].Cells[0].Value = "V02";
            dataGridView1.Rows[16].Cells[1].Value = "mV";
            dataGridView1.Rows[17].Cells[0].Value = "V03";
            dataGridView1.Rows[17].Cells[1].Value = "mV";
            dataGridView1.Rows[18].Cells[0].Value = "V04";
            dataGridView1.Rows[18].Cells[1].Value = "mV";
            dataGridView1.Rows[19].Cells[0].Value = "V05";
            dataGridView1.Rows[19].Cells[1].Value = "mV";
            dataGridView1.Rows[20].Cells[0].Value = "V06";
            dataGridView1.Rows[20].Cells[1].Value = "mV";
            dataGridView1.Rows[21].Cells[0].Value = "V07";
            dataGridView1.Rows[21].Cells[1].Value = "mV";
            dataGridView1.Rows[22].Cells[0].Value = "V08";
            dataGridView1.Rows[22].Cells[1].Value = "mV";
            dataGridView1.Rows[23].Cells[0].Value = "V09";
            dataGridView1.Rows[23].Cells[1].Value = "mV";
            dataGridView1.Rows[24].Cells[0].Value = "V10";
            dataGridView1.Rows[24].Cells[1].Value = "mV";
            dataGridView1.Rows[25].Cells[0].Value = "V11";
            dataGridView1.Rows[25].Cells[1].Value = "mV";
            dataGridView1.Rows[26].Cells[0].Value = "V12";
            dataGridView1.Rows[26].Cells[1].Value = "mV";
            dataGridView1.Rows[27].Cells[0].Value = "V13";
            dataGridView1.Rows[27].Cells[1].Value = "mV";
            dataGridView1.Rows[28].Cells[0].Value = "V14";
            dataGridView1.Rows[28].Cells[1].Value = "mV";
            dataGridView1.Rows[29].Cells[0].Value = "V15";
            dataGridView1.Rows[29].Cells[1].Value = "mV";
            dataGridView1.Rows[30].Cells[0].Value = "V16";
            dataGridView1.Rows[30].Cells[1].Value = "mV";

            // Sizes the Name column to its longest label, since the designer makes it
            // non-resizable.
            this.dataGridView1.AutoResizeColumn(0, DataGridViewAutoSizeColumnMode.AllCells);

            // Even indexes shade columns 0, 2, 4, 6, 8 and 10, that is Name, No.01, No.03, No.05,
            // No.07 and No.09, so neighbouring columns alternate in color.
            for (int i = 0; i < this.dataGridView1.Columns.Count; i += 2)
                this.dataGridView1.Columns[i].DefaultCellStyle.BackColor = Color.DarkSeaGreen;
        }

        private void GetAnologyDataEvent(VkSerialProtocolV52.ReadAnalogValuesResponsV52 response)
        {
            // The address is shifted past the two label columns minus one: _addrRespon 1 gives
            // column 2 (No.01), and 10 gives column 11 (No.10).
            int addr = response._addrRespon + 1;

            // With 12 columns, any address of 11 or more is dropped without writing.
            if (addr > this.dataGridView1.Columns.Count - 1) return;


            // The seeds mean min starts high and max starts low. If there are no cells, or every
            // cell reads 5000 or more, row 7 keeps showing 5000.
            int cellVolMax = 0, cellVolMin = 5000;

            // Raw fields are in hundredths, e.g. _voltage 5230 shows as 52.3 and _current -150 as
            // -1.5.
            dataGridView1.Rows[0].Cells[addr].Value = (response._voltage / 100.0).ToString();
            dataGridView1.Rows[1].Cells[addr].Value = (response._current / 100.0).ToString();
            dataGridView1.Rows[2].Cells[addr].Value = response._SOC.ToString();
            dataGridView1.Rows[3].Cells[addr].Value = response._SOH.ToString();
            dataGridView1.Rows[4].Cells[addr].Value = (response._remainCap / 100.0).ToString();
            dataGridView1.Rows[5].Cells[addr].Value = (response._fullcap / 100.0).ToString();
            dataGridView1.Rows[6].Cells[addr].Value = response._cycleNum.ToString();


            // Sensor i goes to row 9 + i, so six sensors fill rows 9–14.
            for (int i = 0; i < response._tempSensorVal.Length; i++)
                dataGridView1.Rows[9 + i].Cells[addr].Value = response._tempSensorVal[i].ToString();

            // Cell i goes to row 15 + i. The same pass tracks the extremes for rows 7 and 8.
            for (int i = 0; i < response._cellVols.Length; i++)
            {
                dataGridView1.Rows[15 + i].Cells[addr].Value = response._cellVols[i].ToString();


                if (response._cellVols[i] > cellVolMax) cellVolMax = response._cellVols[i];
                if (response._cellVols[i] < cellVolMin) cellVolMin = response._cellVols[i];
            }

            // Min and max are written only after every cell has been seen.
            dataGridView1.Rows[7].Cells[addr].Value = cellVolMin.ToString();
            dataGridView1.Rows[8].Cells[addr].Value = cellVolMax.ToString();

        }

        /// <summary>
        /// Blanks all readings but keeps the labels. Cells hold an empty string afterwards, not
        /// null.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
            {
                // Starting at 2 skips the Name and Unit columns.
                for (int a = 2; a < dataGridView1.Rows[i].Cells.Count; a++)
                    dataGridView1.Rows[i].Cells[a].Value = "";
            }
        }
    }
}
