/*
 * Tests for AcqSceneManage, the object that opens the acquisition windows. They check that each
 * display call opens its form, that repeated calls toggle or replace a form, that each scan form
 * is stored in the scene's arrays, and that a unit change reaches every open view.
 */
using ConstantsDll;
using DataViewBase;
using Xunit;

namespace AcqConfigViewControl.Tests
{
    public class SceneManageTests : FormsTest
    {
        [Fact]
        public void OpensTheMotionViewOptionsHardwareAndHeaderWindows()
        {
            // Each call must open exactly one form of its type.
            var scene = new AcqSceneManage();
            scene.DisplayMotionScanForm();
            scene.DisplaySettingsForm();
            scene.DisplayHardwareConfigForm();
            scene.DisplayDataHeadInfo();

            Assert.Equal(1, OpenCount<DisplayMotionCfgForm>());
            Assert.Equal(1, OpenCount<ViewOptionsForm>());
            Assert.Equal(1, OpenCount<HardwareConfigForm>());
            Assert.Equal(1, OpenCount<DisplayHeadInfoForm>());
        }

        [Fact]
        public void OnlineFormOpensThenClosesOnTheNextCall()
        {
            var scene = new AcqSceneManage();
            scene.DisplayAcqACParaScanForm();
            AcqACParaScanForm first = scene.AcqACParaScanForm;
            Assert.True(first.Visible);
            Assert.Same(first, scene.myDisplayAcqScanForm);

            // A second call closes and disposes the open online form; a third call builds a new
            // one.
            scene.DisplayAcqACParaScanForm();
            Assert.True(first.IsDisposed);

            scene.DisplayAcqACParaScanForm();
            Assert.NotSame(first, scene.AcqACParaScanForm);
            Assert.True(scene.AcqACParaScanForm.Visible);
        }

        [Fact]
        public void DisplayScanFormBuildsAndShowsTheFormsOfTheSelectedType()
        {
            var scene = new AcqSceneManage();
            ParaDocBase.myDocSystem.Settings[2].m_ViewPara.m_SelectType = EDisplayType.Full;
            // With setting 2 set to Full, a C-scan form is built. The same instance goes into the
            // scan form array, the view array and the detection array.
            scene.DisplayScanForm(2);
            AcqDataBaseForm first = scene.AcqScanFormArray[2];
            Assert.IsType<AcqDataCScanForm2>(first);
            Assert.Same(first, scene.myAcqScanViewArray[2]);
            Assert.Same(first, scene.myDisplayAcqScanDetectionArray[2]);
            Assert.True(first.Visible);

            // Calling again disposes the old form and shows a new one in the same slot.
            scene.DisplayScanForm(2);
            Assert.True(first.IsDisposed);
            Assert.True(scene.AcqScanFormArray[2].Visible);

            // Index 0 maps to the online form instead, so the scan form slot stays null.
            scene.DisplayScanForm(0);
            Assert.Same(scene.AcqACParaScanForm, scene.myAcqScanViewArray[0]);
            Assert.Same(scene.AcqACParaScanForm, scene.myDisplayAcqScanForm);
            Assert.True(scene.AcqACParaScanForm.Visible);
            Assert.Null(scene.AcqScanFormArray[0]);
        }

        [Fact]
        public void UnitChangeReachesTheBaseTheOnlinePanelAndEachDetectionForm()
        {
            var scene = new AcqSceneManage();
            scene.DisplayAcqACParaScanForm();
            ParaDocBase.myDocSystem.Settings[3].m_ViewPara.m_SelectType = EDisplayType.Parallel;
            scene.DisplayScanForm(3);

            // The unit reaches the scene field, the online panel's display area, detection A-scan
            // and bolton controls, and the Parallel detection form at index 3.
            scene.ChangeCurrentDisplayUnit(EDistanceTimeUnit.Time);

            Assert.Equal(EDistanceTimeUnit.Time, scene.m_CurrentDisplayUnit);
            var panel = scene.AcqACParaScanForm.myAScanBScanControl;
            Assert.Equal(EDistanceTimeUnit.Time, panel.myDisplayAreaView.ViewUnit);
            Assert.Equal(EDistanceTimeUnit.Time, panel.myDetectionAScanControl.ViewUnit);
            Assert.Equal(EDistanceTimeUnit.Time, panel.myBoltonControl.ViewUnit);
            Assert.Equal(EDistanceTimeUnit.Time, scene.myDisplayAcqScanDetectionArray[3].m_ViewUnit);
        }
    }
}
