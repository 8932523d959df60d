using DisplayTypeDll;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    partial class AScanBScanControl
    {
        private System.ComponentModel.IContainer components = null;
        private int mySettingIndex;
        public Action m_ChangeCurrentSettingID { get; set; } = null;
        internal CDisplayAreaView myDisplayAreaView;
        internal CDetectionAScanControl myDetectionAScanControl;
        internal CBoltonControl myBoltonControl;
        internal CAxisControl myAxisControl;
        internal PictureBox AScanPic, BScanUpperPic, BScanPic, BScanDownPic;
        internal Panel StatusPanel;

        public AScanBScanControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.myDisplayAreaView = new CDisplayAreaView();
            this.myDetectionAScanControl = new CDetectionAScanControl();
            this.myBoltonControl = new CBoltonControl();
            this.myAxisControl = new CAxisControl();
            this.AScanPic = new PictureBox();
            this.BScanUpperPic = new PictureBox();
            this.BScanPic = new PictureBox();
            this.BScanDownPic = new PictureBox();
            this.StatusPanel = new Panel();
            this.SuspendLayout();
            this.AScanPic.Bounds = new Rectangle(0, 0, 300, 600);
            this.AScanPic.Controls.Add(this.myDetectionAScanControl);
            this.BScanPic.Bounds = new Rectangle(0, 0, 700, 40);
            this.BScanUpperPic.Bounds = new Rectangle(300, 0, 700, 40);
            this.BScanUpperPic.Controls.AddRange(new Control[] { this.BScanPic, this.myBoltonControl });
            this.StatusPanel.Bounds = new Rectangle(0, 0, 700, 30);
            this.BScanDownPic.Bounds = new Rectangle(300, 570, 700, 30);
            this.BScanDownPic.Controls.AddRange(new Control[] { this.StatusPanel, this.myAxisControl });
            this.myAxisControl.Size = new Size(60, 20);
            this.Controls.AddRange(new Control[] { this.AScanPic, this.BScanUpperPic, this.myDisplayAreaView, this.BScanDownPic });
            this.Size = new Size(1000, 600);
            this.ResumeLayout(false);
        }
    }
}
