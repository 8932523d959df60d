/*
 * Hardware document: per setting, the working gates and the gates set from the left-right view.
 */
using System.Collections.Generic;

namespace DataViewBase
{
    public class CDocHardwarePara
    {
        /// <summary>
        /// Every setting starts with exactly this many gates in each of its two lists, so gate
        /// indexes 0 and 1 are valid on a fresh document.
        /// </summary>
        public const int GateCount = 2;

        public class GateParameter
        {
            public int m_GateTimeOffset;
        }

        public class ParaSetting
        {
            public List<GateParameter> WorkSettingPara = new List<GateParameter>();
            public List<GateParameter> LeftRightSettingPara = new List<GateParameter>();

            public ParaSetting()
            {
                // One loop fills both lists, so they keep the same length. Each entry is its own
                // GateParameter, so a work gate and a left-right gate never share an object.
                for (int i = 0; i < GateCount; i++)
                {
                    WorkSettingPara.Add(new GateParameter());
                    LeftRightSettingPara.Add(new GateParameter());
                }
            }
        }

        public ParaSetting[] Setting = new ParaSetting[ParaDocBase.SettingCount];

        public CDocHardwarePara()
        {
            for (int i = 0; i < Setting.Length; i++)
                Setting[i] = new ParaSetting();
        }
    }
}
