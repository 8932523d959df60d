using DisplayTypeDll;

namespace AcqConfigViewControl
{
    partial class AcqDataCScanForm2
    {
        private System.ComponentModel.IContainer components = null;
        internal CDetectionAScanControl[] c_Channel_Ascan;
        internal CDetectionCScanControl[] myDetectionCScanControl;
        internal CColorScaleControl[] myColorScaleControl;
        internal AcqDataCScanControl myAcqDataCScanControl;

        public AcqDataCScanForm2(int settingIndex)
        {
            mySettingIndex = settingIndex;
            InitializeComponent();
            myAcqDataCScanControl.m_SettingIndex = settingIndex;
            this.FormClosed += (sender, e) => myAcqDataCScanControl.SimuCScanForm_FormClosed();
        }

        private void InitializeComponent()
        {
            this.myAcqDataCScanControl = new AcqDataCScanControl();
            this.c_Channel_Ascan = new CDetectionAScanControl[] { new CDetectionAScanControl() };
            this.myDetectionCScanControl = new CDetectionCScanControl[] { this.myAcqDataCScanControl };
            this.myColorScaleControl = new CColorScaleControl[] { new CColorScaleControl() };
            this.SuspendLayout();
            this.c_Channel_Ascan[0].Bounds = new System.Drawing.Rectangle(0, 0, 300, 600);
            this.myAcqDataCScanControl.Bounds = new System.Drawing.Rectangle(300, 0, 660, 600);
            this.myColorScaleControl[0].Bounds = new System.Drawing.Rectangle(960, 0, 40, 600);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.c_Channel_Ascan[0], this.myAcqDataCScanControl, this.myColorScaleControl[0] });
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Text = "AcqDataCScanForm2";
            this.ResumeLayout(false);
        }
    }
}
