using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AMS.Common.Screen;
using AMS.Controls.Grid.Views;
using DevExpress.XtraGrid.Columns;
using FAF.Screen.Base.Interface;
using StandIn.Server;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AmaranthERP.Tests
{
    /// <summary>Opens CMTR0010 as the example host does, answers and records its message boxes, and reaches its controls.</summary>
    public sealed class ScreenHarness : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The answer given to every message box, Yes unless a test changes it.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;
        public readonly StandInServer Server;
        public readonly Form Screen;

        /// <summary>Opens the screen; unless decemberSearch is false, then searches 2026-12-01 ~ 2026-12-31, the stand-in data's month, whatever the day.</summary>
        public ScreenHarness(string uid = null, bool decemberSearch = true)
        {
            // Replacing the static hook records each text instead of showing a box; it stays set
            // after Dispose until the next harness replaces it.
            AMSFScreen.ShowMessage = (text, buttons, icon) => { Messages.Add(text); return Answer; };
            // Open hands back the server through its out parameter; Screen is null when no form
            // comes back, as for an unknown user.
            Screen = Example.Program.Open(uid, out Server) as Form;
            Pump();
            if (Screen != null && decemberSearch) Search("2026-12-01", "2026-12-31");
        }

        public static void Pump()
        {
            // Several passes, so messages posted while handling earlier ones are processed too.
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        public T Get<T>(string field)
        {
            // Reads a private instance field; an unknown name makes GetField return null and this
            // line throw NullReferenceException.
            return (T)Screen.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Screen);
        }

        public GeneralGridView View { get { return Get<GeneralGridView>("gridView1"); } }

        public GridColumn Column(string field) { return Get<GridColumn>(field); }

        public string Text(string field) { return Get<Control>(field).Text; }

        public void Click(string button)
        {
            Get<Button>(button).PerformClick();
            Pump();
        }

        /// <summary>Sets the date range and presses 조회.</summary>
        public void Search(string from, string to)
        {
            var range = Get<AMS.Controls.Editors.AMSDateEditFromTo>("l_Date_Date1");
            range.From.Text = from;
            range.To.Text = to;
            Click("btnVSSearch");
        }

        public List<DataRow> Rows
        {
            // Rows are taken for indexes 0 to RowCount - 1, so they follow the view's current sort
            // and filter.
            get { return Enumerable.Range(0, View.RowCount).Select(View.GetDataRow).ToList(); }
        }

        public int Handle(string list, string seq)
        {
            // The position in Rows, or -1 when no row has that list number and sequence.
            return Rows.FindIndex(r => r["목록번호"].ToString() == list && r["데이터순번"].ToString() == seq);
        }

        /// <summary>The ERP client's screen of that code that is open, or null.</summary>
        public IScreenBase Opened(string code)
        {
            IScreenBase screen;
            return Server.I_SCM.IsOpened(code, out screen) ? screen : null;
        }

        public void Dispose()
        {
            // OpenForms is copied first, since closing a form removes it from the collection being
            // enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            Pump();
        }
    }
}
