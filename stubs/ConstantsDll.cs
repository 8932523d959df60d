/*
 * Stand-in for the outside ConstantsDll library, which cannot be had here: only the enums, the
 * piston loop parameter and the GUI colours that the project's code names.
 */
using System.Drawing;

namespace ConstantsDll
{
    public enum EDistanceTimeUnit { Distance, Time }

    public enum EDisplayType { Liner, Parallel, HalfSkip, Full, ArrayCScan, EnvelopeCScan }

    public enum ELineType { MeasureLine, ReferenceLine }

    public enum EMotionJogSpeed { Zero, Low, HIGH }

    public enum EPistonWorkMode { Manual, Auto }

    public class PistonLoopParameter
    {
    }

    public static class CGUIConstantsEx
    {
        public static Color myHighLightBackColor = Color.LightSteelBlue;
        public static Color myNormalBackColor = SystemColors.Control;
    }
}
