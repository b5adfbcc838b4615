/*
 * View contract for position transfer: it refreshes the transfer detail and positions, and
 * receives a node position query result as an error string.
 */
namespace Jallazo.Common.Mvp
{
    public interface ITransferPositionView<T>:IViewBase<T>
        where T : class
    {
        /// <summary>
        /// 成功查询到持仓信息后更新界面表格持仓数据
        /// </summary>
        void UpdatePositionTransferDetail();

        void UpdatePosition();

        void QryNodePosRst(string err);
    }
}
