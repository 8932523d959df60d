/*
 * Settings shared by the whole program, such as the colour ID of the view background.
 */
namespace DataViewBase
{
    public class CSystemSetting
    {
        private static CSystemSetting instance;

        public int m_ViewBackColorID;

        public static CSystemSetting GetInstance()
        {
            if (instance == null)
                instance = new CSystemSetting();
            return instance;
        }
    }
}
