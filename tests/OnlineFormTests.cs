/*
 * Tests for the online A-scan/B-scan form, opened through AcqSceneManage. View updates read
 * setting 0 of the shared documents. Calls made from a worker thread must run on the UI thread.
 * Calls made before the form has a window handle must be dropped. A data refresh updates each
 * display control in turn, then sets the setting colour.
 */
using ConstantsDll;
using DataViewBase;
using System.Drawing;
using System.Threading;
using Xunit;

namespace AcqConfigViewControl.Tests
{
    public class OnlineFormTests : FormsTest
    {
        /// <summary>
        /// Opening through the scene shows the form, so it has a handle when the test starts.
        /// </summary>
        private static AcqACParaScanForm ShownForm()
        {
            var scene = new AcqSceneManage();
            scene.DisplayAcqACParaScanForm();
            return scene.AcqACParaScanForm;
        }

        [Fact]
        public void ViewUpdatesApplySettingZeroOnTheUiThread()
        {
            AcqACParaScanForm form = ShownForm();
            var panel = form.myAScanBScanControl;
            var view = ParaDocBase.myDocSystem.Settings[0].m_ViewPara;
            view.m_IsShowDisplayGrid = true;
            view.m_ReferenceLineParameter.m_LineColor = Color.Green;
            view.m_MeasureLineParameter.m_LineColor = Color.Orange;
            // The asserts expect background colour ID 3 to give the panel Navy.
            CSystemSetting.GetInstance().m_ViewBackColorID = 3;
            // The red horizontal mark shows only the horizontal measure line; the blue vertical
            // mark shows the vertical reference line.
            ParaDocBase.myDocAScan.Setting[0].m_CondParaSet.m_RedHorGateMark = true;
            ParaDocBase.myDocAScan.Setting[0].m_CondParaSet.m_BlueVerGateMark = true;

            form.UpdateDisplayGrid();
            form.UpdateLinesColor();
            form.UpdateBackColor();
            form.UpdateMeasureLinePara();
            form.UpdateReferenceLinePara();

            Assert.True(panel.myDisplayAreaView.IsGridShown);
            Assert.Equal(Color.Green, panel.GetReferenceLineColor());
            Assert.Equal(Color.Orange, panel.GetMeasureLineColor());
            Assert.Equal(Color.Navy, panel.BackColor);
            Assert.True(panel.myDisplayAreaView.IsMeasureHorShown);
            Assert.False(panel.myDisplayAreaView.IsMeasureVerShown);
            Assert.True(panel.myDisplayAreaView.IsReferenceVerShown);
        }

        /// <summary>
        /// The recorder keeps the managed thread ID on which each IDisplayControl method last ran.
        /// </summary>
        private class ThreadRecorder : IDisplayControl
        {
            public int UpdateThread, ColorThread;
            public void UpdateDataChange() { UpdateThread = Thread.CurrentThread.ManagedThreadId; }
            public void SetCurrentSettingColor() { ColorThread = Thread.CurrentThread.ManagedThreadId; }
        }

        [Fact]
        public void UpdatesFromAWorkerThreadRunOnTheUiThread()
        {
            AcqACParaScanForm form = ShownForm();
            var recorder = new ThreadRecorder();
            // Added to the form's display control list, so refreshes call it with the built-in
            // controls.
            form.myDisplayControlArray.Add(recorder);
            ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_IsShowDisplayGrid = true;

            // Grid, unit and data calls all come from a worker thread. The asserts check that they
            // took effect and that the recorder ran on the test's own thread.
            OnWorkerThread(() => { form.UpdateDisplayGrid(); form.ChangeViewUnit(EDistanceTimeUnit.Time); form.UpdateFormDataChange(); });

            Assert.True(form.myAScanBScanControl.myDisplayAreaView.IsGridShown);
            Assert.Equal(EDistanceTimeUnit.Time, form.myAScanBScanControl.myDisplayAreaView.ViewUnit);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, recorder.UpdateThread);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, recorder.ColorThread);
        }

        [Fact]
        public void UpdatesBeforeTheHandleExistsAreDropped()
        {
            // The form is never shown, so it has no handle. Each call below is dropped: the grid
            // stays hidden, the unit stays at Distance and nothing is refreshed.
            var form = new AcqACParaScanForm();
            ParaDocBase.myDocSystem.Settings[0].m_ViewPara.m_IsShowDisplayGrid = true;

            form.UpdateDisplayGrid();
            form.ChangeViewUnit(EDistanceTimeUnit.Time);
            form.UpdateFormDataChange();

            Assert.False(form.myAScanBScanControl.myDisplayAreaView.IsGridShown);
            Assert.Equal(EDistanceTimeUnit.Distance, form.myAScanBScanControl.myDisplayAreaView.ViewUnit);
            Assert.Equal(0, form.myAScanBScanControl.myDisplayAreaView.UpdatedAt);
            // The form was never shown, so Application.OpenForms does not hold it and
            // FormsTest.Dispose would not close it.
            form.Dispose();
        }

        [Fact]
        public void DataRefreshUpdatesEachDisplayControlThenItsSettingColour()
        {
            AcqACParaScanForm form = ShownForm();
            var panel = form.myAScanBScanControl;

            form.UpdateFormDataChange();

            // The expected order is display area, then detection A-scan, then bolton, with the
            // setting colour applied last.
            Assert.True(panel.myDisplayAreaView.UpdatedAt < panel.myDetectionAScanControl.UpdatedAt);
            Assert.True(panel.myDetectionAScanControl.UpdatedAt < panel.myBoltonControl.UpdatedAt);
            Assert.True(panel.myBoltonControl.UpdatedAt < panel.myDisplayAreaView.SettingColorAt);
        }
    }
}
