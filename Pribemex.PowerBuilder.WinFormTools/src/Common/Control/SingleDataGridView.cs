/*
 * Extends DataGridView to allow one full-row selection and to expose that row's bound item as
 * SelectedRow. Assigning SelectedRow selects the row whose DataBoundItem is that object and makes
 * its first cell current. When the grid's own selection changes, the new item is stored and
 * written to the data binding named SelectedRow; the same write happens when a data binding
 * completes. Both writes expect such a binding to be present on the control.
 */
using System;
using System.Windows.Forms;

namespace Pribemex.PowerBuilder.WinFormTools.Common.Control
{
    public class SingleDataGridView : DataGridView
    {
        private object? _selectedRow;

        public SingleDataGridView( ) 
        {
            MultiSelect = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        public object? SelectedRow
        {
            get { return _selectedRow; }
            set
            {
                if (_selectedRow != value)
                {
                    for (int i = 0; i < Rows.Count; i++)
                    {
                        DataGridViewRow row = Rows[i];
                        // Both sides are object, so this is a reference comparison; an item bound
                        // to no row leaves both the selection and the stored item unchanged.
                        if (value == row.DataBoundItem)
                        {
                            row.Selected = true;
                            _selectedRow = value;
                            CurrentCell = row.Cells[0];
                        }
                    }
                }
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams ret = base.CreateParams;
                ret.ExStyle |= 0x2000000; //WS_EX_COMPOSITED to reduce flicker
                return ret;
            }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            // Does nothing when no row is selected or the selected item is already stored, so the
            // same item is not written again.
            if (SelectedRows.Count > 0 && SelectedRows[0].DataBoundItem != _selectedRow)
            {
                _selectedRow = SelectedRows[0].DataBoundItem;
                DataBindings["SelectedRow"]!.WriteValue();
            }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            DataBindings["SelectedRow"]!.WriteValue();
        }
    }

}
