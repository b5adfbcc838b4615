using Jallazo.Common;
using Jallazo.Common.Mvp;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Jallazo.SharedControls
{
    public  class SCGrid<T> : UserControl where T : AbsMetaData
    {
        private DataGridView scGridView;
        private BindingSource scBindingSource;
        private SCBindingList<T> blCom = null;

        public Color DftForeColor
        {
            get
            {
                return dftForeColor; ;
            }
            set
            {
                dftForeColor = value;
                DftColorChanged(DftColorType.DftForeColor);
            }
        }

        public Color DftBackColor
        {
            get
            {
                return dftBackColor;
            }
            set
            {
                dftBackColor = value;
                DftColorChanged(DftColorType.DftBackColor);
            }
        }

        public Color DftRowBackColor
        {
            get
            {
                return dftRowBackColor;
            }
            set
            {
                dftRowBackColor = value;
                DftColorChanged(DftColorType.DftRowBackColor);
            }
        }

        public Color DftHeaderBackColor
        {
            get
            {
                return dftHeaderBackColor;
            }
            set
            {
                dftHeaderBackColor = value;
                DftColorChanged(DftColorType.DftHeaderBackColor);
            }
        }

        public Color DftSelectBackColor
        {
            get
            {
                return dftSelectBackColor;
            }
            set
            {
                dftSelectBackColor = value;
                DftColorChanged(DftColorType.DftSelectionBackColor);
            }
        }

        /// <summary>
        /// Field initialisers run before the constructor body, so these are the values InitGrid
        /// pushes into the grid before any property setter is called.
        /// </summary>
        private Color dftForeColor = AppConstantString.MarketGrid_HTML_NormalColor;
        private Color dftBackColor = AppConstantString.AppBodyBackColor;
        private Color dftRowBackColor = AppConstantString.AppGridBackColor;
        private Color dftHeaderBackColor = AppConstantString.AppBackColor;
        private Color dftSelectBackColor = AppConstantString.AppGridSelectedRowBackColor;

        public SCGrid()
        {
            
           this.InitializeComponent();
            this.InitGrid();

            // The item type is assigned first and then replaced by the list. AutoGenerateColumns
            // is already true from InitGrid, so the grid builds its columns from the bound item
            // type.
            scBindingSource.DataSource = typeof(T);

            blCom = new SCBindingList<T>();
            scBindingSource.DataSource = blCom;

        }

        #region "Init Ctrl"


        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs after InitializeComponent, so each setting here wins over the designer values.
        /// </summary>
        private void InitGrid()
        {
            // Flips the designer's false to true. No columns are declared anywhere, and CfgColumns
            // can only find columns by the names that generation gives them.
            scGridView.AutoGenerateColumns = true;
            scGridView.AllowUserToAddRows = false;
            scGridView.AllowUserToDeleteRows = false;
            scGridView.AllowUserToResizeRows = false;
            scGridView.RowHeadersVisible = false;
            scGridView.EnableHeadersVisualStyles = false;

            scGridView.BorderStyle = BorderStyle.FixedSingle;
            scGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            scGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            scGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            scGridView.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            scGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            scGridView.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            this.DftColorChanged(DftColorType.DftForeColor);
            this.DftColorChanged(DftColorType.DftBackColor);
            this.DftColorChanged(DftColorType.DftRowBackColor);
            this.DftColorChanged(DftColorType.DftHeaderBackColor);
            this.DftColorChanged(DftColorType.DftSelectionBackColor);
        }

        /// <summary>
        /// Maps one colour kind onto the grid style it controls; the fore colour is the only one
        /// written to two places, header text and cell text. Values without a case change nothing.
        /// </summary>
        private void DftColorChanged(DftColorType dftColorType)
        {
            switch (dftColorType)
            {
                case DftColorType.DftForeColor:
                    scGridView.ColumnHeadersDefaultCellStyle.ForeColor = this.dftForeColor;
                    scGridView.DefaultCellStyle.ForeColor = this.dftForeColor;
                    break;
                case DftColorType.DftBackColor:
                    scGridView.BackgroundColor = this.dftBackColor;
                    break;
                case DftColorType.DftHeaderBackColor:
                    scGridView.ColumnHeadersDefaultCellStyle.BackColor = this.dftHeaderBackColor;
                    break;
                case DftColorType.DftRowBackColor:
                    scGridView.DefaultCellStyle.BackColor = this.dftRowBackColor;
                    break;
                case DftColorType.DftSelectionBackColor:
                    scGridView.DefaultCellStyle.SelectionBackColor = this.dftSelectBackColor;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The name must match a generated column, because the column collection returns null for
        /// an unknown name and the next line then throws. DisplayIndex is set only for a visible
        /// column with visibleID 0 or more, so the default -1 keeps the current position;
        /// CfgColumns("Price", "Px", true, 0) renames Price and moves it to the far left.
        /// </summary>
        public void CfgColumns(string name, string caption, bool visible = true, int visibleID = -1)
        {
            var comCol = scGridView.Columns[name];
            comCol.HeaderText = caption;
            comCol.Visible = visible;
            if (visible && visibleID >= 0)
            {
                comCol.DisplayIndex = visibleID;
            }

        }



        #endregion

        #region "Data"

        /// <summary>
        /// Both overloads hand items to blCom, the list the binding source was pointed at in the
        /// constructor, so the grid shows whatever PushData leaves in it.
        /// </summary>
        public void UpdateData(T itm)
        {
            blCom.PushData(itm);
        }

        public void UpdateData(T[] itmAry)
        {
            blCom.PushData(itmAry);
        }

        #endregion


        /// <summary>
        /// The container owns scBindingSource, which was created with it in InitializeComponent;
        /// the grid is a child control and is released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region "Designer Generate Code"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scGridView = new System.Windows.Forms.DataGridView();
            this.scBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.scGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scBindingSource)).BeginInit();
            this.SuspendLayout();

            // 
            // scGridView
            // 
            this.scGridView.AllowUserToAddRows = false;
            this.scGridView.AllowUserToDeleteRows = false;
            this.scGridView.AutoGenerateColumns = false;
            this.scGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.scGridView.DataSource = this.scBindingSource;
            this.scGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scGridView.Location = new System.Drawing.Point(0, 0);
            this.scGridView.MultiSelect = false;
            this.scGridView.Name = "scGridView";
            this.scGridView.ReadOnly = true;
            this.scGridView.RowTemplate.Height = 23;
            this.scGridView.Size = new System.Drawing.Size(726, 377);
            this.scGridView.TabIndex = 0;

            // 
            // SCGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.scGridView);
            this.Name = "SCGrid";
            this.Size = new System.Drawing.Size(726, 377);
            ((System.ComponentModel.ISupportInitialize)(this.scGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        

      


        #endregion

    }

}
