/*
 * Acquisition scene manager that opens the motion, view option, hardware, header info and online
 * test windows, and tracks which scan forms are on display so that unit changes reach them. The
 * online A-scan/B-scan form is held in AcqACParaScanForm and also recorded as
 * myDisplayAcqScanForm. C-scan style forms are created per setting index in AcqScanFormArray and
 * mirrored into myAcqScanViewArray and myDisplayAcqScanDetectionArray. DisplayAcqScanForm replaces
 * any live form in a slot by closing it and building a new one.
 */
using DataViewBase;
using ConstantsDll;
using System.Windows.Forms;

namespace AcqConfigViewControl
{
    public partial class AcqSceneManage: SceneManageBase
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public void DisplayMotionScanForm()
        {
            // Each call opens a new modeless window; earlier ones are not reused.
            DisplayMotionCfgForm form = new DisplayMotionCfgForm();
            form.Show();
        }

        public void DisplaySettingsForm()
        {
            ViewOptionsForm form = new ViewOptionsForm();
            form.Show();
        }

        public void DisplayHardwareConfigForm()
        {
            HardwareConfigForm hardwareConfig = new HardwareConfigForm();
            hardwareConfig.Show();
        }

        #region 在线测试界面

        public void DisplayAcqACParaScanForm()
        {
            // A missing or disposed form is recreated, while a live one is closed instead.
            if (AcqACParaScanForm == null || AcqACParaScanForm.IsDisposed)
            {
                AcqACParaScanForm = new AcqACParaScanForm();
            }
            else
            {
                AcqACParaScanForm.Close();
                return;
            }
            // A new form is recorded as the displayed one and shown.
            myDisplayAcqScanForm = AcqACParaScanForm;
            myDisplayAcqScanForm.Show();
        }

        public void ConnectionJoyStick()
        {
            // Does nothing if the joystick monitor is already running; otherwise the call goes to
            // the online form, which must already exist, e.g. after DisplayAcqACParaScanForm.
            if (CMotionInterface.GetInstance().IsJoyStickRunning())
                return;
            AcqACParaScanForm.ConnectionJoyStick();
        }
        #endregion
        #region 手动改变显示单位
        public void ChangeCurrentDisplayUnit(EDistanceTimeUnit myUnit)
        {
            // The base class is updated first, then the online form and each non-null detection
            // form are switched to the same unit.
            base.ChangeCurrentDisplayUnit(myUnit);
            if (myDisplayAcqScanForm != null)
                myDisplayAcqScanForm.ChangeViewUnit(myUnit);
            if (myDisplayAcqScanDetectionArray != null)
            {
                for (int i = 0; i < myDisplayAcqScanDetectionArray.Length; i++)
                {
                    if (myDisplayAcqScanDetectionArray[i] != null)
                        myDisplayAcqScanDetectionArray[i].ChangeViewUnit(myUnit);
                }
            }
        }
        #endregion

        #region 加载默认扫描通道参数
        public void SetDefaultViewPara()
        {
        }
        #endregion

        public void DisplayDataHeadInfo()
        {
            DisplayHeadInfoForm displayHeadInfoForm = new DisplayHeadInfoForm();
            displayHeadInfoForm.Show();
        }

        protected override void DisplayAScanForm(int mySettingIndex, EDisplayType myEDisplayType)
        {

        }

        protected override void DisplayAcqScanForm(int mySettingIndex, EDisplayType myEDisplayType)
        {
            // Liner fills slot 0 of the view array with the online form; the C-scan style types
            // fill slot mySettingIndex in three arrays; any other type changes nothing.
            switch (myEDisplayType)
            {
                case EDisplayType.Liner:
                    {
                        // A live online form is closed before its replacement is created, so this
                        // path leaves only the new one open.
                        if (AcqACParaScanForm != null && !AcqACParaScanForm.IsDisposed)
                        {
                            AcqACParaScanForm.Close();
                        }
                        AcqACParaScanForm = new AcqACParaScanForm();
                        myAcqScanViewArray[0] = AcqACParaScanForm;
                        myDisplayAcqScanForm = myAcqScanViewArray[0];
                    }
                    break;
                case EDisplayType.Parallel:
                case EDisplayType.HalfSkip:
                case EDisplayType.Full:
                case EDisplayType.ArrayCScan:
                case EDisplayType.EnvelopeCScan:
                    {
                        // mySettingIndex must be a valid index into all three arrays.
                        if (AcqScanFormArray[mySettingIndex] != null && !AcqScanFormArray[mySettingIndex].IsDisposed)
                        {
                            AcqScanFormArray[mySettingIndex].Close();
                        }
                        // The same new form instance is stored in all three arrays at this index.
                        AcqScanFormArray[mySettingIndex] = new AcqDataCScanForm2(mySettingIndex);
                        myAcqScanViewArray[mySettingIndex] = AcqScanFormArray[mySettingIndex];
                        myDisplayAcqScanDetectionArray[mySettingIndex] = AcqScanFormArray[mySettingIndex];
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
