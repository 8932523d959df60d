using DisplayTypeDll;
using System.Drawing;
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    partial class AScanBScanAnalysisControl
    {
        private System.ComponentModel.IContainer components = null;
        private int mySettingIndex;
        private Color myMeasureLineColor, myReferenceLineColor;
        internal AScanForm SetAScanFrm;
        internal CDisplayAreaView myDisplayAreaView;
        internal CBoltonControl myBoltonControl;
        internal CAxisControl myAxisControl;
        internal CToggleButton rbHorMeasureRed, rbVerMeasureRed, rbHorRef2Red, rbVerRef2Red;
        internal PictureBox BkPicCscan, myBackPicControl;

        public AScanBScanAnalysisControl(int settingIndex)
        {
            mySettingIndex = settingIndex;
            InitializeComponent();
            AddAreaMouseDoubleClickEvent(AreaMouseDoubleClickEvent);
        }

        private void InitializeComponent()
        {
            this.myDisplayAreaView = new CDisplayAreaView();
            this.myBoltonControl = new CBoltonControl();
            this.myAxisControl = new CAxisControl();
            this.rbHorMeasureRed = new CToggleButton();
            this.rbVerMeasureRed = new CToggleButton();
            this.rbHorRef2Red = new CToggleButton();
            this.rbVerRef2Red = new CToggleButton();
            this.BkPicCscan = new PictureBox();
            this.myBackPicControl = new PictureBox();
            this.SuspendLayout();
            this.BkPicCscan.Bounds = new Rectangle(0, 0, 60, 600);
            this.myBackPicControl.Controls.Add(this.myDisplayAreaView);
            this.rbHorMeasureRed.Bounds = new Rectangle(0, 0, 24, 24);
            this.rbVerMeasureRed.Bounds = new Rectangle(0, 24, 24, 24);
            this.rbHorRef2Red.Bounds = new Rectangle(0, 48, 24, 24);
            this.rbVerRef2Red.Bounds = new Rectangle(0, 72, 24, 24);
            this.BkPicCscan.Controls.AddRange(new Control[] { this.rbHorMeasureRed, this.rbVerMeasureRed, this.rbHorRef2Red, this.rbVerRef2Red, this.myBoltonControl });
            this.Controls.AddRange(new Control[] { this.BkPicCscan, this.myBackPicControl, this.myAxisControl });
            this.Size = new Size(800, 600);
            this.ResumeLayout(false);
        }
    }
}
