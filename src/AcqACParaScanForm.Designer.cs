using DataViewBase;
using System.Collections.Generic;

namespace AcqConfigViewControl
{
    partial class AcqACParaScanForm
    {
        private System.ComponentModel.IContainer components = null;
        internal AScanBScanControl myAScanBScanControl;
        internal List<IDisplayControl> myDisplayControlArray = new List<IDisplayControl>();

        public AcqACParaScanForm()
        {
            InitializeComponent();
            myDisplayControlArray.Add(myAScanBScanControl);
            myAScanBScanControl.SetControlLocationParameter(ClientSize.Width, ClientSize.Height, new System.Drawing.Point(0, 0));
        }

        private void InitializeComponent()
        {
            this.myAScanBScanControl = new AScanBScanControl();
            this.SuspendLayout();
            this.myAScanBScanControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.myAScanBScanControl);
            this.Text = "AcqACParaScanForm";
            this.ResumeLayout(false);
        }
    }
}
