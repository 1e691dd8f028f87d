// Replacement of the maker's framework FAF.Screen.Base and FAF.Controls.Labels: screen options, results, the screen interface, group label items.
using FAF.Common.Data;

namespace FAF.Screen.Base
{
    /// <summary>What a screen is opened with.</summary>
    public class ScreenOption
    {
        public GeneralDictionary Data { get; } = new GeneralDictionary();
    }

    /// <summary>What a screen hands back to its opener.</summary>
    public class ScreenResult
    {
    }
}

namespace FAF.Screen.Base.Interface
{
    public interface IScreenBase
    {
        string TargetScreenCode { get; }
        ScreenOption Option { get; }
        void Close();
    }
}

namespace FAF.Controls.Labels
{
    /// <summary>One piece of a group label: plain text, or a link when IsLink.</summary>
    public class GroupLabelItem
    {
        private string _text = string.Empty;
        internal System.Windows.Forms.Label Label;

        public string Name { get; set; }
        public bool IsLink { get; set; }

        public string Text
        {
            get { return _text; }
            set { _text = value; if (Label != null) Label.Text = value; }
        }
    }

    public class GroupLabelItemClickEventArgs : System.EventArgs
    {
        public GroupLabelItem item;

        public GroupLabelItemClickEventArgs(GroupLabelItem item)
        {
            this.item = item;
        }
    }

    public delegate void GroupLabelItemClickEventHandler(object sender, GroupLabelItemClickEventArgs e);
}
