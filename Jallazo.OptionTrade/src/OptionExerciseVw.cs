/*
 * A WinForms user control for exercising options, with two grids: one lists option positions that
 * can be exercised, the other lists exercise declarations and their status. Double-clicking a
 * position row stores that position, shows its code and name in the label and fills the volume
 * spinner with its exercisable volume. The exercise button checks the stored position and the
 * volume, asks for confirmation and submits through OptionOrderManager.InputExercise. In the
 * declarations grid, a per-row button cancels a declaration through ExerciseAction, and it appears
 * only on rows whose Cancellable() is true. The presenter is created on Load, and the public
 * UpdatePositions and UpdateExercises replace each grid's list by handing a MethodInvoker to
 * XtraGridHelper.UpdateGuiByInvoker.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Jallazo.BizAdapter;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Jallazo.OptionTrade
{
    public partial class OptionExerciseVw : UserControl, IOptionExerciseView<OptionExercisePresenter>
    {
        /// <summary>
        /// Invoked with null sender and null args when an option account logs out. It is called
        /// without a null check, so the owner must assign it before a logout can arrive.
        /// </summary>
        public EventHandler CloseFrmNotified;
        /// <summary>
        /// Created in initExeSecurityGrid with the element type as its DataSource, so the grid has
        /// a schema before any list arrives. The account event handlers reset it to null, and
        /// UpdatePositions replaces it with a list.
        /// </summary>
        private BindingSource bsExeSecurity = null;
        private BindingSource bsExercise = null;
        GridColumn[] gcExeSecurity = null;
        GridColumn[] gcExercise = null;
        /// <summary>
        /// Unbound column whose cell editor is picked per row in updateExeActionButtons:
        /// exeActionEditor shows the cancel button, and exeActInvisibleEditor is a clone of it with
        /// that button hidden.
        /// </summary>
        GridColumn gcExeActionCol = null;
        RepositoryItemButtonEdit exeActionEditor = null;
        RepositoryItemButtonEdit exeActInvisibleEditor = null;
        /// <summary>
        /// Position chosen by the last double-click in the positions grid. It stays null until
        /// then, and insertExercise refuses to submit while it is null.
        /// </summary>
        AppOptionPositionData OptPositionData = null;
        public OptionExercisePresenter presenter { get; set; }

        /// <summary>
        /// InitializeComponent must run before initGui, because initGui configures controls it
        /// creates. The presenter is created later, in Load. The handlers subscribe to the static
        /// AppAccountLogouedHandler.Default, which would keep this control referenced, so they are
        /// removed again in the Disposed handler.
        /// </summary>
        public OptionExerciseVw()
        {
            InitializeComponent();

            initGui();
            this.Load += OptionExerciseVw_Load;
            this.Disposed += OptionExerciseVw_Disposed;

            AppAccountLogouedHandler.Default.OnAccountLogouted += Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged += Default_OnNodeChanged;
        }

        private void OptionExerciseVw_Disposed(object sender, EventArgs e)
        {
            AppAccountLogouedHandler.Default.OnAccountLogouted -= Default_OnAccountLogouted;
            AppAccountLogouedHandler.Default.OnNodeChanged -= Default_OnNodeChanged;
            if (presenter != null) presenter.Dispose();
            presenter = null;
        }

        /// <summary>
        /// Reacts only to option accounts. It empties both grids, then asks the presenter to load
        /// again, but only if one exists, which is not the case before Load or after Dispose.
        /// </summary>
        private void Default_OnNodeChanged(object sender, AccountNodeChangedEventArgs e)
        {
            if (e.AccountType == AppAssetType.Option)
            {
                this.bsExeSecurity.DataSource = null;
                this.bsExercise.DataSource = null;
                this.runLoad();
            }
        }

        private void runLoad()
        {
            if (presenter != null) presenter.Ini();
        }

        /// <summary>
        /// For an option logout, both grids are emptied before the owner is told to close the form.
        /// </summary>
        private void Default_OnAccountLogouted(object sender, AccountLogoutedEventArgs e)
        {
            if (e.LogoutedAccountType == AppAssetType.Option)
            {
                this.bsExeSecurity.DataSource = null;
                this.bsExercise.DataSource = null;
                this.CloseFrmNotified(null, null);
            }
        }
        private void OptionExerciseVw_Load(object sender, EventArgs e)
        {
            presenter = new OptionExercisePresenter(this);
            presenter.Ini();
        }

        private void initGui()
        {
            this.BackColor = AppConstantString.AppBackColor;

            // Overrides the designer's maximum. insertExercise casts Value to int, and casting a
            // decimal above int.MaxValue throws, so this cap keeps that cast in range.
            seExeVolume.Properties.MaxValue = int.MaxValue;


            XtraGridHelper.InitAppLayoutControlGUI(seExeVolume);
            XtraGridHelper.InitButtonGUI(this.sbtnExercise,false);
            XtraGridHelper.InitAppGridViewGUI(this.gvExeSecurity);
            XtraGridHelper.InitAppGridViewGUI(this.gvExercises);

            //合约列表
            initExeSecurityGrid();
            //行权申报列表
            initExerciseGrid();

            // Hooked to MouseClick rather than Click, so only a mouse click submits.
            this.sbtnExercise.MouseClick += SbtnExercise_MouseClick;
        }

        /// <summary>
        /// 行权合约选择列表
        /// </summary>
        private void initExeSecurityGrid()
        {
            this.bsExeSecurity = new BindingSource();
            this.bsExeSecurity.DataSource = typeof(AppOptionPositionData);
            this.gridExeSecurity.DataSource = this.bsExeSecurity;

            this.gridExeSecurity.MouseDoubleClick += GridExeSecurity_MouseDoubleClick;

            // Each pair holds a property name of AppOptionPositionData and the header caption for
            // it. A name must match a property for its column to show data.
            Tuple<string, string>[] fields = new Tuple<string, string>[] {
                Tuple.Create("ServerId","节点号"),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("OptionsTypeTx","期权类型"),
                Tuple.Create("ExercisableVolume","可行权数量"),
                Tuple.Create("ExercisedVolume","已行权数量"),
                Tuple.Create("ExerciseDate","行权日"),
            };

            // Starts from an empty column set, so only the listed fields appear, in this order.
            this.gvExeSecurity.Columns.Clear();
            this.gcExeSecurity = new GridColumn[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                this.gcExeSecurity[i] = new GridColumn();
                this.gvExeSecurity.Columns.Add(gcExeSecurity[i]);
                this.gcExeSecurity[i].Visible = true;
                this.gcExeSecurity[i].OptionsColumn.AllowEdit = false;

                this.gcExeSecurity[i].FieldName = fields[i].Item1;
                this.gcExeSecurity[i].Caption = fields[i].Item2;
                this.gcExeSecurity[i].AppearanceHeader.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Far;
                this.gcExeSecurity[i].AppearanceCell.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Far;
            }
        }

        /// <summary>
        /// 行权申报状态列表
        /// </summary>
        private void initExerciseGrid()
        {
            this.bsExercise = new BindingSource();
            this.bsExercise.DataSource = typeof(AppOptionExerciseData);
            this.gridExercises.DataSource = this.bsExercise;

            Tuple<string, string>[] fields = new Tuple<string, string>[] {
                Tuple.Create("ServerId","节点号"),
                Tuple.Create("InvestorID","客户号"),
                Tuple.Create("ShareholderID","股东代码"),
                Tuple.Create("SecurityID","代码"),
                Tuple.Create("SecurityName","名称"),
                Tuple.Create("ChnExchangeID","市场"),
                Tuple.Create("Volume","行权数量"),
                Tuple.Create("VolumeCanceled","撤单数量"),
                Tuple.Create("ExerciseStatus","行权状态"),
                Tuple.Create("InsertDate","日期"),
                Tuple.Create("InsertTime","时间"),
                Tuple.Create("StatusMsg","提示信息"),
            };
            this.gvExercises.Columns.Clear();
            this.gcExercise = new GridColumn[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                this.gcExercise[i] = new GridColumn();
                this.gvExercises.Columns.Add(gcExercise[i]);
                this.gcExercise[i].Visible = true;
                this.gcExercise[i].OptionsColumn.AllowEdit = false;

                this.gcExercise[i].FieldName = fields[i].Item1;
                this.gcExercise[i].Caption = fields[i].Item2;
                this.gcExercise[i].AppearanceHeader.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Far;
                this.gcExercise[i].AppearanceCell.TextOptions.HAlignment =
                    DevExpress.Utils.HorzAlignment.Far;
            }

            // Fires for every cell. updateExeActionButtons acts only on the action column.
            this.gvExercises.CustomRowCellEdit += GvExercises_CustomRowCellEdit;

            // Has no FieldName, so it shows no data. AllowEdit is true only so that its button can
            // be pressed.
            this.gcExeActionCol = new GridColumn();
            this.gvExercises.Columns.Add(gcExeActionCol);
            this.gcExeActionCol.Visible = true;
            this.gcExeActionCol.OptionsColumn.AllowEdit = true;
            this.gcExeActionCol.Caption = "操作";
            this.gcExeActionCol.AppearanceHeader.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;
            this.gcExeActionCol.AppearanceCell.TextOptions.HAlignment =
                DevExpress.Utils.HorzAlignment.Center;

            this.exeActionEditor = new RepositoryItemButtonEdit();
            // Removes the editor's default button, so the only button is the cancel button added
            // below.
            this.exeActionEditor.Buttons.Clear();
            this.gridExercises.RepositoryItems.Add(exeActionEditor);
            this.gcExeActionCol.ColumnEdit = exeActionEditor;

            this.exeActionEditor.AutoHeight = false;
            EditorButton Btn = new EditorButton()
            {
                Caption = "撤销",
                Kind = ButtonPredefines.Glyph,
                Visible = true,
                Tag = 0
            };
            Btn.Appearance.ForeColor = ColorTranslator.FromHtml("#39E365");
            exeActionEditor.Buttons.AddRange(new EditorButton[] { Btn });
            // The cell shows only the button and accepts no typed text.
            this.exeActionEditor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.exeActionEditor.ButtonClick += ExeActionEditor_ButtonClick;

            // Cloned after the button was added, so it has the same layout. Hiding its one button
            // leaves cells of rows that cannot be cancelled empty.
            this.exeActInvisibleEditor = (RepositoryItemButtonEdit)this.exeActionEditor.Clone();
            this.exeActInvisibleEditor.Buttons[0].Visible = false;
        }

        private void GvExercises_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            this.updateExeActionButtons(e);
        }

        private void SbtnExercise_MouseClick(object sender, MouseEventArgs e)
        {
            this.insertExercise();
        }

        /// <summary>
        /// The event args are ignored. cancelExercise takes the row to cancel from the grid's first
        /// selected row.
        /// </summary>
        private void ExeActionEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            this.cancelExercise();
        }

        /// <summary>
        /// 双击合约列表，用于快速填单
        /// </summary>
        private void GridExeSecurity_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.doubleClickExeSecurity();
        }

        /// <summary>
        /// 是否允许撤销(如果是已行权,则显示）
        /// </summary>
        private void updateExeActionButtons(CustomRowCellEditEventArgs e)
        {
            if (e.Column != this.gcExeActionCol) return;

            try
            {
                // If the handle yields no row, Cancellable() throws. The empty catch then leaves
                // the cell with its default editor.
                AppOptionExerciseData opExeData = (AppOptionExerciseData)this.gvExercises.GetRow(e.RowHandle);

                if (opExeData.Cancellable())
                {
                    e.RepositoryItem = exeActionEditor;
                }
                else
                {
                    e.RepositoryItem = exeActInvisibleEditor;
                }
            }
            catch (Exception ex)
            {
            }
        }

        #region  表达式申报行权

        /// <summary>
        /// 表达式行权申报
        /// </summary>
        private void insertExercise()
        {
            if (this.OptPositionData == null)
            {
                MessageBox.Show("未选中合约");
                return;
            }

            // Cannot overflow, because initGui caps MaxValue at int.MaxValue.
            int volExe = (int)this.seExeVolume.Value;
            if (volExe <= 0)
            {
                MessageBox.Show("无效的行权数量");
                return;
            }

            DialogResult choose =  DialogResult.Yes;

            // A volume above UsefulPosition prompts a warning, and answering No skips the submit.
            // For example, with UsefulPosition 10, a volume of 12 warns, while 8 goes straight to
            // the confirmation.
            if (volExe > this.OptPositionData.UsefulPosition)
            {
                 choose = MessageBox.Show("行权数量超出可行权数量，是否继续？", "行权", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            // Reached with Yes either when no warning was needed or after the user accepted it, so
            // every submit passes the confirmation dialog below.
            if(choose == DialogResult.Yes)
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("将申报以下行权委托:");
                sb.AppendLine("合约：" + this.OptPositionData.SecurityID + "(" + this.OptPositionData.SecurityName+ ")");
                sb.AppendLine($"数量：{volExe}");
                sb.AppendLine("是否确认申报？");
                choose = MessageBox.Show(sb.ToString(),"行权", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if(choose == DialogResult.Yes)
                {
                    OptionOrderManager manager = new OptionOrderManager();
                    // A new manager is used for each submit, and its result is not read here. The
                    // declarations grid changes only through UpdateExercises.
                    manager.InputExercise(this.OptPositionData.SecurityID,this.OptPositionData.ExchangeIDType , volExe, "", "", "", "", -1);
                }
            }
        }
        #endregion

        /// <summary>
        /// 撤销行权
        /// </summary>
        private void cancelExercise()
        {
            try
            {
                // Returns row handles, and only the first one is used. When multiple rows are
                // selected, only one declaration is cancelled.
                int[] rowIndexs = this.gvExercises.GetSelectedRows();
                if (rowIndexs == null || rowIndexs.Length == 0) return;
                int rowIndex = rowIndexs[0];

                // A handle that is not a data row makes this cast or the call below fail, and the
                // catch only logs the failure.
                AppOptionExerciseData exeData = (AppOptionExerciseData)this.gvExercises.GetRow(rowIndex);

                OptionOrderManager manager = new OptionOrderManager();
                manager.ExerciseAction(exeData);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("撤销行权，行点击出错，" + ex.Message);
            }
        }

        /// <summary>
        /// 填单快速行权
        /// </summary>
        private void doubleClickExeSecurity()
        {
            try
            {
                // Uses the current selection, not the row under the pointer. A double-click on the
                // header or on empty space therefore picks the row that is already selected.
                int[] rowIndexs = this.gvExeSecurity.GetSelectedRows();
                if (rowIndexs == null || rowIndexs.Length == 0) return;
                int rowIndex = rowIndexs[0];

                AppOptionPositionData data = (AppOptionPositionData)this.gvExeSecurity.GetRow(rowIndex);
                // Kept for insertExercise. A later double-click replaces it, and nothing in this
                // control clears it.
                this.OptPositionData = data;

                this.lblExeSecurity.Text = data.SecurityID + "(" + data.SecurityName + ")";
                this.seExeVolume.Value = data.ExercisableVolume;
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("行权，行点击出错，" + ex.Message);
            }
        }

        #region  公共方法
        /// <summary>
        /// ResetBindings(false) tells the grid that the list changed while its schema did not.
        /// </summary>
        public void UpdatePositions(List<AppOptionPositionData> data)
        {
            MethodInvoker mi = new MethodInvoker(() =>
             {
                 this.bsExeSecurity.DataSource = data;
                 this.bsExeSecurity.ResetBindings(false);
             });

            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        /// <summary>
        /// Saves the scroll position and the selected handle, rebinds, then restores both. The rows
        /// are sorted by InsertTime, newest first, and rows with equal times keep their incoming
        /// order. Selection is restored by position: if the second row was selected and a newer
        /// declaration arrives, the second row now holds the entry that was first before.
        /// </summary>
        public void UpdateExercises(List<AppOptionExerciseData> data)
        {
            MethodInvoker mi = new MethodInvoker(() =>
            {
                int topHandle = this.gvExercises.TopRowIndex;
                int _rowIndex = -1;
                int[] rowIndexs = this.gvExercises.GetSelectedRows();
                // Stays -1 when nothing was selected, and that value is passed to SelectRow as it
                // is.
                if (rowIndexs != null && rowIndexs.Length != 0) _rowIndex = rowIndexs[0];

                this.bsExercise.DataSource = data.OrderByDescending(x=> x.InsertTime).ToList();
                this.bsExercise.ResetBindings(false);
                this.gvExercises.TopRowIndex = topHandle;
                this.gvExercises.SelectRow(_rowIndex);
            });

            XtraGridHelper.UpdateGuiByInvoker(this, mi);
        }

        #endregion
    }
}
