/*
 * Tests for the acquisition data forms. Each test builds an A-scan or C-scan data form over the
 * fresh shared documents that FormsTest supplies, writes values into those documents, calls the
 * form's update methods and checks that each change reached the inner controls. UpdatedAt and
 * SettingColorAt act as timestamps: zero means the control was never refreshed, and a smaller
 * value means an earlier refresh, so the `<` asserts check call order. Closing the form is
 * expected to remove its inner views.
 */
using ConstantsDll;
using DataViewBase;
using DisplayTypeDll;
using System.Drawing;
using Xunit;

namespace AcqConfigViewControl.Tests
{
    public class DataFormTests : FormsTest
    {
        [Fact]
        public void AScanFormRelaysEachUpdateToItsPanel()
        {
            var form = new AcqDataAScanForm2();
            // Showing the form gives it a window handle. OnlineFormTests shows that the online
            // form drops updates while it has no handle.
            form.Show();
            // The panel sits two levels down, inside the detection control, and the asserts below
            // read it.
            var panel = form.myDetectionAScanControl.myAScanBScanControl;
            // View options are written on setting 0, while the form is switched to index 5 further
            // down; the asserts still expect these options to show.
            var view = ParaDocBase.myDocSystem.Settings[0].m_ViewPara;
            view.m_IsShowDisplayGrid = true;
            view.m_MeasureLineParameter.m_LineColor = Color.Orange;
            // CSystemSetting is a process-wide singleton that FormsTest does not replace, so this
            // background colour ID carries over into later tests.
            CSystemSetting.GetInstance().m_ViewBackColorID = 4;
            // The gate marks go on setting 5, the index passed to ChangeViewPara. The asserts
            // expect the red vertical mark to show the vertical measure line and the blue
            // horizontal mark to show the horizontal reference line.
            ParaDocBase.myDocAScan.Setting[5].m_CondParaSet.m_RedVerGateMark = true;
            ParaDocBase.myDocAScan.Setting[5].m_CondParaSet.m_BlueHorGateMark = true;

            form.myDetectionAScanControl.ChangeViewPara(5, EDisplayType.HalfSkip);
            form.UpdateFormDataChange();
            form.ChangeViewUnit(EDistanceTimeUnit.Time);
            form.UpdateDisplayGrid();
            form.UpdateLinesColor();
            form.UpdateBackColor();
            form.UpdateMeasureLinePara();
            form.UpdateReferenceLinePara();

            Assert.Equal(5, panel.myDetectionAScanControl.SettingIndex);
            Assert.Equal(EDisplayType.HalfSkip, panel.myDisplayAreaView.ViewType);
            // Any non-zero value proves that UpdateFormDataChange refreshed the bolton control.
            Assert.NotEqual(0, panel.myBoltonControl.UpdatedAt);
            Assert.Equal(EDistanceTimeUnit.Time, panel.myDetectionAScanControl.ViewUnit);
            Assert.True(panel.myDisplayAreaView.IsGridShown);
            Assert.Equal(Color.Orange, panel.GetMeasureLineColor());
            Assert.Equal(Color.DarkGreen, form.myDetectionAScanControl.BackColor);
            Assert.True(panel.myDisplayAreaView.IsMeasureVerShown);
            Assert.True(panel.myDisplayAreaView.IsReferenceHorShown);

            // Closing the form must call remove on the inner display area and bolton controls, as
            // the last two asserts check.
            form.Close();
            Assert.True(panel.myDisplayAreaView.IsRemoved);
            Assert.True(panel.myBoltonControl.IsRemoved);
        }

        [Fact]
        public void SettingIndexNotifiesOnlyOnARealChange()
        {
            // All four control types share one rule: m_SettingIndex raises
            // m_ChangeCurrentSettingID only when the assigned value differs from the stored one.
            var aScan = new AcqDataAScanControl();
            var cScan = new AcqDataCScanControl();
            var panel = new AScanBScanControl();
            var hardware = new HardwareControl();
            int calls = 0;
            aScan.m_ChangeCurrentSettingID = () => calls++;
            cScan.m_ChangeCurrentSettingID = () => calls++;
            panel.m_ChangeCurrentSettingID = () => calls++;
            hardware.m_ChangeCurrentSettingID = () => calls++;

            // Assigning 0 raises no callback, so 0 is each control's starting index.
            aScan.m_SettingIndex = 0;
            cScan.m_SettingIndex = 0;
            panel.m_SettingIndex = 0;
            hardware.m_SettingIndex = 0;
            Assert.Equal(0, calls);

            // This handler also checks that the new index is already stored by the time the
            // callback runs.
            aScan.m_ChangeCurrentSettingID = () => { calls++; Assert.Equal(2, aScan.m_SettingIndex); };
            aScan.m_SettingIndex = 2;
            cScan.m_SettingIndex = 2;
            panel.m_SettingIndex = 2;
            hardware.m_SettingIndex = 2;
            // One call per control gives 4.
            Assert.Equal(4, calls);
        }

        [Fact]
        public void CScanFormRefreshesAScansThenCScansThenScalesAndReportsTheType()
        {
            // The constructor argument becomes the C-scan control's setting index, as the first
            // assert checks.
            var form = new AcqDataCScanForm2(3);
            form.Show();
            var cScan = form.myAcqDataCScanControl;
            CDetectionAScanControl aScan = form.c_Channel_Ascan[0];
            // The null first entry forces the refresh to skip empty channel slots; the original
            // A-scan control moves to slot 1.
            form.c_Channel_Ascan = new[] { null, aScan };

            form.UpdateFormDataChange();

            Assert.Equal(3, cScan.m_SettingIndex);
            // Timestamps check the refresh order: A-scan channels first, then C-scan views, then
            // the inner colour scales, then the form's own colour scale control.
            Assert.True(aScan.UpdatedAt < cScan.myCScanViewArray[0].UpdatedAt);
            Assert.True(cScan.myColorScaleView[0].UpdatedAt < form.myColorScaleControl[0].UpdatedAt);
            // The form reports the display type object of its first C-scan view.
            Assert.Same(cScan.myCScanViewArray[0].GetDisplayType(), form.GetDisplayType());
        }

        [Fact]
        public void CScanControlTypeSwitchRefreshesNotifiesAndCloseRemovesViews()
        {
            var form = new AcqDataCScanForm2(1);
            form.Show();
            var cScan = form.myAcqDataCScanControl;
            CChannelCScanView view = cScan.myCScanViewArray[0];
            int calls = 0;
            cScan.m_ChangeCurrentDisplayType = () => calls++;

            // Liner is expected to be the current type, so this assignment neither notifies nor
            // refreshes the view.
            cScan.m_EDisplayType = EDisplayType.Liner;
            Assert.Equal(0, calls);
            Assert.Equal(0, view.UpdatedAt);

            // A real change notifies once, then refreshes in this order: C-scan view, info content
            // view, colour scale, and finally the view's setting colour.
            cScan.m_EDisplayType = EDisplayType.ArrayCScan;
            Assert.Equal(1, calls);
            Assert.True(view.UpdatedAt < cScan.myInfoContentView.UpdatedAt);
            Assert.True(cScan.myInfoContentView.UpdatedAt < cScan.myColorScaleView[0].UpdatedAt);
            Assert.True(cScan.myColorScaleView[0].UpdatedAt < view.SettingColorAt);

            // With a null slot in the array, closing must skip the empty entry, remove the real
            // view and then set the array to null.
            cScan.myCScanViewArray = new[] { null, view };
            form.Close();
            Assert.True(view.IsRemoved);
            Assert.Null(cScan.myCScanViewArray);
        }
    }
}
