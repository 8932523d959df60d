/*
 * Stand-in for the motion card (a device that is not here): a singleton that only keeps the
 * joystick monitoring state, the id and the jog speed callback it is given.
 */
using ConstantsDll;
using System;

namespace DataViewBase
{
    public class CMotionInterface
    {
        private static CMotionInterface instance;

        public int JoyStickId { get; private set; }
        public Action<EMotionJogSpeed> JogSpeedCallback { get; private set; }
        private bool isJoyStickRunning;

        public static CMotionInterface GetInstance()
        {
            if (instance == null)
                instance = new CMotionInterface();
            return instance;
        }

        public bool IsJoyStickRunning()
        {
            return isJoyStickRunning;
        }

        public void TryJoyStickMonitorRunning(int id, Action<EMotionJogSpeed> jogSpeedCallback)
        {
            JoyStickId = id;
            JogSpeedCallback = jogSpeedCallback;
            isJoyStickRunning = true;
        }
    }
}
