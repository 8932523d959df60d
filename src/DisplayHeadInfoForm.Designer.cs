namespace AcqConfigViewControl
{
    partial class DisplayHeadInfoForm
    {
        private System.ComponentModel.IContainer components = null;

        public DisplayHeadInfoForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Text = "DisplayHeadInfoForm";
            this.ResumeLayout(false);
        }
    }
}
