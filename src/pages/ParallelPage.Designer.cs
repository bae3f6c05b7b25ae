namespace BelleTec.pages
{
    partial class ParallelPage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack04 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack05 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack06 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack07 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack08 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack09 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pack10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button1 = new System.Windows.Forms.Button();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.uiGroupBox1 = new Sunny.UI.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.ColumnHeadersHeight = 29;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.name,
            this.unit,
            this.No1,
            this.No2,
            this.Pack3,
            this.Pack04,
            this.Pack05,
            this.Pack06,
            this.Pack07,
            this.Pack08,
            this.Pack09,
            this.Pack10});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(1200, 620);
            this.dataGridView1.TabIndex = 0;
            // 
            // name
            // 
            this.name.Frozen = true;
            this.name.HeaderText = "Name";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.name.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // unit
            // 
            this.unit.Frozen = true;
            this.unit.HeaderText = "Unit";
            this.unit.Name = "unit";
            this.unit.ReadOnly = true;
            this.unit.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.unit.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // No1
            // 
            this.No1.HeaderText = "No.01";
            this.No1.Name = "No1";
            this.No1.ReadOnly = true;
            this.No1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.No1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // No2
            // 
            this.No2.HeaderText = "No.02";
            this.No2.Name = "No2";
            this.No2.ReadOnly = true;
            this.No2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.No2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pack3
            // 
            this.Pack3.HeaderText = "No.03";
            this.Pack3.Name = "Pack3";
            this.Pack3.ReadOnly = true;
            this.Pack3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pack04
            // 
            this.Pack04.HeaderText = "No.04";
            this.Pack04.Name = "Pack04";
            this.Pack04.ReadOnly = true;
            this.Pack04.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack04.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pack05
            // 
            this.Pack05.HeaderText = "No.05";
            this.Pack05.Name = "Pack05";
            this.Pack05.ReadOnly = true;
            this.Pack05.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack05.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pack06
            // 
            this.Pack06.HeaderText = "No.06";
            this.Pack06.Name = "Pack06";
            this.Pack06.ReadOnly = true;
            this.Pack06.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack06.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pack07
            // 
            this.Pack07.HeaderText = "No.07";
            this.Pack07.Name = "Pack07";
            this.Pack07.ReadOnly = true;
            this.Pack07.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack07.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pack08
            // 
            this.Pack08.HeaderText = "No.08";
            this.Pack08.Name = "Pack08";
            this.Pack08.ReadOnly = true;
            this.Pack08.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack08.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pack09
            // 
            this.Pack09.HeaderText = "No.09";
            this.Pack09.Name = "Pack09";
            this.Pack09.ReadOnly = true;
            this.Pack09.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack09.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pack10
            // 
            this.Pack10.HeaderText = "No.10";
            this.Pack10.Name = "Pack10";
            this.Pack10.ReadOnly = true;
            this.Pack10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Pack10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // button1
            // 
            this.button1.AccessibleName = "resClearData";
            this.button1.Location = new System.Drawing.Point(112, 17);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(155, 33);
            this.button1.TabIndex = 1;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.AutoScroll = true;
            this.mainPanel.Controls.Add(this.dataGridView1);
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(0, 0);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(1200, 620);
            this.mainPanel.TabIndex = 2;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button1);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.uiGroupBox1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 620);
            this.uiGroupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiGroupBox1.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Padding = new System.Windows.Forms.Padding(0, 32, 0, 0);
            this.uiGroupBox1.Size = new System.Drawing.Size(1200, 50);
            this.uiGroupBox1.TabIndex = 3;
            this.uiGroupBox1.Text = null;
            this.uiGroupBox1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.uiGroupBox1.ZoomScaleRect = new System.Drawing.Rectangle(0, 0, 0, 0);
            // 
            // ParallelPage
            // 
            this.AccessibleName = "";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1200, 670);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.uiGroupBox1);
            this.Name = "ParallelPage";
            this.Text = "resParallel";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.uiGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn name;
        private System.Windows.Forms.DataGridViewTextBoxColumn unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn No1;
        private System.Windows.Forms.DataGridViewTextBoxColumn No2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pack3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pack04;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pack05;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pack06;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pack07;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pack08;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pack09;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pack10;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel mainPanel;
        private Sunny.UI.UIGroupBox uiGroupBox1;
    }
}
