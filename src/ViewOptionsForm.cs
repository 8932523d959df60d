/*
 * View options window opened by AcqSceneManage.DisplaySettingsForm; a plain form.
 */
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    public class ViewOptionsForm : Form
    {
        public ViewOptionsForm()
        {
            Text = "ViewOptionsForm";
        }
    }
}
