namespace AcqConfigViewControl
{
    partial class HardwareConfigForm
    {
        private System.ComponentModel.IContainer components = null;
        internal DataViewBase.HardwareControl myHardwareControl;

        public HardwareConfigForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.myHardwareControl = new DataViewBase.HardwareControl();
            this.myHardwareControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.myHardwareControl);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Text = "HardwareConfigForm";
            this.ResumeLayout(false);
        }
    }
}
