/*
 * System document: per setting, the view parameters (grid, line colours, selected view type).
 */
using ConstantsDll;
using System.Drawing;

namespace DataViewBase
{
    public class CDocSystem
    {
        public class LineParameter
        {
            public Color m_LineColor;
        }

        public class ViewParameter
        {
            public bool m_IsShowDisplayGrid;
            /// <summary>
            /// Each ViewParameter makes its own LineParameter objects, so changing one setting's
            /// line colour leaves the other settings red and blue.
            /// </summary>
            public LineParameter m_MeasureLineParameter = new LineParameter { m_LineColor = Color.Red };
            public LineParameter m_ReferenceLineParameter = new LineParameter { m_LineColor = Color.Blue };
            /// <summary>
            /// This starts at the enum's zero value. DisplayScanForm reads it to choose which forms
            /// to open, so set it before that call, as Program does with Full.
            /// </summary>
            public EDisplayType m_SelectType;
        }

        public class SystemSetting
        {
            public ViewParameter m_ViewPara = new ViewParameter();
        }

        public SystemSetting[] Settings = new SystemSetting[ParaDocBase.SettingCount];

        public CDocSystem()
        {
            for (int i = 0; i < Settings.Length; i++)
                Settings[i] = new SystemSetting();
        }
    }
}
