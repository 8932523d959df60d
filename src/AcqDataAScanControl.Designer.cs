using System;

namespace AcqConfigViewControl
{
    partial class AcqDataAScanControl
    {
        private System.ComponentModel.IContainer components = null;
        private int mySettingIndex;
        public Action m_ChangeCurrentSettingID { get; set; } = null;
        internal AScanBScanControl myAScanBScanControl;

        public AcqDataAScanControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.myAScanBScanControl = new AScanBScanControl();
            this.SuspendLayout();
            this.myAScanBScanControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.myAScanBScanControl);
            this.Size = new System.Drawing.Size(1000, 600);
            this.ResumeLayout(false);
        }
    }
}
