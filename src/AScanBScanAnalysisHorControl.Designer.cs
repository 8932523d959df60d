using DisplayTypeDll;
using System.Drawing;
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    partial class AScanBScanAnalysisHorControl
    {
        private System.ComponentModel.IContainer components = null;
        private int mySettingIndex;
        private Color myMeasureLineColor, myReferenceLineColor;
        internal AScanForm SetAScanFrm;
        internal CDisplayAreaView myDisplayAreaView;
        internal CAxisControl myAxisControl;
        internal CToggleButton rbHorMeasureRed, rbVerMeasureRed, rbHorRef2Red, rbVerRef2Red, rbDac1;
        internal PictureBox BkPicCscan, myBackPicControl;

        public AScanBScanAnalysisHorControl(int settingIndex)
        {
            mySettingIndex = settingIndex;
            InitializeComponent();
            AddAreaMouseDoubleClickEvent((e, index) => AreaMouseDoubleClickEvent(e, (int)index));
        }

        private void InitializeComponent()
        {
            this.myDisplayAreaView = new CDisplayAreaView();
            this.myAxisControl = new CAxisControl();
            this.rbHorMeasureRed = new CToggleButton();
            this.rbVerMeasureRed = new CToggleButton();
            this.rbHorRef2Red = new CToggleButton();
            this.rbVerRef2Red = new CToggleButton();
            this.rbDac1 = new CToggleButton();
            this.BkPicCscan = new PictureBox();
            this.myBackPicControl = new PictureBox();
            this.SuspendLayout();
            this.BkPicCscan.Bounds = new Rectangle(0, 0, 60, 600);
            this.myBackPicControl.Controls.Add(this.myDisplayAreaView);
            this.rbHorMeasureRed.Size = new Size(24, 24);
            this.rbVerMeasureRed.Bounds = new Rectangle(0, 24, 24, 24);
            this.rbHorRef2Red.Bounds = new Rectangle(0, 48, 24, 24);
            this.rbVerRef2Red.Bounds = new Rectangle(0, 72, 24, 24);
            this.rbDac1.Bounds = new Rectangle(0, 96, 24, 24);
            this.BkPicCscan.Controls.AddRange(new Control[] { this.rbVerMeasureRed, this.rbHorRef2Red, this.rbVerRef2Red, this.rbDac1 });
            this.Controls.AddRange(new Control[] { this.BkPicCscan, this.myBackPicControl, this.rbHorMeasureRed, this.myAxisControl });
            this.Size = new Size(900, 600);
            this.ResumeLayout(false);
        }
    }
}
