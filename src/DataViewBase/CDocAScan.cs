/*
 * A-scan document: per setting, the conditions that decide which measure (red) and reference
 * (blue) lines are shown, and whether envelope TCG is on.
 */
namespace DataViewBase
{
    public class CDocAScan
    {
        public class CondParaSet
        {
            public bool EnvelopeTCG;
            public bool m_RedHorGateMark, m_RedVerGateMark, m_BlueHorGateMark, m_BlueVerGateMark;
        }

        public class AScanSetting
        {
            public CondParaSet m_CondParaSet = new CondParaSet();
        }

        public AScanSetting[] Setting = new AScanSetting[ParaDocBase.SettingCount];

        public CDocAScan()
        {
            for (int i = 0; i < Setting.Length; i++)
                Setting[i] = new AScanSetting();
        }
    }
}
