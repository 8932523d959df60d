namespace AcqConfigViewControl
{
    partial class ChainScanParaForm
    {
        private System.ComponentModel.IContainer components = null;

        public ChainScanParaForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Text = "ChainScanParaForm";
            this.ResumeLayout(false);
        }
    }
}
