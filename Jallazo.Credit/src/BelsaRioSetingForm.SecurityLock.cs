using System.Collections.Concurrent;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Google.Protobuf.Collections;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Jallazo.Common.MetaData;
using Jallazo.BizAdapter;
using DevExpress.XtraBars;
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
