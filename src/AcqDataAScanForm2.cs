/*
 * Form that hosts one detection A-scan control and relays data, unit, grid, colour and line
 * updates to it. Only the data-change and unit-change overrides marshal onto the UI thread with
 * Invoke. The other update methods call the control directly, so they must already be running on
 * the UI thread.
 */
using ConstantsDll;
using System;
using System.Windows.Forms;
using DataViewBase;

namespace AcqConfigViewControl
{
    public partial class AcqDataAScanForm2 : AcqDataBaseForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 界面显示
        // 数据修改变更
        public override void UpdateFormDataChange()
        {
            // Invoke blocks until the UI thread finishes the refresh, so the caller can rely on it
            // being done when this returns.
            if (this.InvokeRequired)
                this.Invoke(new Action(() => { myDetectionAScanControl.UpdateDataChange(); }));
            else
                myDetectionAScanControl.UpdateDataChange();
        }

        public override void ChangeViewUnit(EDistanceTimeUnit newUnit)
        {
            if (this.InvokeRequired)
                this.Invoke(new Action(() => { myDetectionAScanControl.ChangeViewUnit(newUnit); }));
            else
                myDetectionAScanControl.ChangeViewUnit(newUnit);
        }
        // 界面数据更新
        public void UpdateDisplayGrid()
        {
            myDetectionAScanControl.UpdateDisplayGrid();
        }

        public void UpdateBackColor()
        {
            // The colour is set on the hosted control itself, with the ID taken from the system
            // setting singleton.
            myDetectionAScanControl.BackColor = ColorHelper.GetColor(CSystemSetting.GetInstance().m_ViewBackColorID);
        }

        public void UpdateReferenceLinePara()
        {
            myDetectionAScanControl.UpdateReferenceLinePara();
        }

        public void UpdateLinesColor()
        {
            myDetectionAScanControl.UpdateLinesColor();
        }

        public void UpdateAutoGainPercent()
        {
        }

        public void UpdateMeasureLinePara()
        {
            myDetectionAScanControl.UpdateMeasureLinePara();
        }
        #endregion
    }
}
