namespace AcqConfigViewControl
{
    partial class ScanSequenceSettingFrm
    {
        private System.ComponentModel.IContainer components = null;

        public ScanSequenceSettingFrm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Text = "ScanSequenceSettingFrm";
            this.ResumeLayout(false);
        }
    }
}
