/*
 * A display control of a data form: refreshed from the documents, then given its setting colour.
 */
namespace DataViewBase
{
    public interface IDisplayControl
    {
        void UpdateDataChange();
        void SetCurrentSettingColor();
    }
}
