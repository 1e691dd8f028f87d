// Replacement of the maker's framework AMS.Common.Screen.AMSFScreen: the Form every screen derives from.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using AMS.Common.Interface;
using AMS.Controls.Panels;
using FAF.Screen.Base;
using FAF.Screen.Base.Interface;

namespace AMS.Common.Screen
{
    public class AMSFScreen : Form, IScreenBase
    {
        /// <summary>Every message box of every screen goes through here: text, buttons, icon → answer. A test may replace it.</summary>
        public static Func<string, MessageBoxButtons, MessageBoxIcon, DialogResult> ShowMessage =
            (text, buttons, icon) => System.Windows.Forms.MessageBox.Show(text, "알림", buttons, icon);

        public ScreenOption Option { get; set; } = new ScreenOption();

        /// <summary>The business logic service (the bank's server and the ERP database behind it).</summary>
        public IBLS I_BLS { get; set; }

        /// <summary>The code the screen was opened with.</summary>
        public string TargetScreenCode { get; set; }

        /// <summary>Runs before the screen is shown; false: it is not shown.</summary>
        public virtual bool BeforeProcess()
        {
            return true;
        }

        /// <summary>The top panel shows the screen's code and title; the guide panel holds the screen's own guide.</summary>
        protected void InitializeCommonPanel(AMSScreenTopPanel topPanel, AMSScreenGuidePanel guidePanel)
        {
            topPanel.Title = string.Format("[{0}] {1}", TargetScreenCode, Text);
            guidePanel.Visible = guidePanel.Controls.Count > 0;
        }

        protected void MessageBox(string text)
        {
            ShowMessage(text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected void MessageBoxStop(string text)
        {
            ShowMessage(text, MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        protected void MessageBoxWarning(string text)
        {
            ShowMessage(text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected DialogResult MessageBoxYn(string text)
        {
            return ShowMessage(text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>The framework's print command: prints the screen's title and code on the default printer.</summary>
        protected virtual void OnCommandPrint()
        {
            using (PrintDocument document = new PrintDocument { DocumentName = Text })
            {
                document.PrintPage += (s, e) => e.Graphics.DrawString(TargetScreenCode + " " + Text, Font, Brushes.Black, e.MarginBounds);
                document.Print();
            }
        }
    }
}
