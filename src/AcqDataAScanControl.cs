/*
 * Wraps one A-scan/B-scan control and forwards view changes to it, reading grid, line colour and
 * background settings from the shared system documents. Unlike the form that hosts such a control,
 * these methods call straight through with no InvokeRequired check, so they must be called on the
 * UI thread. The setting index property notifies a callback only when its value actually changes.
 */
using ConstantsDll;
using DisplayTypeDll;
using System.Windows.Forms;
using DataViewBase;
using AnyCardX.CardInterface;
using AnyCardX;
using AnyCardX.CardHardware;

namespace AcqConfigViewControl
{
    public partial class AcqDataAScanControl : UserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region setting group
        public int m_SettingIndex
        {
            get
            {
                return mySettingIndex;
            }
            set
            {
                // Equal values are ignored and no callback fires; the new index is stored before
                // the callback runs, so the handler reads it.
                if (mySettingIndex != value)
                {
                    mySettingIndex = value;
                    if (m_ChangeCurrentSettingID != null) m_ChangeCurrentSettingID();
                }
            }
        }
        #endregion
        protected ParaDocBase m_ParaDocument { get; set; } = null;
        #region 设置全波显示
        public void ChangeAutoGainPercent()
        {
        }
        
        #endregion
        
        #region 改变视图参数
        public void ChangeViewPara(int mySelectGroup, EDisplayType mySelectedViewType)
        {
            // The group index and view type are passed through unchanged; the inner control
            // decides what they select.
            myAScanBScanControl.ChangeViewPara(mySelectGroup,mySelectedViewType);
        }
        #endregion

        #region 数据修改
        public void UpdateDataChange()
        {
            myAScanBScanControl.UpdateDataChange();
        }
        #endregion

        #region 更新显示单位
        public void ChangeViewUnit(EDistanceTimeUnit newUnit)
        {
            myAScanBScanControl.ChangeViewUnit(newUnit);
        }
        #endregion

        #region 界面数据更新
        public void UpdateDisplayGrid()
        {
            // Always reads system setting 0, not mySettingIndex.
            myAScanBScanControl.ShowDisplayGrind(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_IsShowDisplayGrid);
        }
        
        public void UpdateLinesColor()
        {
            // Reference colour first, then measure colour, both from system setting 0.
            myAScanBScanControl.SetReferenceLineColor(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_ReferenceLineParameter.m_LineColor);
            myAScanBScanControl.SetMeasureLineColor(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_MeasureLineParameter.m_LineColor);
        }
        
        public void UpdateBackColor()
        {
            // The colour ID comes from the system setting singleton and is converted by
            // ColorHelper.
            myAScanBScanControl.BackColor = ColorHelper.GetColor( CSystemSetting.GetInstance().m_ViewBackColorID);
        }

        public void UpdateMeasureLinePara()
		{
            myAScanBScanControl.ChangeMeasureLineDisplay(); 
		}

        public void UpdateReferenceLinePara()
        {
            myAScanBScanControl.ChangeReferenceLineDisplay(); 
        }

        #endregion

        public void AcqACParaScanForm_FormClosed()
        {
            // Detaches the inner view when the hosting form closes.
            myAScanBScanControl.RemoveView();
        }
    }
}
