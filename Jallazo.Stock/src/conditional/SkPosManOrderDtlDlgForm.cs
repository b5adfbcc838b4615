/*
 * Shows a detail view for the given parent data in a resizable dialog centred on screen. The
 * constructor only sets the window and stores the parent data. The view is built in the Load
 * handler, where its grid is styled, it is initialized with the stored data, and it is docked and
 * added before the form gets its own styling.
 */
namespace Jallazo.Stock.conditional
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using Jallazo.Common.MetaData;
    using Jallazo.Framework;
    using Jallazo.SharedControls;
    //tags: custom form
    internal class SkPosManOrderDtlDlgForm : XtraForm
    {
        // ================================================================================================================
        // Variables
        // ================================================================================================================
        SkPosManOrderDetailView dtlView;  // 外采用户控件
        AppSkPosManParentData pmParent;    // 外采父数据对象

        // ================================================================================================================
        // Events
        // ================================================================================================================
        public SkPosManOrderDtlDlgForm(AppSkPosManParentData parentData)
        {
            // 设置窗体参数
            Size = new Size(700, 400);
            StartPosition = FormStartPosition.CenterScreen;   // 屏幕正中
            ShowIcon = false;                  // 去掉小图标
            MaximizeBox = true;                // 显示最大化按钮
            MinimizeBox = true;                // 显示最小化按钮
       
            // The view is created when the form loads, not in the constructor, so nothing is built
            // until the form is shown.
            Load += SkPosManOrderDtlForm_Load;

            // This is stored before Load can fire, so the Init call in the handler always receives
            // it.
            pmParent = parentData;
        }
        //窗体启动
        void SkPosManOrderDtlForm_Load(object sender, EventArgs e)
        {
            // 使用 XtraUserControl 进行格式配置
            dtlView = new SkPosManOrderDetailView();
            // The grid is styled before Init runs with the parent data.
            XtraGridHelper.InitAppGridViewGUI(dtlView.gridViewPMOrderDetail);

            dtlView.Init(pmParent);
            dtlView.Dock = DockStyle.Fill;          // 控件按照父窗体大小变化而变化
            Controls.Add(dtlView);                       // 加载到form里
            // The form styling call comes last, after the view is already in Controls.
            XtraGridHelper.InitAppFormGUI(this);
        }
    }
}
