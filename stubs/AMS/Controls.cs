// Replacement of the maker's framework AMS.Controls: the control types of CMTR0010's fields, on the DevExpress replacements.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AMS.Common.Screen;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FAF.Controls.Labels;

namespace AMS.Controls
{
    public class AMSPanelControl : PanelControl { }

    public class AMSLabelControl : LabelControl { }

    public class AMSSimpleButton : SimpleButton { }

    public class AMSLookUpEdit : LookUpEdit { }

    public class AMSRadioGroup : RadioGroup { }
}

namespace AMS.Controls.Labels
{
    /// <summary>A caption label with a bullet before its text.</summary>
    public class AMSImageLabel : LabelControl
    {
        public AMSImageLabel() { Padding = new Padding(12, 0, 0, 0); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(Brushes.SteelBlue, 2, Height / 2 - 3, 6, 6);
        }
    }
}

namespace AMS.Controls.Layout
{
    public class AMSLayoutControl : DevExpress.XtraLayout.LayoutControl { }

    public class AMSLayoutControlItem : DevExpress.XtraLayout.LayoutControlItem { }
}

namespace AMS.Controls.Panels
{
    /// <summary>A line of texts and links (GroupLabels); a click on a link raises OnGroupLabelItemClick.</summary>
    public class AMSGroupLabel : FlowLayoutPanel
    {
        public AMSGroupLabel()
        {
            GroupLabels = new GroupLabelItemCollection(this);
            WrapContents = false;
        }

        public GroupLabelItemCollection GroupLabels { get; }

        public event GroupLabelItemClickEventHandler OnGroupLabelItemClick;

        internal void AddLabel(GroupLabelItem item)
        {
            Label label = item.IsLink ? new LinkLabel() : new Label();
            label.AutoSize = true;
            label.Margin = Padding.Empty;
            label.Text = item.Text;
            item.Label = label;
            LinkLabel link = label as LinkLabel;
            if (link != null) link.LinkClicked += (s, e) => OnGroupLabelItemClick?.Invoke(this, new GroupLabelItemClickEventArgs(item));
            Controls.Add(label);
        }
    }

    public class GroupLabelItemCollection : Collection<GroupLabelItem>
    {
        private readonly AMSGroupLabel _owner;

        public GroupLabelItemCollection(AMSGroupLabel owner) { _owner = owner; }

        public void AddRange(GroupLabelItem[] items)
        {
            foreach (GroupLabelItem item in items) Add(item);
        }

        protected override void InsertItem(int index, GroupLabelItem item)
        {
            base.InsertItem(index, item);
            _owner.AddLabel(item);
        }
    }

    public class AMSGroupLabelPanel : PanelControl { }

    public class AMSRoundBorderPanel : PanelControl { }

    public class AMSTableLayoutPanel : TableLayoutPanel { }

    /// <summary>The screen's top bar: its title on the left, its buttons docked right.</summary>
    public class AMSScreenTopPanel : PanelControl
    {
        private readonly Label _title = new Label { Dock = DockStyle.Left, AutoSize = true, Font = new Font(Control.DefaultFont.FontFamily, 12f, FontStyle.Bold), TextAlign = ContentAlignment.MiddleLeft };

        public AMSScreenTopPanel() { Controls.Add(_title); }

        public string Title
        {
            get { return _title.Text; }
            set { _title.Text = value; }
        }
    }

    public class AMSScreenGuidePanel : PanelControl { }

    public class AMSGridTopPanel : PanelControl { }

    public class AMSGridTop_RPanel : PanelControl { }

    public class AMSGridTop_LPanel : PanelControl { }
}

namespace AMS.Controls.Editors
{
    /// <summary>A date range: From and To as yyyy-MM-dd, by default the first of this month up to today.</summary>
    public class AMSDateEditFromTo : FlowLayoutPanel
    {
        public AMSDateEditFromTo()
        {
            From.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            To.DateTime = DateTime.Today;
            WrapContents = false;
            Controls.Add(From);
            Controls.Add(new Label { Text = "~", AutoSize = true, Anchor = AnchorStyles.Left });
            Controls.Add(To);
        }

        public DateEdit From { get; } = new DateEdit { Width = 90 };
        public DateEdit To { get; } = new DateEdit { Width = 90 };

        /// <summary>False, with a warning, when a date is missing or From is after To.</summary>
        public bool Validation()
        {
            if (From.DateTime == null || To.DateTime == null)
            {
                AMSFScreen.ShowMessage("조회기간을 입력해 주십시오.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (From.DateTime > To.DateTime)
            {
                AMSFScreen.ShowMessage("조회 시작일이 종료일보다 늦습니다.", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }

    public class RepositoryItemAMSButtonEdit : DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit { }
}

namespace AMS.Controls.Grid
{
    public class AMSGeneralGrid : DevExpress.XtraGrid.GridControl
    {
        public DataTable DataTable
        {
            get { return DataSource as DataTable; }
        }

        /// <summary>The rows whose column holds "Y"; null without a table.</summary>
        public DataTable GetCheckedRows(string columnName)
        {
            DataTable table = DataTable;
            if (table == null) return null;
            DataTable checkedRows = table.Clone();
            if (table.Columns.Contains(columnName))
                foreach (DataRow row in table.Select(columnName + " = 'Y'")) checkedRows.ImportRow(row);
            return checkedRows;
        }
    }
}

namespace AMS.Controls.Grid.Views
{
    public class GeneralGridView : GridView
    {
        /// <summary>Draws a checkbox in the header of column, checked or not, and marks the drawing done.</summary>
        public void DrawHeaderCheckBox(GridColumn column, bool isChecked, ColumnHeaderCustomDrawEventArgs e)
        {
            if (e.Column != column) return;
            Rectangle box = new Rectangle(e.Bounds.X + (e.Bounds.Width - 13) / 2, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(e.Graphics, box, isChecked ? ButtonState.Checked : ButtonState.Normal);
            e.Handled = true;
        }
    }
}
