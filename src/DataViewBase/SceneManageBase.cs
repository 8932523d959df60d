/*
 * Base of the scene managers: the form arrays, one slot per setting, the displayed online form and
 * the current display unit. DisplayScanForm opens the forms for a setting's selected view type.
 */
using ConstantsDll;
using System.ComponentModel;

namespace DataViewBase
{
    public class SceneManageBase : Component
    {
        public AcqDataBaseForm[] myAcqScanViewArray = new AcqDataBaseForm[ParaDocBase.SettingCount];
        public AcqDataBaseForm[] myDisplayAcqScanDetectionArray = new AcqDataBaseForm[ParaDocBase.SettingCount];
        public AcqDataBaseForm[] AcqScanFormArray = new AcqDataBaseForm[ParaDocBase.SettingCount];
        public AcqDataBaseForm myDisplayAcqScanForm;

        public EDistanceTimeUnit m_CurrentDisplayUnit { get; private set; }

        public void ChangeCurrentDisplayUnit(EDistanceTimeUnit myUnit)
        {
            m_CurrentDisplayUnit = myUnit;
        }

        protected virtual void DisplayAScanForm(int mySettingIndex, EDisplayType myEDisplayType)
        {
        }

        protected virtual void DisplayAcqScanForm(int mySettingIndex, EDisplayType myEDisplayType)
        {
        }

        public void DisplayScanForm(int settingIndex)
        {
            // The setting's selected view type decides which forms are built; each live form of
            // the view array that is not on screen yet is then shown.
            EDisplayType selectType = ParaDocBase.myDocSystem.Settings[settingIndex].m_ViewPara.m_SelectType;
            DisplayAScanForm(settingIndex, selectType);
            DisplayAcqScanForm(settingIndex, selectType);
            foreach (AcqDataBaseForm form in myAcqScanViewArray)
            {
                if (form != null && !form.IsDisposed && !form.Visible)
                    form.Show();
            }
        }
    }
}
