/*
 * Tests for the hardware control and its motion card link, for gate offset copying, and for the
 * pipe parameter document. CMotionInterface keeps one static instance, so ResetMotionCard clears
 * it through reflection. The joystick test calls ResetMotionCard at its start, in the middle and
 * at its end, so no connection state leaks into other cases.
 */
using ConstantsDll;
using DataViewBase;
using System.IO;
using System.Reflection;
using Xunit;

namespace AcqConfigViewControl.Tests
{
    public class HardwareTests : FormsTest
    {
        private static void ResetMotionCard()
        {
            // Setting the private static instance field to null makes the next GetInstance call
            // build a new card object.
            typeof(CMotionInterface).GetField("instance", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>
        /// The motion card is one singleton per process, so every joystick case lives here.
        /// </summary>
        [Fact]
        public void JoystickConnectsOnceFromTheSceneOrTheHardwarePanel()
        {
            // Connecting through a scene that has the online form open starts the joystick and
            // leaves the jog speed callback unset.
            ResetMotionCard();
            var scene = new AcqSceneManage();
            scene.DisplayAcqACParaScanForm();
            scene.ConnectionJoyStick();
            Assert.True(CMotionInterface.GetInstance().IsJoyStickRunning());
            Assert.Equal(10, CMotionInterface.GetInstance().JoyStickId);
            Assert.Null(CMotionInterface.GetInstance().JogSpeedCallback);

            // While the card is already running, a scene with no online form and a shown hardware
            // control both connect without opening a scan sequence form.
            var idleScene = new AcqSceneManage();
            idleScene.ConnectionJoyStick();
            var hardwareForm = new HardwareConfigForm();
            hardwareForm.Show();
            hardwareForm.myHardwareControl.ConnectionJoyStick();
            Assert.Equal(0, OpenCount<ScanSequenceSettingFrm>());

            // After a reset, a connection from the hardware control at index 2 gives a different
            // joystick ID. A second connection opens no second sequence form.
            ResetMotionCard();
            HardwareControl hardware = hardwareForm.myHardwareControl;
            hardware.m_SettingIndex = 2;
            hardware.ConnectionJoyStick();
            hardware.ConnectionJoyStick();
            Assert.Equal(12, CMotionInterface.GetInstance().JoyStickId);
            Assert.Equal(1, OpenCount<ScanSequenceSettingFrm>());

            // Only the hardware control's connection registers the jog callback. HIGH sets
            // isVelocityLarge and Low clears it; ChangeJogSpeed with HIGH then Zero also ends
            // false.
            CMotionInterface.GetInstance().JogSpeedCallback(EMotionJogSpeed.HIGH);
            Assert.True(hardware.isVelocityLarge);
            CMotionInterface.GetInstance().JogSpeedCallback(EMotionJogSpeed.Low);
            Assert.False(hardware.isVelocityLarge);
            hardware.ChangeJogSpeed(EMotionJogSpeed.HIGH);
            hardware.ChangeJogSpeed(EMotionJogSpeed.Zero);
            Assert.False(hardware.isVelocityLarge);
            ResetMotionCard();
        }

        [Fact]
        public void UpdateGateValueCopiesTheLeftRightOffsetAndRedraws()
        {
            var hardware = new HardwareControl();
            hardware.m_SettingIndex = 4;
            ParaDocBase.myDocHardwarePara.Setting[4].LeftRightSettingPara[1].m_GateTimeOffset = 120;

            // Only entry 1 of setting 4 gets the left-right offset. Entry 0 keeps 0, and the
            // waveform view is redrawn for index 4.
            hardware.UpdateGateValue(1);

            Assert.Equal(120, ParaDocBase.myDocHardwarePara.Setting[4].WorkSettingPara[1].m_GateTimeOffset);
            Assert.Equal(0, ParaDocBase.myDocHardwarePara.Setting[4].WorkSettingPara[0].m_GateTimeOffset);
            Assert.Equal(4, hardware.myWaveFormView.SettingIndex);
            Assert.NotEqual(0, hardware.myWaveFormView.UpdatedAt);
        }

        [Fact]
        public void PipeDocumentIsAParaDocumentWithItsOwnSaveFieldsAndChainFormOpens()
        {
            var pipe = new CPipeParaDocument();
            ParaDocBase document = pipe;
            ((CParaDocument)document).m_AutoSaveDir = "base";
            // CPipeParaDocument declares its own m_AutoSaveDir and m_DirectoryInfo, which hide the
            // base fields. A write made through one type is therefore unseen through the other, as
            // the two null asserts check.
            pipe.m_DirectoryInfo = new DirectoryInfo(".");
            Assert.Null(pipe.m_AutoSaveDir);
            Assert.Null(((CParaDocument)pipe).m_DirectoryInfo);

            // The chain form opens with its list and row counts set by the initializer.
            var chain = new ChainScanParaForm { m_ListCount = 2, m_RowCount = 3 };
            chain.Show();
            Assert.True(chain.Visible);
        }
    }
}
