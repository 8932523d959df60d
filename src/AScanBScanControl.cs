/*
 * Combined A-scan and B-scan panel built from a B-scan display area view, a detection A-scan
 * control, a bolt block control and an axis control. Data, unit and view parameter changes fan out
 * to several of these. Line colours and the A-scan line toggles go only to the A-scan control,
 * while the B-scan line toggles go only to the display area. Layout keeps the A-scan picture's
 * width at full height and gives the B-scan display area what is left after the upper and lower
 * bars.
 */
using ConstantsDll;
using DisplayTypeDll;
using System.Drawing;
using System.Windows.Forms;
using AnyCardX.CardInterface;
using AnyCardX.CardHardware;
using AnyCardX;
using DataViewBase;

namespace AcqConfigViewControl
{
    public partial class AScanBScanControl : UserControl, IDisplayControl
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
                // The callback fires only on a real change, after the new index is stored.
                if (mySettingIndex != value)
                {
                    mySettingIndex = value;
                    if (m_ChangeCurrentSettingID != null) m_ChangeCurrentSettingID();
                }
            }
        }
        #endregion

        #region 重置测量红线
        public void SetBScanMeasureLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            myDisplayAreaView.SetBScanMeasureLineDisplay(isHorVisible, isVerVisible);
        }
        #endregion

        #region 重置参考蓝线
        public void SetBScanReferenceLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            myDisplayAreaView.SetBScanReferenceLineDisplay(isHorVisible, isVerVisible);
        }
        #endregion
        #region 重置分析界面 BScan 测量红线
        public void SetAScanBScanMeasureLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            // Goes to the A-scan control, not the display area.
            myDetectionAScanControl.SetMeasureLineDisplay(isHorVisible, isVerVisible);
        }
        #endregion
        #region 重置分析界面 BScan 参考红线
        public void SetAScanBScanReferenceLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            myDetectionAScanControl.SetReferenceLineDisplay(isHorVisible, isVerVisible);
        }
        #endregion

        #region old 重置  A 测量石油

        public void SetDepthCheckMeasureLineDisplay(bool display)
        {
            // Only the horizontal line follows the argument; the vertical line is always switched
            // off.
            myDetectionAScanControl.SetMeasureLineDisplay(display, false);
        }
        #endregion
        #region old 重置  A 释疑
        public void SetDepthCheckReferenceLineDisplay(bool display)
        {
            // Same rule for the reference lines: horizontal follows the argument, vertical is
            // switched off.
            myDetectionAScanControl.SetReferenceLineDisplay(display, false);
        }

        #endregion
        #region 测量、释疑红蓝绿线
        public Color GetMeasureLineColor()
        {
            // Line colours are held by the A-scan control; these four methods only forward to it.
            return myDetectionAScanControl.GetMeasureLineColor();
        }
        public Color GetReferenceLineColor()
        {
            return myDetectionAScanControl.GetReferenceLineColor();
        }
        public void SetMeasureLineColor(Color curColor)
        {
            myDetectionAScanControl.SetMeasureLineColor(curColor);
        }
        public void SetReferenceLineColor(Color curColor)
        {
            myDetectionAScanControl.SetReferenceLineColor(curColor);
        }
        #endregion
        #region 得到红线的值
        public void GetDispalyLineValue(ref double myHorRedLine, ref double myVerRedLine, ref double myHorBlueLine, ref double myVerBlueLine, ref bool isHor)
        {
            myDisplayAreaView.GetDispalyLineValue(ref myHorRedLine, ref myVerRedLine, ref myHorBlueLine, ref myVerBlueLine, ref isHor);
        }
        #endregion
        #region 通道配置，显示参数，视图参数加载至显示窗体
        public void UpdateDataChange()
        {
            // Refresh order is the B-scan display area, then the A-scan control, then the bolt
            // block control.
            myDisplayAreaView.UpdateUI();
            myDetectionAScanControl.UpdateDataChange();
            myBoltonControl.UpdateDataChange();
        }
        #endregion
        #region 改变显示单位
        public void ChangeViewUnit(EDistanceTimeUnit newUnit)
        {
            this.myDisplayAreaView.ChangeViewUnit(newUnit);
            this.myDetectionAScanControl.ChangeViewUnit(newUnit);
            this.myBoltonControl.ChangeViewUnit(newUnit);
        }
        #endregion
        public void RemoveView()
        {
            // Removes the display area and bolt block views.
            this.myDisplayAreaView.RemoveView();
            myBoltonControl.RemoveView();
        }

        public void SetCurrentSettingColor()
        {
            this.myDisplayAreaView.SetCurrentSettingColor();
        }

        #region 改变视图参数
        /// <summary>
        /// The parameter hides the mySettingIndex field, so the value passed in is forwarded to
        /// both views and the stored index is left unchanged.
        /// </summary>
        public void ChangeViewPara(int mySettingIndex, EDisplayType mySelectedViewType)
        {
            myDisplayAreaView.ChangeViewPara(mySettingIndex, mySelectedViewType);
            myDetectionAScanControl.ChangeViewPara(mySettingIndex, mySelectedViewType);
        }
        #endregion

        public static void InitializeTCGCurve()
        {
        }

        #region 几个最顶端的工具按键操作
        #endregion
        public void ShowDisplayGrind(bool isShow)
        {
            myDisplayAreaView.ShowDisplayGrid(isShow);
        }

        #region 改变冻结数据显示状态
        public void ChangeFreezeData()
        {
            myDisplayAreaView.ChangeFreeze();
        }
        #endregion

        #region 设置控制布局参数
        public void SetControlLocationParameter(int myWidth, int myHeight, Point myLocation)
        {
            // tWidth is what remains beside the A-scan picture, e.g. 1000 wide with a 300 wide
            // picture gives 700.
            int tWidth = myWidth - this.AScanPic.Width;
            // Uses the bar heights as they are before the next lines resize them, e.g. 600 - 30 -
            // 40 = 530, which the display area then receives as 522 at (3,4) with a width of 694.
            int tHeight = myHeight - this.BScanDownPic.Height - this.BScanUpperPic.Height;
            this.AScanPic.Size = new System.Drawing.Size(this.AScanPic.Width, myHeight);
            // The upper bar takes the B-scan picture's height and the lower bar takes the status
            // panel's height.
            this.BScanUpperPic.Size = new System.Drawing.Size(tWidth, this.BScanPic.Height);
            this.BScanDownPic.Size = new System.Drawing.Size(tWidth, this.StatusPanel.Height);
            this.myDisplayAreaView.SetControlLocationParameter(tWidth - 6, tHeight - 8, new Point(3, 4));
            // The A-scan control is inset 1 pixel on each side of its picture.
            this.myDetectionAScanControl.Resize(1, 1, this.AScanPic.Width - 2, this.AScanPic.Height - 2);
            // The axis control is placed at x tWidth - 4, and its y is the lower bar height just
            // set minus the axis control's own height.
            this.myAxisControl.SetLocationParameter(tWidth - 4, this.BScanDownPic.Height - myAxisControl.Size.Height);
        }
        #endregion

        #region 压力气压实时图标
        public void ClearScanData()
        {
            // Here the moving axis lines are cleared on the display area rather than on the axis
            // control.
            myDisplayAreaView.ClearCycleXMoveAxisLine();
            myDisplayAreaView.ClearCycleYMoveAxisLine();
        }
        #endregion

        public void AddToParentControl(Control myParent)
        {
            myParent.Controls.Add(this);
        }

        #region 打开关闭红蓝线  测量 释疑
        public void SetMeasureLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            // These four methods affect only the B-scan display area; the A-scan toggles are the
            // SetAScanBScan and SetDepthCheck methods.
            this.myDisplayAreaView.SetMeasureLineDisplay(isHorVisible, isVerVisible);
        }
        public void SetReferenceLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            this.myDisplayAreaView.SetReferenceLineDisplay(isHorVisible, isVerVisible);
        }
        public void ChangeMeasureLineDisplay()
        {
            this.myDisplayAreaView.ChangeMeasureLineDisplay();
        }
        public void ChangeReferenceLineDisplay()
        {
            this.myDisplayAreaView.ChangeReferenceLineDisplay();
        }
        #endregion
    }
}
