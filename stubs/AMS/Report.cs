// Replacement of the maker's report engine AMS.Report (a renderer: ReportManager shows the report in a plain preview window it draws itself),
// with PrintData and the 입금확인증 layout CMTR0015_0000.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FAF.Common.Data;

namespace AMS.Report
{
    /// <summary>What a report is printed with: paper, action, auto-print flag, P_ parameters and the data set.</summary>
    public class PrintData
    {
        public enum PrintOrientation { Portrait, Landscape }

        public enum PrintActionEnum { LocalPrint }

        public PrintOrientation Orientation { get; private set; }
        public PrintActionEnum Action { get; private set; }
        public string AutoPrintYn { get; private set; } = "N";
        public GeneralDictionary Parameters { get; } = new GeneralDictionary();
        public DataSet DataSet { get; } = new DataSet();

        public void SetPrintPaperOrientation(PrintOrientation orientation) { Orientation = orientation; }
        public void SetPrintActionEnum(PrintActionEnum action) { Action = action; }
        public void SetAutoPrintYn(string autoPrintYn) { AutoPrintYn = autoPrintYn; }
        public void Add(string name, object value) { Parameters[name] = value; }

        public void SetDataSet(DataTable table)
        {
            DataSet.Tables.Clear();
            DataSet.Tables.Add(table.Copy());
        }
    }

    /// <summary>A report's layout: the P_ parameters that head it, and the fields of its table that make each line, with their captions.</summary>
    public abstract class ReportLayout
    {
        public abstract string TableName { get; }
        public abstract string[,] Header { get; }
        public abstract string[,] Fields { get; }

        /// <summary>The report's text, line by line: the header, then a block for each row.</summary>
        public List<string> Render(PrintData data)
        {
            List<string> lines = new List<string>();
            for (int i = 0; i < Header.GetLength(0); i++)
                lines.Add((Header[i, 1].Length > 0 ? Header[i, 1] + " : " : "") + data.Parameters.ValueObject(Header[i, 0]));
            DataTable table = data.DataSet.Tables[TableName];
            foreach (DataRow row in table.Rows)
            {
                lines.Add(new string('-', 60));
                for (int i = 0; i < Fields.GetLength(0); i++)
                    lines.Add(Fields[i, 1] + " : " + row[Fields[i, 0]]);
            }
            return lines;
        }
    }

    /// <summary>입금확인증: the company, the time and the totals, then each transfer.</summary>
    public class CMTR0015_0000 : ReportLayout
    {
        public override string TableName { get { return "datatable1"; } }

        public override string[,] Header
        {
            get
            {
                return new string[,] { { "P_보고서제목", "" }, { "P_기업명", "기업명" }, { "P_현재일시", "출력일시" },
                    { "P_총이체건수", "총이체건수" }, { "P_총이체금액", "총이체금액" }, { "P_총수수료금액", "총수수료금액" } };
            }
        }

        public override string[,] Fields
        {
            get
            {
                return new string[,] { { "이체구분", "이체구분" }, { "처리일시", "처리일시" }, { "출금계좌", "출금계좌" },
                    { "입금은행", "입금은행" }, { "입금계좌_VIEW", "입금계좌" }, { "수취인성명", "수취인성명" }, { "고객관리성명", "고객관리성명" },
                    { "입금액", "입금액" }, { "수수료", "수수료" }, { "입금인코드", "입금인코드" }, { "거래메모", "거래메모" },
                    { "지급통장표시내용", "지급통장표시" }, { "입금통장표시내용", "입금통장표시" } };
            }
        }
    }

    public class ReportManager
    {
        /// <summary>Makes the report of that layout type from the data; LocalPrint shows it in a preview window.</summary>
        public void GenerateReport(Type reportType, PrintData data)
        {
            ReportLayout report = (ReportLayout)Activator.CreateInstance(reportType);
            List<string> lines = report.Render(data);
            if (data.Action != PrintData.PrintActionEnum.LocalPrint) return;

            bool portrait = data.Orientation == PrintData.PrintOrientation.Portrait;
            Font titleFont = new Font(Control.DefaultFont.FontFamily, 14f, FontStyle.Bold);
            // The title line takes its own font's height; every other line a 16 px step below it.
            int below = 20 + titleFont.Height - 16;
            Panel page = new Panel { BackColor = Color.White, Text = string.Join(Environment.NewLine, lines), Location = new Point(20, 20),
                Size = new Size(portrait ? 595 : 842, below + 20 + 16 * lines.Count) };
            page.Paint += (s, e) =>
            {
                for (int i = 0; i < lines.Count; i++)
                    e.Graphics.DrawString(lines[i], i == 0 ? titleFont : page.Font, Brushes.Black, 30, i == 0 ? 20 : below + 16 * i);
            };
            Form preview = new Form { Text = Convert.ToString(data.Parameters.ValueObject("P_보고서제목")), Size = new Size(page.Width + 60, 700),
                AutoScroll = true, BackColor = Color.Gray };
            preview.Controls.Add(page);
            preview.Show();
        }
    }
}
