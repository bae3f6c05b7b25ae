namespace BelleTec
{
    partial class MainForm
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

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.analogyPage1 = new BelleTec.pages.AnalogyPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.parallelPage1 = new BelleTec.pages.ParallelPage();
            this.topPanel = new System.Windows.Forms.Panel();
            this.comboBoxLanguage = new System.Windows.Forms.ComboBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.topPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.analogyPage1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            // 
            // analogyPage1
            // 
            this.analogyPage1.Name = "analogyPage1";
            this.analogyPage1.Visible = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.parallelPage1);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            // 
            // parallelPage1
            // 
            this.parallelPage1.Name = "parallelPage1";
            this.parallelPage1.Visible = true;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.comboBoxLanguage);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1220, 32);
            this.topPanel.TabIndex = 1;
            // 
            // comboBoxLanguage
            // 
            this.comboBoxLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLanguage.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.comboBoxLanguage.Location = new System.Drawing.Point(6, 4);
            this.comboBoxLanguage.Name = "comboBoxLanguage";
            this.comboBoxLanguage.Size = new System.Drawing.Size(120, 24);
            this.comboBoxLanguage.TabIndex = 0;
            this.comboBoxLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxLanguage_SelectedIndexChanged);
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1220, 740);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.topPanel);
            this.Name = "MainForm";
            this.Text = "BelleTec BMS";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private BelleTec.pages.AnalogyPage analogyPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private BelleTec.pages.ParallelPage parallelPage1;
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.ComboBox comboBoxLanguage;
    }
}
