namespace DataViewBase
{
    partial class HardwareControl
    {
        private System.ComponentModel.IContainer components = null;
        private int mySettingIndex;
        internal bool isVelocityLarge;
        internal DisplayTypeDll.CWaveFormView myWaveFormView;

        public HardwareControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.myWaveFormView = new DisplayTypeDll.CWaveFormView();
            this.SuspendLayout();
            this.myWaveFormView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(this.myWaveFormView);
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
        }
    }
}
