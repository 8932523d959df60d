/*
 * Form whose only cleanup is releasing its designer components when disposing is true.
 */
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    public partial class DisplayHeadInfoForm : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
