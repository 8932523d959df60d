/*
 * Refreshes this form's A-scan controls, C-scan controls and colour scale controls when the shared
 * data changes. It also reports the display type of its first C-scan control. The refresh runs on
 * the UI thread, through a blocking Invoke when called from another thread, and keeps a fixed
 * order. Every A-scan control goes first, then every C-scan control, then every colour scale, with
 * null slots in each array skipped.
 */
using ConstantsDll;
using DisplayTypeDll;
using System.Drawing.Drawing2D;
using DataViewBase;
using System.Windows.Forms;
using System;

namespace AcqConfigViewControl
{
    public partial class AcqDataCScanForm2 : AcqDataBaseForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 界面更新
        public  override void UpdateFormDataChange()
        {
            // Invoke waits for the UI thread, so all three refresh passes are complete when this
            // method returns.
            if (this.InvokeRequired)
                this.Invoke(new Action(() =>
                {
                    // Null entries are skipped, so arrays with unfilled slots can still be
                    // refreshed.
                    foreach (CDetectionAScanControl ascan in c_Channel_Ascan)
                    {
                        if (ascan != null)
                        {
                            ascan.UpdateDataChange();
                        }
                    }
                    foreach (CDetectionCScanControl cscan in myDetectionCScanControl)
                    {
                        if (cscan != null)
                        {
                            cscan.UpdateDataChange();
                        }
                    }
                    // Colour scales update last, after the scan controls have taken the new data.
                    foreach (CColorScaleControl colorControl in myColorScaleControl)
                    {
                        if (colorControl != null)
                        {
                            colorControl.UpdateData();
                        }
                    }
                }));
            else
            {
                foreach (CDetectionAScanControl ascan in c_Channel_Ascan)
                {
                    if (ascan != null)
                    {
                        ascan.UpdateDataChange();
                    }
                }
                foreach (CDetectionCScanControl cscan in myDetectionCScanControl)
                {
                    if (cscan != null)
                    {
                        cscan.UpdateDataChange();
                    }
                }
                foreach (CColorScaleControl colorControl in myColorScaleControl)
                {
                    if (colorControl != null)
                    {
                        colorControl.UpdateData();
                    }
                }
            }
        }

        #region 启动定时器
        public DisplayType GetDisplayType()
        {
            DisplayType displayType = null;
            // Null when the C-scan control array is empty; otherwise the first control's type is
            // taken for the whole form.
            if (myDetectionCScanControl.Length > 0)
            {
                displayType = myDetectionCScanControl[0].GetDisplayType();
            }
            return displayType;
        }
        #endregion

        public void UpdateMeasureLinePara()
        {

        }

        public void UpdateReferenceLinePara()
        {

        }
        #endregion
    }
}
