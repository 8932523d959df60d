/*
 * A-scan window that the analysis panels open for one setting; a plain form keeping its index.
 */
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    public class AScanForm : Form
    {
        public int m_SettingIndex;

        public AScanForm(int settingIndex)
        {
            m_SettingIndex = settingIndex;
            Text = "AScanForm";
        }
    }
}
