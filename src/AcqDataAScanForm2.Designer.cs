namespace AcqConfigViewControl
{
    partial class AcqDataAScanForm2
    {
        private System.ComponentModel.IContainer components = null;
        internal AcqDataAScanControl myDetectionAScanControl;

        public AcqDataAScanForm2()
        {
            InitializeComponent();
            this.FormClosed += (sender, e) => myDetectionAScanControl.AcqACParaScanForm_FormClosed();
        }

        private void InitializeComponent()
        {
            this.myDetectionAScanControl = new AcqDataAScanControl();
            this.SuspendLayout();
            this.myDetectionAScanControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.myDetectionAScanControl);
            this.Text = "AcqDataAScanForm2";
            this.ResumeLayout(false);
        }
    }
}
