using System.Collections.Concurrent;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf.Collections;
using P = Jallazo.BizAdapter.Protocol;
using Jallazo.Common.Consts;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common.MetaData;
using Jallazo.Utils;
using static Jallazo.BizAdapter.ManagerAdapter;
using static Jallazo.BizAdapter.DealerAdapter;
using Jallazo.BizAdapter;
using Jallazo.Traders.CacheManager;
using DevExpress.XtraBars;
using Jallazo.Framework.Security;
using Jallazo.Common.Framework;
using P20 = Jallazo.BizAdapter.P2.v20;
using P14 = Jallazo.BizAdapter.P2.v14;
using Jallazo.Common.Helpers;
using DevExpress.XtraLayout;
using Jallazo.Common;

namespace Jallazo.Credit
{
    public partial class BelsaRioSetingForm : XtraForm
    {


        /// <summary>
        /// 股票的线程锁。
        /// </summary>
        private static readonly object securityLocker = new object();
    }
}
