/*
 * Builds a two-list futures lookup. IniData gathers future products and instruments, adds the
 * combination data, then flattens the instruments into one list grouped in product order and
 * sorted by instrumentId within each group, recording where each product's group starts. The Load
 * handler binds both lists, so IniData must run before the control loads. Clicking a product
 * scrolls to and selects its first instrument, and double-clicking an instrument raises
 * OnCTPSecuritySelected.
 */
using DevExpress.XtraEditors;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SynoRia
{
    public partial class CTPSecurityLookUpVw : XtraUserControl
    {
        public List<BaseData_product> SrtProductDatas;
        public List<BaseData_instrument> SrtSecurityDatas;
        public event EventHandler OnCTPSecuritySelected;
        public BaseData_instrument CTPSecurityData
        {
            get
            {
                // The row index maps straight into SrtSecurityDatas because bsInstrument is bound
                // to that list in the same order; -1 means no selection and yields null.
                int index = lbcCTPSecurity.SelectedIndex;
                if (index >= 0)
                    return SrtSecurityDatas[index];
                return null;
            }
        }

        public CTPSecurityLookUpVw()
        {
            InitializeComponent();
            this.Load += CTPSecurityLookUpVw_Load;
        }

        public void IniData()
        {
            lbcCTPProduct.BackColor = AppConstantString.AppGridBackColor;
            lbcCTPSecurity.BackColor = AppConstantString.AppGridBackColor;

            BaseData baseData = PresenterHelper.GetJallazoBaseData();
            SrtProductDatas = baseData.t_product.Where(x => x.IsForFuture()).ToList();
            List<BaseData_instrument> securitys = baseData.t_instrument.Where(x => x.IsForFuture()).ToList();


            List<BaseData_product> fpdts;
            List<BaseData_instrument> fcoms;

            PresenterHelper.GetFutureCombinationData(out fpdts, out fcoms);

            SrtProductDatas.AddRange(fpdts);
            securitys.AddRange(fcoms);
            SrtSecurityDatas = new List<BaseData_instrument>();
            SrtProductDatas.ForEach(x => {
                // Records the offset where this product's instruments begin, e.g. if the first
                // product has 5 instruments, the second product gets 5.
                x.LookUpStartPosition = SrtSecurityDatas.Count;
                SrtSecurityDatas.AddRange(securitys.Where(y => y.productId == x.productId).OrderBy(y=>y.instrumentId));
            });
        }

        public void DoSearch(string code)
        {
            // Case-insensitive prefix match; the first hit in grouped order wins, and no hit
            // leaves the selection unchanged.
            int index = SrtSecurityDatas.FindIndex(x => x.instrumentId.StartsWith(code, true, null));
            if (index >= 0)
                lbcCTPSecurity.SelectedIndex = index;
        }

        private void CTPSecurityLookUpVw_Load(object sender, EventArgs e)
        {
            bsProduct.DataSource = this.SrtProductDatas;
            bsInstrument.DataSource = this.SrtSecurityDatas;
        }

        private void lbcCTPProduct_MouseClick(object sender, MouseEventArgs e)
        {
            var obj = (BaseData_product)(sender as ListBoxControl).SelectedItem;
            if (obj == null)
                return;
            int start = obj.LookUpStartPosition;
            int startOffset = start;
            // Keeps two rows visible above the selected one, e.g. start 10 scrolls the top to 8,
            // while starts 0 to 2 scroll to the start value itself.
            if (start > 2)
                startOffset = start - 2;

            lbcCTPSecurity.TopIndex = startOffset;
            lbcCTPSecurity.SelectedIndex = start;
        }

        private void lbcCTPSecurity_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (OnCTPSecuritySelected != null)
                OnCTPSecuritySelected(this, null);
        }
    }
}
