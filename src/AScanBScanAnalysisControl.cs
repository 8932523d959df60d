/*
 * Analysis panel that wraps a display area view, a bolt block control and an axis control, and
 * mirrors measure and reference line state onto four toggle buttons. Most members forward straight
 * to the display area view. The line setters also update the buttons' checked state, and the
 * colour properties tint the buttons. Line visibility is read from the A-scan document at
 * mySettingIndex, and zoom reset reads the view type from the system document at the same index,
 * so that index must be in range of both.
 */
using ConstantsDll;
using DisplayTypeDll;
using System;
using System.Drawing;
using System.Windows.Forms;
using DataViewBase;

namespace AcqConfigViewControl
{
    public partial class AScanBScanAnalysisControl : UserControl, IDisplayControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 定义成员变量
        /// <summary>
        /// Raised by MouseMoveBScanTimesEvent; while it is null, nothing is raised.
        /// </summary>
        public Action m_ZoomBScanTimesEvent { get; set; } = null;
        /// <summary>
        /// Read-only here; this class exposes no setter for the index.
        /// </summary>
        public int SettingIndex { get { return mySettingIndex; } }
        #endregion
        #region 添加全局响应事件
        public void AddAreaMouseDoubleClickEvent(Action<MouseEventArgs, Object> myAreaMouseDoubleClickEvent)
        {
            // The handler is registered on the display area, which decides when a double click
            // raises it.
            myDisplayAreaView.AddAreaMouseDoubleClickEvent(myAreaMouseDoubleClickEvent);
        }
        public void AreaMouseDoubleClickEvent(MouseEventArgs e, Object displayType)
        {
            // The second argument is unboxed to EDisplayType, so it must be a boxed EDisplayType
            // or the cast throws; only Liner opens the A-scan form.
            if (((EDisplayType)displayType) == EDisplayType.Liner)
            {
                // The A-scan form is reused while it is alive and rebuilt once disposed, so
                // repeated double clicks show one window.
                if (SetAScanFrm == null || SetAScanFrm.IsDisposed)
                {
                    SetAScanFrm = new AScanForm(mySettingIndex);
                }
                SetAScanFrm.Show();
            }
        }
        #endregion
        #region 重置测量红线
        public void SetBScanMeasureLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            myDisplayAreaView.SetBScanMeasureLineDisplay(isHorVisible, isVerVisible);
        }
        public void UpdateDisplayLineLocation(ELineType myType)
        {
            myDisplayAreaView.UpdateDisplayLineLocation(myType);
        }
        #endregion
        #region 重置参考蓝线
        public void SetBScanReferenceLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            myDisplayAreaView.SetBScanReferenceLineDisplay(isHorVisible, isVerVisible);
        }
        #endregion
        #region 得到红线的值
        public void GetDispalyLineValue(ref double myHorRedLine, ref double myVerRedLine, ref double myHorBlueLine, ref double myVerBlueLine, ref bool isHor)
        {
            // All five values are passed by ref to the display area, which fills them in.
            myDisplayAreaView.GetDispalyLineValue(ref myHorRedLine, ref myVerRedLine, ref myHorBlueLine, ref myVerBlueLine, ref isHor);
        }
        #endregion
        #region 测量、释疑红蓝绿线
        public Color MeasureLineColor
        {
            get { return myMeasureLineColor; }
            // Storing the colour also tints the horizontal and vertical measure buttons, so the
            // buttons show the line colour.
            set { myMeasureLineColor = value; this.rbHorMeasureRed.ColorTag = myMeasureLineColor; this.rbVerMeasureRed.ColorTag = myMeasureLineColor; }
        }
        public Color ReferenceLineColor
        {
            get { return myReferenceLineColor; }
            // Same pairing for the reference line and its two buttons.
            set { myReferenceLineColor = value; this.rbHorRef2Red.ColorTag = myReferenceLineColor; this.rbVerRef2Red.ColorTag = myReferenceLineColor; }
        }
        #endregion
        #region 通道配置，显示参数，视图参数加载至显示窗体
        public void UpdateDataChange()
        {
            // The display area refreshes before the bolt block control.
            myDisplayAreaView.UpdateUI();
            myBoltonControl.UpdateDataChange();
        }
        #endregion
        #region 设置用户定义螺栓块直尺
        public void SetUserDefineRulerParameter(bool myUserDefineRuler, double myReferenceDepth)
        {
            // Both values are set on this instance's display area only.
            myDisplayAreaView.UserDefineRuler = myUserDefineRuler;
            myDisplayAreaView.m_ReferenceDepth = myReferenceDepth;
        }
        #endregion
        #region 改变显示单位
        public void ChangeViewUnit(EDistanceTimeUnit newUnit)
        {
            this.myDisplayAreaView.ChangeViewUnit(newUnit);
            // The display area and the bolt block control switch to the same unit.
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
            // Only the display area applies the highlight; this panel's own background is left
            // alone.
            this.myDisplayAreaView.SetCurrentSettingColor();
        }

        #region 改变视图参数
        public void ChangeViewPara(int mySelectGroup, EDisplayType mySelectedViewType)
        {
            myDisplayAreaView.ChangeViewPara(mySelectGroup, mySelectedViewType);
        }
        #endregion
        #region 放大或缩小BOLTON图AScanBScan的竖直（AScan）或水平方向极限（BScan）
        #endregion
        #region 改变冻结数据显示状态
        public void ChangeFreezeData()
        {
            myDisplayAreaView.ChangeFreeze();
        }
        #endregion
        #region 设置控制布局参数
        public void SetControlLocationParameter(int myWidth, int myHeight, Point myLocation)
        {
            // tWidth is the width left beside the C-scan side picture, e.g. 800 wide with a 60
            // wide picture gives 740. The backing then sits at x 62 and is 736 by height minus 4,
            // and the display area inside it is 734 by height minus 8 at (3,4).
            int tWidth = myWidth - this.BkPicCscan.Width;

            this.myBackPicControl.Location = new System.Drawing.Point(2 + this.BkPicCscan.Width, 2);
            this.myBackPicControl.Size = new System.Drawing.Size(tWidth - 4, myHeight - 4);
            this.myDisplayAreaView.SetControlLocationParameter(tWidth - 6, myHeight - 8, new Point(3, 4));
            // The axis control gets the side picture width and the full height; myLocation is not
            // used in this layout.
            this.myAxisControl.SetLocationParameter(this.BkPicCscan.Width, myHeight);
        }
        #endregion

        #region 压力气压等实时图标显示
        public void ClearScanData()
        {
            // Clears the moving axis lines for X and then Y on the axis control.
            myAxisControl.ClearCycleXMoveAxisLine();
            myAxisControl.ClearCycleYMoveAxisLine();
        }
        #endregion

        public void AddToParentControl(Control myParent)
        {
            myParent.Controls.Add(this);
        }

        #region 打开关闭红蓝线  测量 释疑
        public void SetMeasureLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            // With envelope TCG set for this setting, the request is ignored and neither the lines
            // nor the buttons change.
            if (ParaDocBase.myDocAScan.Setting[mySettingIndex].m_CondParaSet.EnvelopeTCG)
            {
                return;
            }
            this.myDisplayAreaView.SetMeasureLineDisplay(isHorVisible, isVerVisible);
            // The buttons are checked to match the requested visibility after the display area is
            // updated.
            this.rbHorMeasureRed.IsChecked = isHorVisible;
            this.rbVerMeasureRed.IsChecked = isVerVisible;
        }
        public void SetReferenceLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            this.myDisplayAreaView.SetReferenceLineDisplay(isHorVisible, isVerVisible);
            this.rbHorRef2Red.IsChecked = isHorVisible;
            this.rbVerRef2Red.IsChecked = isVerVisible;
        }
        public void ChangeMeasureLineDisplay()
        {
            this.myDisplayAreaView.ChangeMeasureLineDisplay();
            // The display area applies the document state itself; the buttons are then synced to
            // this setting's red horizontal and vertical gate marks.
            this.rbHorMeasureRed.IsChecked = ParaDocBase.myDocAScan.Setting[mySettingIndex].m_CondParaSet.m_RedHorGateMark;
            this.rbVerMeasureRed.IsChecked = ParaDocBase.myDocAScan.Setting[mySettingIndex].m_CondParaSet.m_RedVerGateMark;
        }
        public void ChangeReferenceLineDisplay()
        {
            this.myDisplayAreaView.ChangeReferenceLineDisplay();
            // The reference buttons follow this setting's blue gate marks.
            this.rbHorRef2Red.IsChecked = ParaDocBase.myDocAScan.Setting[mySettingIndex].m_CondParaSet.m_BlueHorGateMark;
            this.rbVerRef2Red.IsChecked = ParaDocBase.myDocAScan.Setting[mySettingIndex].m_CondParaSet.m_BlueVerGateMark;
        }
        #endregion

        public void MouseMoveBScanTimesEvent()
        {
            // Forwards to m_ZoomBScanTimesEvent when one is set.
            if (this.m_ZoomBScanTimesEvent != null)
                this.m_ZoomBScanTimesEvent();
        }

        #region 实现放大缩小功能
        /// <summary>
        /// 水平放大缩小
        /// </summary>
        public void ZoomOutHor()
        {
            this.myDisplayAreaView.ZoomOutHor();
        }
        public void ZoomInHor()
        {
            this.myDisplayAreaView.ZoomInHor();
        }
        public void ZoomOffsetLeftHor()
        {
            this.myDisplayAreaView.ZoomOffsetLeftHor();
        }
        public void ZoomOffsetRightHor()
        {
            this.myDisplayAreaView.ZoomOffsetRightHor();
        }
        public void ZoomResetHor()
        {
            // Reset acts only when this setting's view type is Full, by calling ZoomOutHor; for
            // any other type nothing happens.
            if (ParaDocBase.myDocSystem.Settings[mySettingIndex].m_ViewPara.m_SelectType == EDisplayType.Full)
            {
                this.myDisplayAreaView.ZoomOutHor();
            }
        }
        /// <summary>
        /// Each Enable query returns the display area's answer unchanged.
        /// </summary>
        public bool OffsetLeftHorEnable()
        {
            return this.myDisplayAreaView.OffsetLeftHorEnable();
        }
        public bool OffsetRightHorEnable()
        {
            return this.myDisplayAreaView.OffsetRightHorEnable();
        }
        public bool ZoomOutHorEnable()
        {
            return this.myDisplayAreaView.ZoomOutHorEnable();
        }
        public bool ZoomInHorEnable()
        {
            return this.myDisplayAreaView.ZoomInHorEnable();
        }
        /// <summary>
        /// 垂直放大缩小
        /// </summary>
        #region 实现垂直放大缩小的功能
        public bool OffsetLeftVerEnable()
        {
            return this.myDisplayAreaView.OffsetLeftVerEnable();
        }
        public bool OffsetRightVerEnable()
        {
            return this.myDisplayAreaView.OffsetRightVerEnable();
        }
        public bool ZoomOutVerEnable()
        {
            return this.myDisplayAreaView.ZoomOutVerEnable();
        }
        public bool ZoomInVerEnable()
        {
            return this.myDisplayAreaView.ZoomInVerEnable();
        }
        public void ZoomOutVer()
        {
            this.myDisplayAreaView.ZoomOutVer();
        }
        public void ZoomInVer()
        {
            this.myDisplayAreaView.ZoomInVer();
        }
        public void ZoomOffsetLeftVer()
        {
            this.myDisplayAreaView.ZoomOffsetLeftVer();
        }
        public void ZoomOffsetRightVer()
        {
            this.myDisplayAreaView.ZoomOffsetRightVer();
        }
        public void ZoomResetVer()
        {
            // Same Full-only rule as the horizontal reset, using ZoomOutVer.
            if (ParaDocBase.myDocSystem.Settings[mySettingIndex].m_ViewPara.m_SelectType == EDisplayType.Full)
            {
                this.myDisplayAreaView.ZoomOutVer();
            }
        }
        #endregion
        #region 实现放大缩小功能
        #endregion
        #endregion
    }
}
