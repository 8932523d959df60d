/*
 * Stand-in for the outside DisplayTypeDll waveform renderer, which cannot be had here. Its views
 * are plain UserControls that draw nothing and only keep what the project's code tells them:
 * refresh order (a shared tick count), unit, view para, line states and colours, freeze, grid,
 * zoom level and offset, size and place. The display area raises the mouse handlers it is given.
 */
using ConstantsDll;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DisplayTypeDll
{
    public class DisplayType
    {
    }

    public static class DisplayArea
    {
        public static bool UserDefineRuler;
        public static double m_ReferenceDepth;
    }

    public interface CDetectionCScanControl
    {
        void UpdateDataChange();
        DisplayType GetDisplayType();
    }

    /// <summary>
    /// What every stand-in view keeps; each refresh takes the next value of the shared Ticks count.
    /// </summary>
    public class CViewBase : UserControl
    {
        public static long Ticks;
        public long UpdatedAt, SettingColorAt;
        public EDistanceTimeUnit ViewUnit;
        public int SettingIndex;
        public EDisplayType ViewType;
        public bool IsRemoved, IsXMoveAxisLineCleared, IsYMoveAxisLineCleared;

        public void UpdateDataChange() { UpdatedAt = ++Ticks; }
        public void UpdateUI() { UpdatedAt = ++Ticks; }
        public void UpdateData() { UpdatedAt = ++Ticks; }
        public void SetCurrentSettingColor() { SettingColorAt = ++Ticks; }
        public void ChangeViewUnit(EDistanceTimeUnit newUnit) { ViewUnit = newUnit; }
        public void RemoveView() { IsRemoved = true; }
        public void ClearCycleXMoveAxisLine() { IsXMoveAxisLineCleared = true; }
        public void ClearCycleYMoveAxisLine() { IsYMoveAxisLineCleared = true; }

        public void ChangeViewPara(int settingIndex, EDisplayType viewType)
        {
            SettingIndex = settingIndex;
            ViewType = viewType;
        }
    }

    /// <summary>
    /// Measure (red) and reference (blue) lines, horizontal and vertical, with their colours.
    /// </summary>
    public class CLineView : CViewBase
    {
        public bool IsMeasureHorShown, IsMeasureVerShown, IsReferenceHorShown, IsReferenceVerShown;
        private Color measureLineColor = Color.Red, referenceLineColor = Color.Blue;

        public void SetMeasureLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            IsMeasureHorShown = isHorVisible;
            IsMeasureVerShown = isVerVisible;
        }
        public void SetReferenceLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            IsReferenceHorShown = isHorVisible;
            IsReferenceVerShown = isVerVisible;
        }
        public Color GetMeasureLineColor() { return measureLineColor; }
        public Color GetReferenceLineColor() { return referenceLineColor; }
        public void SetMeasureLineColor(Color curColor) { measureLineColor = curColor; }
        public void SetReferenceLineColor(Color curColor) { referenceLineColor = curColor; }
    }

    public class CDetectionAScanControl : CLineView
    {
        public new void Resize(int x, int y, int width, int height)
        {
            SetBounds(x, y, width, height);
        }
    }

    public class CChannelCScanView : CViewBase
    {
        private readonly DisplayType myDisplayType = new DisplayType();

        public DisplayType GetDisplayType() { return myDisplayType; }
    }

    public class CColorScaleControl : CViewBase
    {
    }

    public class CInfoContentView : CViewBase
    {
    }

    public class CBoltonControl : CViewBase
    {
    }

    public class CAxisControl : CViewBase
    {
        public void SetLocationParameter(int x, int y) { Location = new Point(x, y); }
    }

    public class CWaveFormView : CViewBase
    {
        public void DisplayWaveForm(int settingIndex)
        {
            SettingIndex = settingIndex;
            UpdateUI();
        }
    }

    /// <summary>
    /// Toggle button of the analysis panels: a checked state and a tint colour.
    /// </summary>
    public class CToggleButton : Control
    {
        public bool IsChecked { get; set; }
        public Color ColorTag { get; set; }
    }

    /// <summary>
    /// Zoom of one axis: a level from 0 (whole range) to MaxLevel, and an offset of 0 to level
    /// steps into the zoomed range.
    /// </summary>
    public class ZoomAxis
    {
        public const int MaxLevel = 4;
        public int Level, Offset;

        public void ZoomIn() { if (Level < MaxLevel) Level++; }
        public void ZoomOut() { if (Level > 0) Level--; Offset = Math.Min(Offset, Level); }
        public void OffsetLeft() { if (Offset > 0) Offset--; }
        public void OffsetRight() { if (Offset < Level) Offset++; }
    }

    /// <summary>
    /// B-scan display area of the A/B-scan panels.
    /// </summary>
    public class CDisplayAreaView : CLineView
    {
        public bool IsBScanMeasureHorShown, IsBScanMeasureVerShown, IsBScanReferenceHorShown, IsBScanReferenceVerShown;
        public bool IsGridShown, IsFrozen;
        public bool UserDefineRuler;
        public double m_ReferenceDepth;
        public double HorRedLine, VerRedLine, HorBlueLine, VerBlueLine;
        public bool IsHorLine;
        public ELineType LocatedLineType;
        public readonly ZoomAxis Hor = new ZoomAxis(), Ver = new ZoomAxis();
        private readonly List<Action<MouseEventArgs, Object>> doubleClickEvents = new List<Action<MouseEventArgs, Object>>();
        private readonly List<Action<MouseEventArgs, Object>> middleButtonEvents = new List<Action<MouseEventArgs, Object>>();

        public void SetBScanMeasureLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            IsBScanMeasureHorShown = isHorVisible;
            IsBScanMeasureVerShown = isVerVisible;
        }
        public void SetBScanReferenceLineDisplay(bool isHorVisible, bool isVerVisible)
        {
            IsBScanReferenceHorShown = isHorVisible;
            IsBScanReferenceVerShown = isVerVisible;
        }

        /// <summary>
        /// The lines follow the gate marks of the setting last given to ChangeViewPara.
        /// </summary>
        public void ChangeMeasureLineDisplay()
        {
            var cond = DataViewBase.ParaDocBase.myDocAScan.Setting[SettingIndex].m_CondParaSet;
            SetMeasureLineDisplay(cond.m_RedHorGateMark, cond.m_RedVerGateMark);
        }
        public void ChangeReferenceLineDisplay()
        {
            var cond = DataViewBase.ParaDocBase.myDocAScan.Setting[SettingIndex].m_CondParaSet;
            SetReferenceLineDisplay(cond.m_BlueHorGateMark, cond.m_BlueVerGateMark);
        }

        public void GetDispalyLineValue(ref double myHorRedLine, ref double myVerRedLine, ref double myHorBlueLine, ref double myVerBlueLine, ref bool isHor)
        {
            myHorRedLine = HorRedLine;
            myVerRedLine = VerRedLine;
            myHorBlueLine = HorBlueLine;
            myVerBlueLine = VerBlueLine;
            isHor = IsHorLine;
        }

        public void UpdateDisplayLineLocation(ELineType myType) { LocatedLineType = myType; }
        public void ShowDisplayGrid(bool isShow) { IsGridShown = isShow; }
        public void ChangeFreeze() { IsFrozen = !IsFrozen; }

        public void SetControlLocationParameter(int myWidth, int myHeight, Point myLocation)
        {
            SetBounds(myLocation.X, myLocation.Y, myWidth, myHeight);
        }

        public void ZoomOutHor() { Hor.ZoomOut(); }
        public void ZoomInHor() { Hor.ZoomIn(); }
        public void ZoomOffsetLeftHor() { Hor.OffsetLeft(); }
        public void ZoomOffsetRightHor() { Hor.OffsetRight(); }
        public bool OffsetLeftHorEnable() { return Hor.Offset > 0; }
        public bool OffsetRightHorEnable() { return Hor.Offset < Hor.Level; }
        public bool ZoomOutHorEnable() { return Hor.Level > 0; }
        public bool ZoomInHorEnable() { return Hor.Level < ZoomAxis.MaxLevel; }
        public void ZoomOutVer() { Ver.ZoomOut(); }
        public void ZoomInVer() { Ver.ZoomIn(); }
        public void ZoomOffsetLeftVer() { Ver.OffsetLeft(); }
        public void ZoomOffsetRightVer() { Ver.OffsetRight(); }
        public bool OffsetLeftVerEnable() { return Ver.Offset > 0; }
        public bool OffsetRightVerEnable() { return Ver.Offset < Ver.Level; }
        public bool ZoomOutVerEnable() { return Ver.Level > 0; }
        public bool ZoomInVerEnable() { return Ver.Level < ZoomAxis.MaxLevel; }

        public void AddAreaMouseDoubleClickEvent(Action<MouseEventArgs, Object> handler) { doubleClickEvents.Add(handler); }
        public void AddAreaMouseMiddleButtonEvent(Action<MouseEventArgs, Object> handler) { middleButtonEvents.Add(handler); }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            foreach (var handler in doubleClickEvents)
                handler(e, ViewType);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Middle)
                foreach (var handler in middleButtonEvents)
                    handler(e, SettingIndex);
        }
    }
}
