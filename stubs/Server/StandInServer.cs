// Stand-in for the bank's server, the customer's ERP database and the sign-in: answers CMTR0010's services (Execute) and
// queries (ExecuteAUX) from StandInData.xml and the request, and keeps what is written or sent to it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using AMS.Common.Interface;
using AMS.Common.Menu;
using AMS.Common.Session;
using AMS.Common.Session.SHB;
using FAF.Common.Data;

namespace StandIn.Server
{
    public class StandInServer : IBLS, IDBS, ISessionManager
    {
        private static readonly string[] DetailColumns = { "목록번호", "데이터순번", "처리상태", "에러코드", "지급구분", "지급구분명", "지급계좌",
            "입금은행", "입금계좌", "고객관리성명", "수취인성명", "의뢰인성명", "입금액", "정상입금액", "오류금액", "정상수수료금액",
            "출금통장표시", "입금통장표시", "입금인코드", "비고", "업체사용란", "실명번호", "처리일자", "처리시간" };

        public StandInServer()
        {
            using (Stream stream = typeof(StandInServer).Assembly.GetManifestResourceStream("StandInData.xml"))
                Data.ReadXml(stream);
        }

        /// <summary>The data file, with what has been written to the ERP database since.</summary>
        public DataSet Data { get; } = new DataSet();

        /// <summary>What 타ERP데이터송수신 was sent, by service id.</summary>
        public Dictionary<string, DataSet> Sent { get; } = new Dictionary<string, DataSet>();

        public SessionUser ActiveUser { get; private set; }
        public string LastErrorMessage { get; private set; }
        public IDBS I_DBS { get { return this; } }
        public ISessionManager I_SSM { get { return this; } }
        public AMSScreenManager I_SCM { get; } = new AMSScreenManager();

        public string FirstUserId
        {
            get { return Data.Tables["user"].Rows[0]["uid"].ToString(); }
        }

        /// <summary>Signs in a user of the data file; an unknown user is not signed in.</summary>
        public bool SignIn(string uid)
        {
            DataRow user = Rows("user", r => r["uid"].ToString() == uid).FirstOrDefault();
            ActiveUser = null;
            if (user == null) return false;
            DataRow company = Rows("company", r => r["cid"].Equals(user["cid"])).First();
            IBFCoConfigure configure = new IBFCoConfigure();
            foreach (var property in typeof(IBFCoConfigure).GetProperties()) property.SetValue(configure, company[property.Name].ToString());
            ActiveUser = new SessionUser
            {
                CID = user["cid"].ToString(), UID = uid, 사업장명 = company["사업장명"].ToString(), IBFCoConfigure = configure,
                SHB = new SessionSHB { Services = user["services"].ToString().Split(',').ToList(), IBFSession = new IBFSession { CO_NM = company["co_nm"].ToString() } }
            };
            return true;
        }

        public int Execute(string serviceName, GeneralDictionary input, out GeneralDictionary output)
        {
            output = new GeneralDictionary();
            if (ActiveUser == null) return Fail("로그인 정보가 없습니다.");
            switch (serviceName)
            {
                case "CMTR0010_급여대량이체결과목록조회": return ListQuery(input, output);
                case "CMTR0010_급여대량이체결과목록상세조회": return DetailQuery(input, output);
                case "CMTR0010_급여대량이체결과에러메시지조회":
                    DataTable messages = NewTable("오류코드조회", "ERROR_CODE", "ERROR_MSG");
                    foreach (DataRow row in Rows("error_msg", r => r["ERROR_CODE"].Equals(input.ValueObject("ERROR_CODE"))))
                        messages.Rows.Add(row["ERROR_CODE"], row["ERROR_MSG"]);
                    output["오류코드조회"] = messages;
                    return messages.Rows.Count;
                default: return Fail("등록되지 않은 서비스입니다: " + serviceName);
            }
        }

        public int ExecuteAUX(string queryName, GeneralDictionary input, out DataSet output)
        {
            return ExecuteAUX(queryName, input, out output, true);
        }

        /// <summary>Runs a named query of the ERP database; the stand-in writes each query whole, in or out of a transaction.</summary>
        public int ExecuteAUX(string queryName, GeneralDictionary input, out DataSet output, bool inTransaction)
        {
            output = new DataSet();
            if (ActiveUser == null) return Fail("로그인 정보가 없습니다.");
            if (queryName == "공통코드조회")
            {
                DataTable code = Data.Tables[Convert.ToString(input.ValueObject("code_name"))];
                if (code == null) return Fail("코드가 없습니다.");
                output.Tables.Add(code.Copy());
                return code.Rows.Count;
            }

            DataRow connect = Rows("erp_connect", r => r["contract_id"].ToString() == ActiveUser.CID).FirstOrDefault();
            if (connect == null) return Fail("타ERP 연결정보가 없습니다.");
            switch (queryName)
            {
                case "타ERP연결정보조회":
                    output.Tables.Add(Copy("erp_connect", new[] { connect }));
                    break;
                case "타ERP연동서비스예외목록조회":
                    output.Tables.Add(Copy("erp_exception", Rows("erp_exception", r => new[] { "contract_id", "ex_id", "status" }
                        .All(c => r[c].Equals(input.ValueObject(c))))));
                    break;
                case "더존ERP대량이체목록조회_목록번호지정":
                    List<string> lists = ((ArrayList)input["목록번호배열"]).Cast<object>().Select(Convert.ToString).ToList();
                    DataTable master = Data.Tables["erp_master"].Clone();
                    master.Columns["list_nb"].DataType = typeof(long);
                    foreach (DataRow row in Rows("erp_master", r => lists.Contains(r["list_nb"].ToString()))) master.ImportRow(row);
                    output.Tables.Add(master);
                    break;
                case "더존ERP대량이체처리결과내역갱신":
                    WriteErpResult((DataTable)input["대량이체처리결과테이블"]);
                    break;
                case "타ERP데이터송수신":
                    Receive(input, connect["connect_type"].ToString(), output);
                    break;
                default: return Fail("등록되지 않은 쿼리입니다: " + queryName);
            }
            return output.Tables.Count == 0 ? 0 : output.Tables[0].Rows.Count;
        }

        /// <summary>Lists in the date range of the two types, of the user or of all users, one page at a time from MKI_연속조회목록번호 on.</summary>
        private int ListQuery(GeneralDictionary input, GeneralDictionary output)
        {
            string from = input["MKI_조회시작일자"].ToString(), to = input["MKI_조회종료일자"].ToString();
            string start = Convert.ToString(input.ValueObject("MKI_연속조회목록번호"));
            object[] types = { input["MKI_조회업무타입1"], input["MKI_조회업무타입2"] };
            bool allUsers = "4".Equals(input.ValueObject("MKI_사용자구분"));
            List<DataRow> lists = Rows("list", r => r["cid"].ToString() == ActiveUser.CID && (allUsers || r["uid"].ToString() == ActiveUser.UID)
                    && string.CompareOrdinal(r["등록일자"].ToString(), from) >= 0 && string.CompareOrdinal(r["등록일자"].ToString(), to) <= 0
                    && types.Contains(r["업무타입"]) && string.CompareOrdinal(r["목록번호"].ToString(), start) >= 0)
                .OrderBy(r => r["목록번호"].ToString()).ToList();
            int pageSize = int.Parse(Data.Tables["settings"].Rows[0]["list_page_size"].ToString());

            DataTable body = NewTable("ResultB", "MKO_목록번호", "MKO_목록명", "MKO_총건수", "MKO_총금액", "MKO_정상건수", "MKO_정상금액",
                "MKO_오류건수", "MKO_오류금액", "MKO_미처리건수", "MKO_미처리금액", "MKO_서버처리상태", "MKO_처리일자", "MKO_처리시간",
                "MKO_모계좌번호", "MKO_연속조회데이터순번");
            foreach (DataRow list in lists.Take(pageSize))
            {
                List<DataRow> details = Details(list);
                Func<string, IEnumerable<DataRow>> of = kind => details.Where(d => Kind(d) == kind);
                body.Rows.Add(list["목록번호"], list["목록명"], details.Count, Sum(details), of("정상").Count(), Sum(of("정상")),
                    of("오류").Count(), Sum(of("오류")), of("미처리").Count(), Sum(of("미처리")), of("미처리").Any() ? "처리중" : "처리완료",
                    list["처리일자"], list["처리시간"], list["모계좌번호"], details.Max(d => int.Parse(d["데이터순번"].ToString())));
            }

            DataTable head = NewTable("ResultH", "MKO_다음데이터유무", "MKO_연속조회목록번호");
            bool more = lists.Count > pageSize;
            head.Rows.Add(more ? "1" : "0", more ? lists[pageSize]["목록번호"] : "");
            output["ResultB"] = body;
            output["ResultH"] = head;
            return body.Rows.Count;
        }

        /// <summary>The rows of the lists named, with amounts by status; ResultH holds the registrant of the first.</summary>
        private int DetailQuery(GeneralDictionary input, GeneralDictionary output)
        {
            List<string> named = ((ArrayList)input["목록번호리스트"]).Cast<object>().Select(Convert.ToString).ToList();
            List<DataRow> lists = named.Select(n => Rows("list", r => r["목록번호"].ToString() == n && r["cid"].ToString() == ActiveUser.CID).FirstOrDefault())
                .Where(r => r != null).ToList();
            DataTable body = NewTable("ResultB", DetailColumns);
            foreach (DataRow list in lists)
                foreach (DataRow detail in Details(list))
                {
                    string kind = Kind(detail);
                    Func<string, object> value = column =>
                    {
                        switch (column)
                        {
                            case "지급구분": return list["업무타입"];
                            case "지급계좌": return list["모계좌번호"];
                            case "정상입금액": return kind == "미처리" ? "" : kind == "정상" ? detail["입금액"] : "0";
                            case "오류금액": return kind == "미처리" ? "" : kind == "오류" ? detail["입금액"] : "0";
                            case "정상수수료금액": return kind == "미처리" ? "" : kind == "정상" ? detail["수수료"] : "0";
                            default: return detail.Table.Columns.Contains(column) ? detail[column] : list[column];
                        }
                    };
                    body.Rows.Add(DetailColumns.Select(value).ToArray());
                }

            DataTable head = NewTable("ResultH", "MKO_등록이용자ID", "MKO_등록일자", "MKO_등록시간");
            if (lists.Count > 0) head.Rows.Add(lists[0]["uid"], lists[0]["등록일자"], lists[0]["등록시간"]);
            else head.Rows.Add("", "", "");
            output["ResultB"] = body;
            output["ResultH"] = head;
            return body.Rows.Count;
        }

        /// <summary>Writes the result rows into the ERP's result table, replacing rows of the same list and sequence.</summary>
        private void WriteErpResult(DataTable rows)
        {
            DataTable result = Data.Tables["erp_result"] ?? Data.Tables.Add("erp_result");
            foreach (DataColumn column in rows.Columns)
                if (!result.Columns.Contains(column.ColumnName)) result.Columns.Add(column.ColumnName, column.DataType);
            foreach (DataRow row in rows.Rows)
            {
                foreach (DataRow old in result.Select(string.Format("list_nb = {0} AND tr_date_seq = '{1}'", row["list_nb"], row["tr_date_seq"])))
                    result.Rows.Remove(old);
                result.ImportRow(row);
            }
        }

        /// <summary>Keeps the sent tables under the service id; answers them, and for AMARANTH what was received per list.</summary>
        private void Receive(GeneralDictionary input, string connectType, DataSet output)
        {
            DataSet sent = new DataSet();
            foreach (string name in new[] { "tran_result_data", "tran_header_data" })
            {
                DataTable table = ((DataTable)input[name]).Copy();
                table.TableName = name;
                sent.Tables.Add(table);
                output.Tables.Add(table.Copy());
            }
            Sent[input["@service_id"].ToString()] = sent;
            if (connectType != "AMARANTH") return;

            DataTable received = NewTable("AMARANTH", "목록번호", "수신건수", "수신금액");
            foreach (var list in sent.Tables["tran_result_data"].Rows.Cast<DataRow>().GroupBy(r => r["목록번호"].ToString()))
                received.Rows.Add(list.Key, list.Count(), list.Sum(r => decimal.Parse("0" + r["이체금액"])));
            output.Tables.Add(received);
        }

        private List<DataRow> Details(DataRow list)
        {
            return Rows("detail", d => d["목록번호"].Equals(list["목록번호"])).OrderBy(d => int.Parse(d["데이터순번"].ToString())).ToList();
        }

        /// <summary>정상: 02 without an error code; 오류: 03, or 02 with one; 미처리: 01.</summary>
        private static string Kind(DataRow detail)
        {
            string status = detail["처리상태"].ToString();
            if (status == "01") return "미처리";
            return status == "02" && detail["에러코드"].ToString().Length == 0 ? "정상" : "오류";
        }

        private static decimal Sum(IEnumerable<DataRow> details)
        {
            return details.Sum(d => decimal.Parse(d["입금액"].ToString()));
        }

        private IEnumerable<DataRow> Rows(string table, Func<DataRow, bool> where)
        {
            return Data.Tables.Contains(table) ? Data.Tables[table].Rows.Cast<DataRow>().Where(where) : Enumerable.Empty<DataRow>();
        }

        private DataTable Copy(string name, IEnumerable<DataRow> rows)
        {
            DataTable table = Data.Tables[name].Clone();
            foreach (DataRow row in rows) table.ImportRow(row);
            return table;
        }

        private static DataTable NewTable(string name, params string[] columns)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns) table.Columns.Add(column);
            return table;
        }

        private int Fail(string message)
        {
            LastErrorMessage = message;
            return -1;
        }
    }
}
