/*
 * Uses the library as a host program would: opens the online A/B-scan form, displays a full
 * C-scan form for setting 1, switches the display unit to time, connects the joystick and runs
 * the online form until it is closed.
 */
using AcqConfigViewControl;
using ConstantsDll;
using DataViewBase;
using System;
using System.Windows.Forms;

namespace Example
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            var scene = new AcqSceneManage();
            scene.DisplayAcqACParaScanForm();
            ParaDocBase.myDocSystem.Settings[1].m_ViewPara.m_SelectType = EDisplayType.Full;
            scene.DisplayScanForm(1);
            scene.ChangeCurrentDisplayUnit(EDistanceTimeUnit.Time);
            scene.ConnectionJoyStick();
            Console.WriteLine("Unit: " + scene.m_CurrentDisplayUnit + ", C-scan form for setting 1: " + scene.AcqScanFormArray[1].Text + ", joystick running: " + CMotionInterface.GetInstance().IsJoyStickRunning());
            Application.Run(scene.AcqACParaScanForm);
        }
    }
}
