using System.Windows.Forms;
using System.Drawing;

namespace System.Windows.Forms
{
    /// <summary>
    /// A DataGridView that drops mouse-down on disabled DataGridViewTextBoxCellDisable cells, so
    /// they cannot be selected or edited by clicking.
    /// </summary>
    public class ExtDataGridView : DataGridView
    {
        private System.ComponentModel.IContainer components = null;

        public ExtDataGridView()
        {
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {

            DataGridView.HitTestInfo test = this.HitTest(e.X, e.Y);
            if (test.ColumnIndex >= 0 && test.RowIndex >= 0) // if they clicked on a valid cell
            {
                // if the type of the cell is our special type
                if (this.Rows[test.RowIndex].Cells[test.ColumnIndex].GetType() == typeof(DataGridViewTextBoxCellDisable))
                {
                   
                    // if this cell is disabled, ignore the click
                    if (((DataGridViewTextBoxCellDisable)this.Rows[test.RowIndex].Cells[
                                                        test.ColumnIndex]).Enabled == false) return;
                                
                    base.OnMouseDown(e);
                }
                else
                {
                    base.OnMouseDown(e);
                }
            }
            else base.OnMouseDown(e);

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }

    /// <summary>
    /// Every cell in this column is read-only from the start.
    /// </summary>
    public class DataGridViewCheckBoxColumnDisable : DataGridViewCheckBoxColumn
    {
        public DataGridViewCheckBoxColumnDisable ()
        {
            this.ReadOnly = true;
        }
    }

    public class DataGridViewTextBoxColumnDisable : DataGridViewTextBoxColumn
    {
        public DataGridViewTextBoxColumnDisable()
        {
            this.CellTemplate = new DataGridViewTextBoxCellDisable();
        }
    }

    public class DataGridViewTextBoxCellDisable : DataGridViewTextBoxCell
    {
        private bool enabledValue;

        public bool Enabled

        {

            get { return enabledValue; }

            set { enabledValue = value; }

        }

        /// <summary>
        /// The grid builds cells by cloning the template, so Enabled has to be copied here or
        /// clones would fall back to true.
        /// </summary>
        public override object Clone()
        {
            DataGridViewTextBoxCellDisable cell =
                (DataGridViewTextBoxCellDisable)base.Clone();
            cell.Enabled = this.Enabled;
            return cell;
        }

        public DataGridViewTextBoxCellDisable()
            : base()
        {
            this.enabledValue = true;
        }

        protected override void Paint(System.Drawing.Graphics graphics,
            System.Drawing.Rectangle clipBounds,
            System.Drawing.Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates elementState, object value,
            object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            // Чтобы текст в закрытых ячейках был  серый 
            if (enabledValue == false)
            {
                cellStyle.ForeColor = System.Drawing.SystemColors.GrayText;
                // Вызываем базовый класс для отображения ячейки

                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                    elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            else
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex,
                    elementState, value, formattedValue, errorText,
                    cellStyle, advancedBorderStyle, paintParts);
            }
        }
    }

}
