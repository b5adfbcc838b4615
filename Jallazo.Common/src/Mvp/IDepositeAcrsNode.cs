/*
 * Declares parameterless refresh signals for deposits and assets, plus QryNodePosRst, which
 * receives only an error string.
 */
namespace Jallazo.Common.Mvp
{
    public interface IDepositeAcrsNode<T> : IViewBase<T> where T : class
    {
        void UpdateDeposite();

        void UpdateAssets();

        void UpdateToraAsset();

        void UpdateCreditAsset();

        void QryNodePosRst(string err);
    }
}
