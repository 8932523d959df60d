/*
 * Pushes view settings from the shared parameter documents into the embedded A-scan/B-scan control
 * and the list of display controls. These cover grid visibility, reference and measure line
 * colours, background colour, line display state and the distance or time unit. Each public update
 * can be called from any thread: when InvokeRequired is true, the same work is marshalled onto the
 * UI thread with a blocking Invoke, otherwise it runs inline. In both paths nothing is touched
 * until the window handle exists, so an update that arrives before the handle is created or after
 * it is gone is dropped. Grid and line colours are read from system setting 0, whatever this
 * form's own setting index is.
 */
using AnyCardX;
using AnyCardX.CardInterface;
using AnyCardX.CardHardware;
using ConstantsDll;
using DataViewBase;
using DisplayTypeDll;
using System;
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    public partial class AcqACParaScanForm : AcqDataBaseForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void ConnectionJoyStick()
        {
            if (CMotionInterface.GetInstance().IsJoyStickRunning())
                return;
            // Same early return as elsewhere when monitoring already runs; no speed callback is
            // passed here, so jog speed changes are not reported to this form.
            CMotionInterface.GetInstance().TryJoyStickMonitorRunning(mySettingIndex + 10, null);
        }

        #region 界面数据更新

        public void UpdateDisplayGrid()
        {
            // Invoke blocks the caller until the UI thread has run the lambda, so a worker thread
            // sees the change applied when this returns.
            if (this.InvokeRequired)
                this.Invoke(new Action(() =>
                {
                    // Checked inside the lambda as well, because the handle can be gone by the
                    // time the UI thread runs it.
                    if (this.IsHandleCreated == false)
                        return;
                    // The grid flag comes from system setting 0, not from mySettingIndex.
                    myAScanBScanControl.ShowDisplayGrind(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_IsShowDisplayGrid);
                }));
            else
            {
                if (this.IsHandleCreated == false)
                    return;
                myAScanBScanControl.ShowDisplayGrind(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_IsShowDisplayGrid);
            }
        }

        public void UpdateLinesColor()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() =>
                {
                    if (this.IsHandleCreated)
                    {
                        // The reference colour is set before the measure colour; both are read
                        // from setting 0 of the system document.
                        myAScanBScanControl.SetReferenceLineColor(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_ReferenceLineParameter.m_LineColor);
                        myAScanBScanControl.SetMeasureLineColor(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_MeasureLineParameter.m_LineColor);
                    }
                }));
            else
            {
                if (this.IsHandleCreated)
                {
                    myAScanBScanControl.SetReferenceLineColor(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_ReferenceLineParameter.m_LineColor);
                    myAScanBScanControl.SetMeasureLineColor(ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_MeasureLineParameter.m_LineColor);
                }
            }
        }

        public void UpdateAutoGainPercent()
        {
        }

        public void UpdateBackColor()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() =>
                {
                    if (this.IsHandleCreated)
                    {
                        // The background colour is a colour ID kept in the system setting
                        // singleton and turned into a Color by ColorHelper.
                        myAScanBScanControl.BackColor = ColorHelper.GetColor(CSystemSetting.GetInstance().m_ViewBackColorID);
                    }
                }));
            else
            {
                if (this.IsHandleCreated)
                {
                    myAScanBScanControl.BackColor = ColorHelper.GetColor(CSystemSetting.GetInstance().m_ViewBackColorID);
                }
            }
        }

        public void UpdateMeasureLinePara()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() =>
                {
                    if (this.IsHandleCreated)
                    {
                        // The embedded control reads the measure line state itself; this method
                        // only makes sure that happens on the UI thread once a handle exists.
                        myAScanBScanControl.ChangeMeasureLineDisplay();
                    }
                }));
            else
            {
                if (this.IsHandleCreated)
                {
                    myAScanBScanControl.ChangeMeasureLineDisplay();
                }
            }
        }

        public void UpdateReferenceLinePara()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() =>
                {
                    if (this.IsHandleCreated)
                    {
                        myAScanBScanControl.ChangeReferenceLineDisplay();
                    }
                }));
            else
            {
                if (this.IsHandleCreated)
                {
                    myAScanBScanControl.ChangeReferenceLineDisplay();
                }
            }
        }

        public override void UpdateFormDataChange()
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() =>
                {
                    if (this.IsHandleCreated == false)
                        return;

                    foreach (var dis in myDisplayControlArray)
                    {
                        // Each display control gets its data refreshed before its setting
                        // highlight colour is reapplied, so the colour is set against the updated
                        // data.
                        dis.UpdateDataChange();
                        dis.SetCurrentSettingColor();
                    }
                }));
            else
            {
                if (this.IsHandleCreated == false)
                    return;

                foreach (var dis in myDisplayControlArray)
                {
                    dis.UpdateDataChange();
                    dis.SetCurrentSettingColor();
                }
            }
        }

        public override void ChangeViewUnit(EDistanceTimeUnit newUnit)
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() =>
                {
                    if (this.IsHandleCreated == false)
                        return;

                    // Only the embedded A-scan/B-scan control is switched to the new unit here;
                    // the display control list is not touched.
                    myAScanBScanControl.ChangeViewUnit(newUnit);
                }));
            else
            {
                if (this.IsHandleCreated == false)
                    return;

                myAScanBScanControl.ChangeViewUnit(newUnit);
            }
        }
        #endregion
    }
}
