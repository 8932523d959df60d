using ConstantsDll;
using DisplayTypeDll;
using System;

namespace AcqConfigViewControl
{
    partial class AcqDataCScanControl
    {
        private const int ScaleWidth = 40;
        private System.ComponentModel.IContainer components = null;
        private int mySettingIndex;
        private EDisplayType myEDisplayType;
        public Action m_ChangeCurrentSettingID { get; set; } = null;
        public Action m_ChangeCurrentDisplayType { get; set; } = null;
        internal CChannelCScanView[] myCScanViewArray;
        internal CInfoContentView myInfoContentView;
        internal CColorScaleControl[] myColorScaleView;

        public AcqDataCScanControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.myCScanViewArray = new CChannelCScanView[] { new CChannelCScanView() };
            this.myInfoContentView = new CInfoContentView();
            this.myColorScaleView = new CColorScaleControl[] { new CColorScaleControl() };
            this.SuspendLayout();
            this.myInfoContentView.Height = 24;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myInfoContentView, this.myCScanViewArray[0], this.myColorScaleView[0] });
            this.Size = new System.Drawing.Size(660, 600);
            this.ResumeLayout(false);
        }
    }
}
