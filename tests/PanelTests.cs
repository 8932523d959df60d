/*
 * Tests for the A-scan/B-scan panel and its two analysis variants. They cover line toggles and
 * colours, value read-back, forwarding of index, type and unit, layout bounds, opening an A-scan
 * form by mouse, zoom steps and resets, ruler settings, highlight colour and the zoom event. Each
 * control is built directly with a setting index and is not placed on a form. Mouse events are
 * raised through FormsTest.Raise.
 */
using ConstantsDll;
using DataViewBase;
using DisplayTypeDll;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace AcqConfigViewControl.Tests
{
    public class PanelTests : FormsTest
    {
        [Fact]
        public void AScanBScanControlRoutesLinesAndForwardsState()
        {
            var panel = new AScanBScanControl();
            CDisplayAreaView area = panel.myDisplayAreaView;
            CDetectionAScanControl aScan = panel.myDetectionAScanControl;

            // Each toggle routes to a different child. Measure lines go to the display area. The
            // A-scan/B-scan reference toggle shows the vertical reference line on the A-scan
            // control but not on the area. The B-scan reference toggle reaches the area. The
            // depth-check toggle shows only the horizontal measure line on the A-scan control.
            panel.SetMeasureLineDisplay(true, false);
            panel.SetAScanBScanReferenceLineDisplay(false, true);
            panel.SetDepthCheckMeasureLineDisplay(true);
            panel.SetBScanReferenceLineDisplay(true, true);
            Assert.True(area.IsMeasureHorShown);
            Assert.False(area.IsReferenceVerShown);
            Assert.True(area.IsBScanReferenceVerShown);
            Assert.True(aScan.IsReferenceVerShown);
            Assert.True(aScan.IsMeasureHorShown);
            Assert.False(aScan.IsMeasureVerShown);

            // The reference colour reaches only the A-scan control; the area keeps Blue.
            panel.SetReferenceLineColor(Color.Green);
            Assert.Equal(Color.Green, aScan.GetReferenceLineColor());
            Assert.Equal(Color.Blue, area.GetReferenceLineColor());

            area.HorRedLine = 1.5;
            area.VerBlueLine = 2.5;
            double horRed = 0, verRed = 0, horBlue = 0, verBlue = 0;
            bool isHor = false;
            panel.GetDispalyLineValue(ref horRed, ref verRed, ref horBlue, ref verBlue, ref isHor);
            Assert.Equal(1.5, horRed);
            Assert.Equal(2.5, verBlue);

            // ChangeViewPara passes index 4 to the A-scan control and the type to the area, yet
            // the panel's own m_SettingIndex stays 0.
            panel.ChangeFreezeData();
            panel.ClearScanData();
            panel.ChangeViewPara(4, EDisplayType.Full);
            panel.ChangeViewUnit(EDistanceTimeUnit.Time);
            Assert.True(area.IsFrozen);
            Assert.True(area.IsXMoveAxisLineCleared && area.IsYMoveAxisLineCleared);
            Assert.Equal(4, aScan.SettingIndex);
            Assert.Equal(EDisplayType.Full, area.ViewType);
            Assert.Equal(0, panel.m_SettingIndex);
            Assert.Equal(EDistanceTimeUnit.Time, panel.myBoltonControl.ViewUnit);
        }

        [Fact]
        public void LayoutsGiveTheSizesAndPlacesOfTheComments()
        {
            var panel = new AScanBScanControl();
            // The expected bounds below depend on the client size passed here. For 1000 by 600 the
            // display area is 694 wide and 522 high at (3, 4), and the axis control sits at x 696.
            panel.SetControlLocationParameter(1000, 600, Point.Empty);
            Assert.Equal(new Rectangle(3, 4, 694, 522), panel.myDisplayAreaView.Bounds);
            Assert.Equal(new Rectangle(1, 1, 298, 598), panel.myDetectionAScanControl.Bounds);
            Assert.Equal(new Point(696, 10), panel.myAxisControl.Location);

            var analysis = new AScanBScanAnalysisControl(0);
            analysis.SetControlLocationParameter(800, 600, Point.Empty);
            Assert.Equal(new Rectangle(62, 2, 736, 596), analysis.myBackPicControl.Bounds);
            Assert.Equal(new Rectangle(3, 4, 734, 592), analysis.myDisplayAreaView.Bounds);
            // Both analysis variants put the axis control at (60, 600) for widths 800 and 900, so
            // its place does not follow the width.
            Assert.Equal(new Point(60, 600), analysis.myAxisControl.Location);

            var hor = new AScanBScanAnalysisHorControl(0);
            hor.SetControlLocationParameter(900, 600, Point.Empty);
            Assert.Equal(new Rectangle(61, 1, 814, 598), hor.myBackPicControl.Bounds);
            Assert.Equal(new Rectangle(0, 0, 814, 596), hor.myDisplayAreaView.Bounds);
            Assert.Equal(new Point(60, 600), hor.myAxisControl.Location);
            Assert.Equal(new Point(850, 1), hor.rbHorMeasureRed.Location);
        }

        [Fact]
        public void DoubleClickOpensOneAScanFormOnlyForLiner()
        {
            var analysis = new AScanBScanAnalysisControl(2);
            // With Full, a left double click opens no A-scan form.
            analysis.ChangeViewPara(2, EDisplayType.Full);
            Raise(analysis.myDisplayAreaView, "OnMouseDoubleClick", MouseButtons.Left);
            Assert.Null(analysis.SetAScanFrm);

            // With Liner, the first double click opens a form and the second reuses it. Only one
            // AScanForm is open, and it carries index 2.
            analysis.ChangeViewPara(2, EDisplayType.Liner);
            Raise(analysis.myDisplayAreaView, "OnMouseDoubleClick", MouseButtons.Left);
            AScanForm first = analysis.SetAScanFrm;
            Raise(analysis.myDisplayAreaView, "OnMouseDoubleClick", MouseButtons.Left);
            Assert.Same(first, analysis.SetAScanFrm);
            Assert.Equal(2, first.m_SettingIndex);
            Assert.True(first.Visible);
            Assert.Equal(1, OpenCount<AScanForm>());
        }

        [Fact]
        public void HorMiddleButtonOpensAnAScanFormForTheGivenIndex()
        {
            var hor = new AScanBScanAnalysisHorControl(1);
            hor.ChangeViewPara(6, EDisplayType.Full);
            // A left button press opens nothing; a middle press opens a form. The form's index is
            // 6 from ChangeViewPara, not the constructor's 1.
            Raise(hor.myDisplayAreaView, "OnMouseDown", MouseButtons.Left);
            Assert.Null(hor.SetAScanFrm);

            Raise(hor.myDisplayAreaView, "OnMouseDown", MouseButtons.Middle);
            Assert.Equal(6, hor.SetAScanFrm.m_SettingIndex);
            Assert.True(hor.SetAScanFrm.Visible);
        }

        [Fact]
        public void LineTogglesSyncTheButtonsAndEnvelopeTcgBlocksOnlyTheAnalysisMeasureToggle()
        {
            var analysis = new AScanBScanAnalysisControl(1);
            var hor = new AScanBScanAnalysisHorControl(1);
            // Toggles keep the radio buttons and the area's lines in step.
            analysis.SetMeasureLineDisplay(true, true);
            analysis.SetReferenceLineDisplay(false, true);
            Assert.True(analysis.rbHorMeasureRed.IsChecked && analysis.rbVerMeasureRed.IsChecked);
            Assert.True(analysis.myDisplayAreaView.IsMeasureVerShown);
            Assert.True(analysis.rbVerRef2Red.IsChecked && !analysis.rbHorRef2Red.IsChecked);

            // With EnvelopeTCG on for setting 1, the analysis control ignores the (false, false)
            // toggle and keeps its lines and buttons. The horizontal control still applies its
            // toggle.
            ParaDocBase.myDocAScan.Setting[1].m_CondParaSet.EnvelopeTCG = true;
            analysis.SetMeasureLineDisplay(false, false);
            hor.SetMeasureLineDisplay(true, false);
            Assert.True(analysis.rbHorMeasureRed.IsChecked && analysis.myDisplayAreaView.IsMeasureHorShown);
            Assert.True(hor.rbHorMeasureRed.IsChecked && hor.myDisplayAreaView.IsMeasureHorShown);

            // ChangeMeasureLineDisplay and ChangeReferenceLineDisplay read the gate marks of
            // setting 1. Red horizontal off and red vertical on leave only the vertical measure
            // line. Blue horizontal on shows only the horizontal reference line.
            var marks = ParaDocBase.myDocAScan.Setting[1].m_CondParaSet;
            marks.m_RedHorGateMark = false;
            marks.m_RedVerGateMark = true;
            marks.m_BlueHorGateMark = true;
            hor.ChangeViewPara(1, EDisplayType.Liner);
            hor.ChangeMeasureLineDisplay();
            hor.ChangeReferenceLineDisplay();
            Assert.False(hor.rbHorMeasureRed.IsChecked || hor.myDisplayAreaView.IsMeasureHorShown);
            Assert.True(hor.rbVerMeasureRed.IsChecked && hor.myDisplayAreaView.IsMeasureVerShown);
            Assert.True(hor.rbHorRef2Red.IsChecked && hor.myDisplayAreaView.IsReferenceHorShown);
            Assert.False(hor.rbVerRef2Red.IsChecked);
        }

        [Fact]
        public void LineColoursTintTheirToggleButtons()
        {
            var analysis = new AScanBScanAnalysisControl(0);
            var hor = new AScanBScanAnalysisHorControl(0);
            // A line colour property tints both its horizontal and vertical toggle buttons through
            // ColorTag.
            analysis.MeasureLineColor = Color.Orange;
            hor.ReferenceLineColor = Color.Green;

            Assert.Equal(Color.Orange, analysis.rbHorMeasureRed.ColorTag);
            Assert.Equal(Color.Orange, analysis.rbVerMeasureRed.ColorTag);
            Assert.Equal(Color.Green, hor.rbHorRef2Red.ColorTag);
            Assert.Equal(Color.Green, hor.rbVerRef2Red.ColorTag);
        }

        [Fact]
        public void ZoomStepsAndResetsOnlyWhenTheSettingIsFull()
        {
            var analysis = new AScanBScanAnalysisControl(3);
            // At the starting level, zooming out is disabled. After two zoom-in steps and a right
            // offset, horizontal zoom out and both horizontal offsets are enabled. The single
            // vertical zoom step enables zoom out but no left offset.
            Assert.False(analysis.ZoomOutHorEnable());
            analysis.ZoomInHor();
            analysis.ZoomInHor();
            analysis.ZoomOffsetRightHor();
            analysis.ZoomInVer();
            Assert.True(analysis.ZoomOutHorEnable() && analysis.OffsetLeftHorEnable() && analysis.OffsetRightHorEnable());
            Assert.True(analysis.ZoomOutVerEnable() && !analysis.OffsetLeftVerEnable());

            // Setting 3 is not Full yet, so both resets leave the levels at 2 and 1.
            analysis.ZoomResetHor();
            analysis.ZoomResetVer();
            Assert.Equal(2, analysis.myDisplayAreaView.Hor.Level);
            Assert.Equal(1, analysis.myDisplayAreaView.Ver.Level);

            // Once setting 3 is Full, the resets take horizontal to level 1 and vertical to level
            // 0.
            ParaDocBase.myDocSystem.Settings[3].m_ViewPara.m_SelectType = EDisplayType.Full;
            analysis.ZoomResetHor();
            analysis.ZoomResetVer();
            Assert.Equal(1, analysis.myDisplayAreaView.Hor.Level);
            Assert.Equal(0, analysis.myDisplayAreaView.Ver.Level);
        }

        [Fact]
        public void RulerFontHighlightAndZoomEvent()
        {
            var analysis = new AScanBScanAnalysisControl(0);
            // The instance method sets only this control's display area; the static DisplayArea
            // flag stays false.
            analysis.SetUserDefineRulerParameter(true, 2.5);
            Assert.True(analysis.myDisplayAreaView.UserDefineRuler);
            Assert.Equal(2.5, analysis.myDisplayAreaView.m_ReferenceDepth);
            Assert.False(DisplayArea.UserDefineRuler);

            // The static method on the horizontal control sets the static DisplayArea values
            // instead.
            AScanBScanAnalysisHorControl.SetUserDefineRulerParameter(true, 3.5);
            Assert.True(DisplayArea.UserDefineRuler);
            Assert.Equal(3.5, DisplayArea.m_ReferenceDepth);
            // FormsTest does not reset this static flag, so the test clears it itself.
            DisplayArea.UserDefineRuler = false;

            var low = new AScanBScanAnalysisHorControl(4);
            var high = new AScanBScanAnalysisHorControl(5);
            low.SetFont(FontFamily.GenericSansSerif.Name, 12f);
            // With fresh documents, index 4 gets the highlight background and index 5 the normal
            // one. Index 4 also hides rbDac1 and stamps the area's setting colour.
            low.SetCurrentSettingColor();
            high.SetCurrentSettingColor();
            Assert.Equal(12f, low.Font.Size);
            Assert.Equal(CGUIConstantsEx.myHighLightBackColor, low.BackColor);
            Assert.Equal(CGUIConstantsEx.myNormalBackColor, high.BackColor);
            Assert.False(low.rbDac1.Visible);
            Assert.NotEqual(0, low.myDisplayAreaView.SettingColorAt);

            int zooms = 0;
            // Raising with no handler must not throw. Each later handler counts once, so the total
            // is 2.
            low.MouseMoveBScanTimesEvent();
            low.m_ZoomBScanTimesEvent = () => zooms++;
            low.MouseMoveBScanTimesEvent();
            analysis.m_ZoomBScanTimesEvent = () => zooms++;
            analysis.MouseMoveBScanTimesEvent();
            Assert.Equal(2, zooms);
        }
    }
}
