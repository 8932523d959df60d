/*
 * Base of the data forms: the setting index the form shows, and the data refresh and unit change
 * that the scene manager sends to every form.
 */
using ConstantsDll;
using System.Windows.Forms;

namespace DataViewBase
{
    public class AcqDataBaseForm : Form
    {
        protected int mySettingIndex;

        public EDistanceTimeUnit m_ViewUnit { get; private set; }

        public virtual void UpdateFormDataChange()
        {
        }

        public virtual void ChangeViewUnit(EDistanceTimeUnit newUnit)
        {
            m_ViewUnit = newUnit;
        }
    }
}
