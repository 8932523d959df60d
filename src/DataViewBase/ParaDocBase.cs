/*
 * Base of the parameter documents. The hardware, system and A-scan documents are shared by every
 * window through static fields, each made with one entry per setting.
 */
namespace DataViewBase
{
    public class ParaDocBase
    {
        public const int SettingCount = 8;

        public static CDocHardwarePara myDocHardwarePara = new CDocHardwarePara();
        public static CDocSystem myDocSystem = new CDocSystem();
        public static CDocAScan myDocAScan = new CDocAScan();
    }
}
