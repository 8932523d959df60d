/*
 * Holds a set of C-scan channel views together with an info panel and colour scale views, and
 * refreshes them together from the parameter documents. Changing the display type, or calling
 * UpdateDataChange, refreshes each non-null channel view, resizes the views, refreshes the info
 * panel and each colour scale, then reapplies the setting highlight. Closing removes every
 * non-null view and sets the view array to null.
 */
using ConstantsDll;
using DisplayTypeDll;
using System.Windows.Forms;
using DataViewBase;

namespace AcqConfigViewControl
{
    public partial class AcqDataCScanControl : UserControl, CDetectionCScanControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region AChannelGroup
        public int m_SettingIndex
        {
            get
            {
                return mySettingIndex;
            }
            set
            {
                if (mySettingIndex != value)
                {
                    mySettingIndex = value;
                    // Fires only after a real change, with the new index already stored.
                    if (m_ChangeCurrentSettingID != null) m_ChangeCurrentSettingID();
                }
            }
        }

        #endregion
        protected ParaDocBase m_ParaDocument { get; set; } = null;
        public EDisplayType m_EDisplayType
        {
            get
            {
                return myEDisplayType;
            }
            set
            {
                // A real change of type stores it, refreshes the views through SetScanType, then
                // notifies; setting the same type does nothing.
                if (myEDisplayType != value)
                {
                    myEDisplayType = value;
                    SetScanType();
                    if (m_ChangeCurrentDisplayType != null) m_ChangeCurrentDisplayType();
                }
            }
        }
        #region 设置显示参数
        public void SetScanType()
        {
            UpdateDataChange();
        }
        #endregion
        #region 数据修改
        public void UpdateDataChange()
        {
            foreach (CChannelCScanView scanView in myCScanViewArray)
            {
                // Null slots in the view array are skipped.
                if (scanView != null)
                {
                    scanView.UpdateDataChange();
                }
            }
            // Sizes are recomputed after every channel view has taken the new data and before the
            // info panel and colour scales update.
            UpdateScanViewSize();
            myInfoContentView.UpdateDataChange();

            for (int i = 0; i < myColorScaleView.Length; i++)
            {
                myColorScaleView[i].UpdateData();
            }

            SetCurrentSettingColor();
        }

        public void UpdateScanViewSize()
        {
            // The info panel keeps its height along the top, each colour scale takes a column of
            // ScaleWidth on the right, and the channel views share the rest in equal columns.
            int top = myInfoContentView.Height;
            int scaleLeft = Width - myColorScaleView.Length * ScaleWidth;
            myInfoContentView.SetBounds(0, 0, Width, top);
            for (int i = 0; i < myColorScaleView.Length; i++)
            {
                myColorScaleView[i].SetBounds(scaleLeft + i * ScaleWidth, top, ScaleWidth, Height - top);
            }
            int columnWidth = scaleLeft / myCScanViewArray.Length;
            for (int i = 0; i < myCScanViewArray.Length; i++)
            {
                if (myCScanViewArray[i] != null)
                {
                    myCScanViewArray[i].SetBounds(i * columnWidth, top, columnWidth, Height - top);
                }
            }
        }

        public void SetCurrentSettingColor()
        {
            foreach (CChannelCScanView scanView in myCScanViewArray)
            {
                if (scanView != null)
                {
                    scanView.SetCurrentSettingColor();
                }
            }
        }
        #endregion
        #region 设置编码器值
        public DisplayType GetDisplayType()
        {
            DisplayType myType = null;
            // Returns null when there are no channel views or the first slot is empty; otherwise the
            // first view's type stands for the whole control.
            if (myCScanViewArray.Length > 0 && myCScanViewArray[0] != null)
            {
                myType = myCScanViewArray[0].GetDisplayType();
            }
            return myType;
        }

        #endregion

        public void SimuCScanForm_FormClosed()
        {
            foreach (CChannelCScanView scanView in myCScanViewArray)
            {
                // Each view is removed before the array reference is cleared; null slots are skipped.
                if (scanView != null)
                {
                    scanView.RemoveView();
                }
            }
            myCScanViewArray = null;
        }

        public void UpdateMeasureLinePara()
        {
        }

        public void UpdateReferenceLinePara()
        {
        }
    }
}
