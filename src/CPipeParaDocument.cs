/*
 * Pipe parameter document adding piston loop parameters, result arrays for thickness, rate, cracks
 * and minimum distance, and an IO listening thread with its flags. It also holds pass and fail
 * counters for pipes and loops, plus the work mode and step time.
 */
using ConstantsDll;
using System;
using System.IO;
using System.Threading;

namespace AcqConfigViewControl
{
    /// <summary>
    /// Extends CParaDocument, so the base buffers, header and run flag are available here too.
    /// </summary>
    public class CPipeParaDocument : CParaDocument
    {
        public PistonLoopParameter m_PistonLoopParameter;
        public float[] m_ThicknessMax;
        public float[] m_ThicknessMin;
        public float[] m_ThicknessCenter;
        public float[] m_PasetRate;
        public float[] m_MaxCrack;
        public float[] m_TotalCrack;
        public float[] m_MinDistance;
        /// <summary>
        /// new hides the base field of the same name, so code holding a CParaDocument reference
        /// reads and writes the base field, not this one.
        /// </summary>
        public new string m_AutoSaveDir;
        public string m_SaveDateDir;
        /// <summary>
        /// Also hides the base directory field; the two DirectoryInfo values are separate.
        /// </summary>
        public new DirectoryInfo m_DirectoryInfo;

        public EPistonWorkMode m_PistonWorkMode { get; set; }
        public bool m_StartFourChannelAcq { get; set; }
        public Action m_StartTaskAcq { get; set; }
        protected Thread m_IOListenThread { get; set; }
        public int m_PipeTaskCount { get; set; }
        public int m_LoopTaskCount { get; set; }
        public bool m_IsIOListenThread { get; set; }
        public bool m_EnableIOListen { get; set; }
        public bool m_MotionDirection { get; set; }
        public int m_WorkModeStepTime { get; set; }
        public bool m_AutoSaveData { get; set; }
        public bool m_IsValidPipe { get; set; }
        public int m_PipeValidCount { get; set; }
        public int m_PipeNoValidCount { get; set; }
        public bool m_IsValidLoop { get; set; }
        public int m_LoopValidCount { get; set; }
        public int m_LoopNoValidCount { get; set; }
    }
}
