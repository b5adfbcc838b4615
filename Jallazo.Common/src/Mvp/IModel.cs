/*
 * Declares generic filtering: AddDataFilter takes a filter of any type, and FilterData returns a
 * bool for a data item of any type.
 */
namespace Jallazo.Common.Mvp
{
    public interface IModel
    {
        void AddDataFilter<T>(T pFilter);

        bool FilterData<T>(T pData);
    }
}
