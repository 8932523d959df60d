/*
 * Motion configuration window opened by AcqSceneManage.DisplayMotionScanForm; a plain form.
 */
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    public class DisplayMotionCfgForm : Form
    {
        public DisplayMotionCfgForm()
        {
            Text = "DisplayMotionCfgForm";
        }
    }
}
