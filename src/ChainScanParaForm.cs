/*
 * Form holding a list count and a row count as public fields; only its designer components are
 * released on dispose.
 */
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    public partial class ChainScanParaForm : Form
    {
        public int m_ListCount;
        public int m_RowCount;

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
