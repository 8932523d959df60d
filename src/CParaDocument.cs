/*
 * Acquisition parameter document that adds buffers for raw bytes, gate values and gate locations,
 * the current data header, an auto-save directory, a run flag for the acquisition task and a
 * callback for when a test finishes.
 */
using AnyCardX.CardInterface;
using ConstantsDll;
using DataViewBase;
using System;
using System.IO;

namespace AcqConfigViewControl
{
    public class CParaDocument : ParaDocBase
    {
        protected byte[] myData;
        protected short[] gateData;
        protected float[] gateLoction;
        protected Data_Head_Info m_CurrentUDPHeader;
        public string m_AutoSaveDir;
        public DirectoryInfo m_DirectoryInfo;

        public bool m_RunAcqTask { get; set; }

        public Action m_TestFinishAction { get; set; }
    }
}
