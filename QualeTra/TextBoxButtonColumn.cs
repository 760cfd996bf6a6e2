/*
 * Defines a grid column, its cell and the editing control that let a grid cell be edited through
 * the text-and-button control. When a cell enters edit mode, the grid creates the type that
 * EditType names and calls InitializeEditingControl. The value moves between the cell and the
 * control as a plain string through EditingControlFormattedValue. Typing runs OnTextChanged, which
 * marks the control as changed and tells the grid that the current cell is dirty, so the grid can
 * commit the text as the cell's value. A click on the control's button is raised as the
 * column's ButtonClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QualeTra
{
    /// <summary>
    /// 定义TextBoxButtonColumn.
    /// 注意考虑列的不需要编辑的状态.
    /// </summary>
    public class TextBoxButtonColumn : DataGridViewColumn
    {
        public TextBoxButtonColumn()
            : base(new TextBoxButtonCell())
        {
        }

        /// <summary>
        /// 单元格按钮被点击时触发,sender 为编辑控件
        /// </summary>
        public event EventHandler ButtonClick;

        /// <summary>
        /// 最大输入长度(只保存设置,由窗体在 EditingControlShowing 中使用)
        /// </summary>
        public int MaxInputLength { get; set; }

        internal void OnButtonClick(object sender, EventArgs e)
        {
            if (ButtonClick != null)
            {
                ButtonClick(sender, e);
            }
        }

        public override DataGridViewCell CellTemplate
        {
            get
            {
                return base.CellTemplate;
            }

            set
            {
                // A null template is accepted. Any other template throws InvalidCastException
                // unless the check on its runtime type passes, and only then is it handed to the
                // base column.
                if (value != null &&
                    !value.GetType().IsAssignableFrom(typeof(TextBoxButtonCell)))
                    throw new InvalidCastException();

                base.CellTemplate = value;
            }
        }
    }

    /// <summary>
    /// 定义TextBoxButtonCell.
    /// </summary>
    public class TextBoxButtonCell : DataGridViewTextBoxCell
    {
        public TextBoxButtonCell()
            : base()
        {
        }

        public override void InitializeEditingControl(
            int rowIndex,
            object initialFormattedValue,
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // The text-box cell's own InitializeEditingControl is not called: Mono's puts its text
            // box in place of the control that EditType names. The control is given the grid, the
            // row, the text and the style here.
            TextBoxButtonEditingControl control =
                DataGridView.EditingControl as TextBoxButtonEditingControl;
            if (control != null)
            {
                control.EditingControlDataGridView = DataGridView;
                control.EditingControlRowIndex = rowIndex;
                control.EditingControlFormattedValue = initialFormattedValue as string;
                control.ApplyCellStyleToEditingControl(dataGridViewCellStyle);
                control.EditingControlValueChanged = false;
                // The grid reuses one editing control, so it is pointed at this cell's column on
                // every edit; its button then raises that column's ButtonClick.
                control.OwningColumn = this.OwningColumn as TextBoxButtonColumn;
            }
        }
        /// <summary>
        /// A value set in code on the cell being edited (a product picked through the button) goes
        /// into the editor first, before the grid tells of the change: a handler that then moves on
        /// commits the editor's text, which would otherwise still be the old one. An edit that ends
        /// with the text unchanged sets nothing, as under .NET (Mono's grid commits it anyway, and
        /// a handler of the change that moves on would start the same edit again).
        /// </summary>
        protected override bool SetValue(int rowIndex, object value)
        {
            if (Convert.ToString(GetValue(rowIndex)) == Convert.ToString(value))
            {
                return true;
            }
            DataGridView grid = this.DataGridView;
            TextBoxButtonEditingControl control = grid == null ? null : grid.EditingControl as TextBoxButtonEditingControl;
            if (control != null && grid.IsCurrentCellInEditMode && grid.CurrentCell != null
                && grid.CurrentCell.ColumnIndex == this.ColumnIndex && grid.CurrentCell.RowIndex == rowIndex)
            {
                control.Text = Convert.ToString(value);
            }
            return base.SetValue(rowIndex, value);
        }

        public override Type EditType
        {
            get
            {
                // The grid creates an instance of this type when a cell of this kind starts
                // editing.
                return typeof(TextBoxButtonEditingControl);
            }
        }

        public override Type ValueType
        {
            get
            {
                // The cell stores the typed text as a string, with no conversion.
                return typeof(string);
            }
        }

        public override object DefaultNewRowValue
        {
            get
            {
                // New rows start with an empty field instead of null.
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// 定义放到DataGridView上的编辑控件.
    /// </summary>
    public class TextBoxButtonEditingControl : TextBoxButton, IDataGridViewEditingControl
    {
        /// <summary>
        /// The grid that hosts the control, assigned by the grid through EditingControlDataGridView
        /// and read by OnTextChanged.
        /// </summary>
        DataGridView dataGridView;
        /// <summary>
        /// Set on every text change; the grid reads and resets it through
        /// EditingControlValueChanged.
        /// </summary>
        private bool valueChanged = false;
        int rowIndex;

        public TextBoxButtonEditingControl()
            : base()
        {
            this.ExButtonClicked += new EventHandler(this.OnExButtonClicked);
        }

        /// <summary>
        /// 当前编辑单元格所在的列
        /// </summary>
        internal TextBoxButtonColumn OwningColumn { get; set; }

        private void OnExButtonClicked(object sender, EventArgs e)
        {
            if (OwningColumn != null)
            {
                OwningColumn.OnButtonClick(this, e);
            }
        }

        public object EditingControlFormattedValue
        {
            get
            {
                return this.Text;
            }
            set
            {
                // The cast throws InvalidCastException for a value that is not a string, while
                // null is accepted.
                this.Text = (string)value;
            }
        }

        public object GetEditingControlFormattedValue(
            DataGridViewDataErrorContexts context)
        {
            return EditingControlFormattedValue;
        }

        public void ApplyCellStyleToEditingControl(
            DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Only font and colours are copied from the cell style; other style settings are not
            // applied.
            this.Font = dataGridViewCellStyle.Font;
            this.ForeColor = dataGridViewCellStyle.ForeColor;
            this.BackColor = dataGridViewCellStyle.BackColor;
        }

        public int EditingControlRowIndex
        {
            get
            {
                return rowIndex;
            }
            set
            {
                rowIndex = value;
            }
        }

        /// <summary>
        /// Because of this, arrow, Home and End keys stay inside the editor instead of moving the
        /// grid's current cell.
        /// </summary>
        public bool EditingControlWantsInputKey(
            Keys key, bool dataGridViewWantsInputKey)
        {
            // 让所有键都传送到编辑控件.
            return true;
        }

        public void PrepareEditingControlForEdit(bool selectAll)
        {
        }

        public bool RepositionEditingControlOnValueChange
        {
            get
            {
                // Asks the grid to reposition the editing control after the value changes.
                return true;
            }
        }

        public DataGridView EditingControlDataGridView
        {
            get
            {
                return dataGridView;
            }
            set
            {
                dataGridView = value;
            }
        }

        public bool EditingControlValueChanged
        {
            get
            {
                return valueChanged;
            }
            set
            {
                valueChanged = value;
            }
        }

        public Cursor EditingPanelCursor
        {
            get
            {
                // The editing panel uses this control's own cursor.
                return base.Cursor;
            }
        }

        protected override void OnTextChanged(EventArgs eventargs)
        {
            // 通知DataGridView单元的值已改变.
            valueChanged = true;
            // EditingControlDataGridView must already be set before any text change, including one
            // made through EditingControlFormattedValue; otherwise this line throws
            // NullReferenceException.
            this.EditingControlDataGridView.NotifyCurrentCellDirty(true);
            base.OnTextChanged(eventargs);
        }
    }
}
