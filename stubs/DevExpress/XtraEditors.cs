// Replacement of the DevExpress XtraEditors controls and repository items that CMTR0010 uses, built on System.Windows.Forms.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class PanelControl : Panel { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    public class SimpleButton : Button { }

    /// <summary>A text box that holds a date as yyyy-MM-dd; empty when no date is set.</summary>
    public class DateEdit : TextBox
    {
        /// <summary>
        /// Nullable here: the getter gives null whenever Text is not exactly a yyyy-MM-dd date, and
        /// setting null empties the box; in DevExpress this property is a non-nullable
        /// System.DateTime, and the text it shows follows the editor's mask rather than one fixed
        /// format.
        /// </summary>
        public DateTime? DateTime
        {
            get
            {
                System.DateTime date;
                return System.DateTime.TryParseExact(Text, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? date : null;
            }
            set { Text = value.HasValue ? value.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : string.Empty; }
        }
    }

    /// <summary>Drop-down of the rows of Properties.DataSource: shows DisplayMember, EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEdit : ComboBox
    {
        private object _editValue;
        private bool _filling;

        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new RepositoryItemLookUpEdit { Owner = this };
        }

        public RepositoryItemLookUpEdit Properties { get; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return _editValue; }
            set
            {
                if (Equals(_editValue, value)) return;
                _editValue = value;
                ShowEditValue();
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public int ItemIndex
        {
            get { return Properties.IndexOf(_editValue); }
            set { EditValue = Properties.ValueAt(value); }
        }

        internal void Fill()
        {
            _filling = true;
            Items.Clear();
            DataTable table = Properties.DataSource as DataTable;
            if (table != null)
                foreach (DataRow row in table.Rows) Items.Add(row[Properties.DisplayMember].ToString());
            _filling = false;
            ShowEditValue();
        }

        private void ShowEditValue()
        {
            _filling = true;
            SelectedIndex = ItemIndex;
            _filling = false;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!_filling && SelectedIndex >= 0) ItemIndex = SelectedIndex;
        }
    }

    /// <summary>Radio buttons of Properties.Items; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private int _selectedIndex = -1;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup(this);
        }

        public RepositoryItemRadioGroup Properties { get; }

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex == value) return;
                _selectedIndex = value;
                for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == value;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get { return _selectedIndex < 0 ? null : Properties.Items[_selectedIndex].Value; }
            // In this stub, a value that matches no item leaves the current selection as it was,
            // whereas DevExpress clears the selection so that SelectedIndex becomes -1.
            set
            {
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(Properties.Items[i].Value, value)) SelectedIndex = i;
            }
        }

        internal void AddButton(RadioGroupItem item)
        {
            RadioButton button = new RadioButton { Text = item.Description, AutoSize = true };
            int index = Controls.Count;
            button.CheckedChanged += (s, e) => { if (button.Checked) SelectedIndex = index; };
            Controls.Add(button);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }

        public object Value { get; }
        public string Description { get; }
    }

    public class ButtonPressedEventArgs : EventArgs { }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An editor's settings, given to a grid column as its ColumnEdit.</summary>
    public class RepositoryItem : System.ComponentModel.Component
    {
        public string Name { get; set; }
        public string NullText { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;

        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged() { CheckedChanged?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemLookUpEdit : RepositoryItem
    {
        internal LookUpEdit Owner;

        public object DataSource { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }

        /// <summary>
        /// In this stub, only this call loads the drop-down's items from DataSource, so rows given
        /// after it stay hidden until it runs again; a DevExpress LookUpEdit shows its data
        /// source's rows without this call.
        /// </summary>
        public void ForceInitialize()
        {
            Owner?.Fill();
        }

        internal int IndexOf(object value)
        {
            DataTable table = DataSource as DataTable;
            if (table == null || value == null) return -1;
            for (int i = 0; i < table.Rows.Count; i++)
                if (table.Rows[i][ValueMember].ToString() == value.ToString()) return i;
            return -1;
        }

        internal object ValueAt(int index)
        {
            DataTable table = DataSource as DataTable;
            return table == null || index < 0 || index >= table.Rows.Count ? null : table.Rows[index][ValueMember];
        }

        /// <summary>The DisplayMember of the row whose ValueMember is value; the value itself when no row has it.</summary>
        internal string GetDisplayText(object value)
        {
            int index = IndexOf(value);
            return index < 0 ? Convert.ToString(value) : ((DataTable)DataSource).Rows[index][DisplayMember].ToString();
        }
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItem { }

    public class RepositoryItemButtonEdit : RepositoryItem
    {
        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick() { ButtonClick?.Invoke(this, new ButtonPressedEventArgs()); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup(RadioGroup owner)
        {
            Items = new RadioGroupItemCollection(owner);
        }

        public RadioGroupItemCollection Items { get; }
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        private readonly RadioGroup _owner;

        public RadioGroupItemCollection(RadioGroup owner) { _owner = owner; }

        public void AddRange(RadioGroupItem[] items)
        {
            foreach (RadioGroupItem item in items) Add(item);
        }

        protected override void InsertItem(int index, RadioGroupItem item)
        {
            base.InsertItem(index, item);
            _owner.AddButton(item);
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Stands for the namespace that CMTR0010's using names; the screen calls nothing of it.</summary>
    public static class NamespaceMarker { }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
}
