/*
 * Horizontal variant of the analysis panel, made of a display area view, an axis control and
 * measure and reference toggle buttons; most members forward to the display area. Compared with
 * the other analysis panel, double clicks are routed through the display area's middle button
 * hook, and ruler parameters are set statically on DisplayArea. Line toggles are not blocked by
 * envelope TCG, and the background highlight depends on the setting index. The layout also places
 * the horizontal measure button at the top right of the display. Line checked states are read back
 * from the A-scan document at mySettingIndex.
 */
using ConstantsDll;
using DisplayTypeDll;
using System;
using System.Drawing;
using System.Windows.Forms;
using DataViewBase;

namespace AcqConfigViewControl
{
    public partial class AScanBScanAnalysisHorControl : UserControl, IDisplayControl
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
        /// Raised by MouseMoveBScanTimesEvent when it is not null.
        /// </summary>
        public Action m_ZoomBScanTimesEvent { get; set; } = null;
        public int SettingIndex { get { return mySettingIndex; } }
        #endregion
        #region 改变字体大小
        #region 设置字体类型和大小
        public void SetFont(String fontName, float fontSize)
        {
            // A new Font is built from the family name on each call; a family name that is not
            // installed makes FontFamily throw ArgumentException.
            this.Font = new System.Drawing.Font(new FontFamily(fontName), fontSize);
        }
        #endregion

        #endregion
        #region 添加全局响应事件
        public void AddAreaMouseDoubleClickEvent(Action<MouseEventArgs, Object> myAreaMouseDoubleClickEvent)
        {
            // The handler is attached as the display area's middle button handler, not a
            // double-click one.
            myDisplayAreaView.AddAreaMouseMiddleButtonEvent(myAreaMouseDoubleClickEvent);
        }
        public void AreaMouseDoubleClickEvent(MouseEventArgs e, int settingIndex)
        {
            // Uses the index passed in, not mySettingIndex; a form that is still alive is reused
            // even if it was built for another index.
            if (SetAScanFrm == null || SetAScanFrm.IsDisposed)
            {
                SetAScanFrm = new AScanForm(settingIndex);
            }
            SetAScanFrm.Show();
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
            // Storing the colour also tints both measure buttons.
            set { myMeasureLineColor = value; this.rbHorMeasureRed.ColorTag = myMeasureLineColor; this.rbVerMeasureRed.ColorTag = myMeasureLineColor; }
        }
        public Color ReferenceLineColor
        {
            get { return myReferenceLineColor; }
            // Storing the colour also tints both reference buttons.
            set { myReferenceLineColor = value; this.rbHorRef2Red.ColorTag = myReferenceLineColor; this.rbVerRef2Red.ColorTag = myReferenceLineColor; }
        }
        #endregion
        #region 通道配置，显示参数，视图参数加载至显示窗体
        public void UpdateDataChange()
        {
            // Only the display area is refreshed here.
            myDisplayAreaView.UpdateUI();
        }
        #endregion
        #region 设置用户定义螺栓块直尺
        public static void SetUserDefineRulerParameter(bool myUserDefineRuler, double myReferenceDepth)
        {
            // Static, so the values are written to DisplayArea itself rather than to this panel's
            // view instance.
            DisplayArea.UserDefineRuler = myUserDefineRuler;
            DisplayArea.m_ReferenceDepth = myReferenceDepth;
        }
        #endregion
        #region 改变显示单位
        public void ChangeViewUnit(EDistanceTimeUnit newUnit)
        {
            this.myDisplayAreaView.ChangeViewUnit(newUnit);
        }
        #endregion

        public void RemoveView()
        {
            // Removes the display area view and the axis control view.
            this.myDisplayAreaView.RemoveView();
            myAxisControl.RemoveView();
        }

        public void SetCurrentSettingColor()
        {
            this.myDisplayAreaView.SetCurrentSettingColor();
            // Any setting index below 5 gets the highlight background and 5 or above the normal
            // one, e.g. index 3 is highlighted and index 7 is not.
            if (mySettingIndex < 5)
            {
                this.BackColor = CGUIConstantsEx.myHighLightBackColor;
            }
            else
            {
                this.BackColor = CGUIConstantsEx.myNormalBackColor;
            }
            // The first DAC button is hidden on every call.
            this.rbDac1.Visible = false;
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
            // tWidth subtracts both the C-scan side picture and the measure button width, e.g. 900
            // - 60 - 24 = 816.
            int tWidth = myWidth - this.BkPicCscan.Width - this.rbHorMeasureRed.Width;
            // With myLocation at (0,0) the backing sits at x 61, y 1 and is 814 wide by height
            // minus 2; the display area gets 814 by height minus 4 at its own origin.
            this.myBackPicControl.Location = new System.Drawing.Point(myLocation.X + this.BkPicCscan.Width + 1, myLocation.Y + 1);
            this.myBackPicControl.Size = new System.Drawing.Size(tWidth - 2, myHeight - 2);
            this.myDisplayAreaView.SetControlLocationParameter(tWidth - 2, myHeight - 4, new Point(0, 0));
            // The axis control gets the x just past the side picture and the y at the bottom edge,
            // myLocation.Y + myHeight.
            this.myAxisControl.SetLocationParameter(myLocation.X + this.BkPicCscan.Width, myLocation.Y + myHeight);
            // The horizontal measure button is placed 1 pixel inside the backing's right edge at
            // the top, e.g. 61 + 814 - 24 - 1 = 850.
            this.rbHorMeasureRed.Location = new Point(this.myBackPicControl.Location.X + this.myBackPicControl.Size.Width - this.rbHorMeasureRed.Width - 1, myLocation.Y + 1);
            // Brought to the front because it overlaps the backing area it was just placed over.
            this.rbHorMeasureRed.BringToFront();
        }
        #endregion

        #region 压力气压等实时图标显示
        public void ClearScanData()
        {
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
            // There is no envelope TCG check here, so the lines and buttons always follow the
            // request.
            this.myDisplayAreaView.SetMeasureLineDisplay(isHorVisible, isVerVisible);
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
            // After the display area applies the document state, the buttons are synced to this
            // setting's red gate marks.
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
            // Reset acts only when this setting's view type is Full, by calling ZoomOutHor.
            if (ParaDocBase.myDocSystem.Settings[mySettingIndex].m_ViewPara.m_SelectType == EDisplayType.Full)
            {
                this.myDisplayAreaView.ZoomOutHor();
            }
        }
        public bool OffsetLeftHorEnable()
        {
            // Each Enable query returns the display area's answer unchanged.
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
            // Same Full-only rule for the vertical axis, using ZoomOutVer.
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
