/*
 * Keeps the selected hardware setting index for this panel and, when it changes, tells a listener.
 * It copies a gate's time offset from a setting's left-right gate list into its working gate list,
 * then redraws the waveform. It also starts joystick monitoring, whose callback reduces the jog
 * speed level to one large-velocity flag. The setting index and that flag are the state these
 * methods share, and UpdateGateValue reads the shared parameter document at the current index.
 */
using AcqConfigViewControl;
using ConstantsDll;
using System;
using System.Windows.Forms;

namespace DataViewBase
{
    public partial class HardwareControl : UserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Called by the m_SettingIndex setter after the index really changes; while it is null, no
        /// one is told of the change.
        /// </summary>
        public Action m_ChangeCurrentSettingID { get; set; } = null;
        public int m_SettingIndex
        {
            get
            {
                return mySettingIndex;
            }
            set
            {
                // Only a real change stores the value and notifies, so assigning the current index
                // again fires nothing; the field is written before the callback, so the handler
                // reads the new index.
                if (mySettingIndex != value)
                {
                    mySettingIndex = value;
                    if (m_ChangeCurrentSettingID != null) m_ChangeCurrentSettingID();
                }
            }
        }
        
        #region Update UI

        public void UpdateTimeRangeContrtol()
        {
        }

        public void UpdateUI()
        {
        }
        
        #endregion

        #region 控制gate移动
        public void UpdateGateValue(int gateID)
        {
            // Both gate lists come from the setting at the current index, so m_SettingIndex and
            // gateID must be in range of the document's lists before this is called.
            CDocHardwarePara.ParaSetting mySetting = ParaDocBase.myDocHardwarePara.Setting[mySettingIndex];
            CDocHardwarePara.GateParameter myGate = mySetting.WorkSettingPara[gateID];
            CDocHardwarePara.GateParameter nGate = mySetting.LeftRightSettingPara[gateID];
            // Copies the gate's time offset from the left-right list into the working list, e.g.
            // an offset of 120 there becomes 120 here; the waveform is then redrawn from the
            // document.
            myGate.m_GateTimeOffset = nGate.m_GateTimeOffset;
            DisplayWaveFormFromDocument(mySettingIndex);
        }
        
        #endregion

        #region 连接JoyStick
        public void ConnectionJoyStick()
        {
            // Returns early when monitoring is already running, so repeated calls neither restart
            // it nor open another sequence form.
            if (CMotionInterface.GetInstance().IsJoyStickRunning())
                return;
            // ChangeJogSpeed is passed as the speed callback, which keeps isVelocityLarge in step
            // with the joystick.
            CMotionInterface.GetInstance().TryJoyStickMonitorRunning(mySettingIndex + 10, ChangeJogSpeed);

            // A new sequence form is opened each time monitoring starts from here.
            ScanSequenceSettingFrm scanSeqFrm = new ScanSequenceSettingFrm();
            scanSeqFrm.Show();
        }
        
        #endregion

        #region ChangeJogSpeed
        public void ChangeJogSpeed(EMotionJogSpeed myEMotionJogSpeed)
        {
            // Zero and Low both clear the flag and only HIGH sets it; any other value leaves the
            // flag as it was.
            switch (myEMotionJogSpeed)
            {
                case EMotionJogSpeed.Zero:
                    {
                        isVelocityLarge = false;
                    }
                    break;
                case EMotionJogSpeed.Low:
                    {
                        isVelocityLarge = false;
                    }
                    break;
                case EMotionJogSpeed.HIGH:
                    {
                        isVelocityLarge = true;
                    }
                    break;
            }
        }
        #endregion
        
        
        #region 更新配置界面
        public void DisplayWaveFormFromDocument(int settingIndex)
        {
            myWaveFormView.DisplayWaveForm(settingIndex);
        }
        #endregion

        #region 更新界面参数

        public void UpdateScanSequenceUI()
        {
        }
        #endregion
    }
}
