using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AMS.Controls.Panels;
using DevExpress.XtraEditors;
using Xunit;

namespace AmaranthERP.Tests
{
    public class CMTR0010Tests
    {
        [Fact]
        public void Open_SignedInUser_ShowsScreenAndRunsSearchOnShown()
        {
            // The label is parsed back at whole seconds, so its time can fall up to a second below
            // the real search time; starting the window one second early keeps a search run in
            // this same second inside the range.
            DateTime before = DateTime.Now.AddSeconds(-1);
            // With decemberSearch false, the only search is the one the screen runs when shown,
            // over its default range of the first of this month to today.
            using (var h = new ScreenHarness(decemberSearch: false))
            {
                Assert.True(h.Screen.Visible);
                Assert.True(h.Get<Control>("btn전송결과").Visible);
                Assert.Equal("- 전체 -", h.Text("cboMokrok"));
                var range = h.Get<AMS.Controls.Editors.AMSDateEditFromTo>("l_Date_Date1");
                Assert.Equal(new[] { DateTime.Today.ToString("yyyy-MM-01"), DateTime.Today.ToString("yyyy-MM-dd") }, new[] { range.From.Text, range.To.Text });
                DateTime searched = DateTime.ParseExact(h.Text("lbl조회시점"), "yyyy.MM.dd HH:mm:ss 현재", null);
                Assert.InRange(searched, before, DateTime.Now);
                // A plain open is expected to raise no message box at all.
                Assert.Empty(h.Messages);
            }
        }

        [Fact]
        public void Open_UnknownUserOrContractWithoutErp()
        {
            // An unknown user gives no screen, so Screen is null and the harness skips its search.
            using (var h = new ScreenHarness("nobody"))
                Assert.Null(h.Screen);
            // By the test's name, park's contract has no ERP connection: the send-result button is
            // hidden and the December search yields no rows.
            using (var h = new ScreenHarness("park"))
            {
                Assert.False(h.Get<Control>("btn전송결과").Visible);
                Assert.Equal(0, h.View.RowCount);
            }
        }

        [Fact]
        public void Search_December_TotalsStatusesErrorTextsAndErpResult()
        {
            using (var h = new ScreenHarness())
            {
                h.Search("2026-12-01", "2026-12-31");
                // Six entries, against the single one left when a range holds no lists (see the
                // empty-month test).
                Assert.Equal(6, h.Get<LookUpEdit>("cboMokrok").Items.Count);
                // The pairs add up: 8 normal, 2 still processing and 3 failed rows make 13, and
                // 5,850,000 + 520,000 + 2,700,000 = 9,070,000.
                Assert.Equal(new[] { "13", "9,070,000", "8", "5,850,000", "2", "520,000", "3", "2,700,000" },
                    new[] { "txtTotalCnt", "txtTotalMony", "txtGoodCnt", "txtGoodMony", "txtIngCnt", "txtIngMony", "txtErrorCnt", "txtErrorMony" }.Select(h.Text));
                Assert.Equal("13", h.Get<AMSGroupLabel>("lb그리드총건수").GroupLabels[1].Text);

                // Row 3 of list 2612010001 has status 03 and shows the message text looked up for
                // its error code, while row 2 of 2612010002 shows its code E0099 itself as the
                // error text.
                DataRow error02 = h.Rows[h.Handle("2612010001", "3")];
                Assert.Equal("처리오류", error02["상태구분명"]);
                Assert.Equal("03", error02["처리상태"]);
                Assert.Equal("입금계좌 오류(계좌번호 상이)", error02["에러내용"]);
                Assert.Equal("E0099", h.Rows[h.Handle("2612010002", "2")]["에러내용"]);

                DataTable erp = h.Server.Data.Tables["erp_result"];
                Assert.Equal(new[] { 2612010001L, 2612050003L }, erp.Rows.Cast<DataRow>().Select(r => (long)r["list_nb"]).Distinct().OrderBy(n => n));
                Assert.Equal(6, erp.Rows.Count);
            }
        }

        [Fact]
        public void Search_RangeRefusedOrEmpty_LeavesScreenEmpty()
        {
            using (var h = new ScreenHarness())
            {
                // A start after the end is refused with exactly one message, since Single fails on
                // zero or several, and the grid stays empty.
                h.Search("2026-12-31", "2026-12-01");
                Assert.Equal("조회 시작일이 종료일보다 늦습니다.", h.Messages.Single());
                Assert.Equal(0, h.View.RowCount);

                // A valid month with no lists gives an empty grid, zero totals and a single combo
                // entry.
                h.Search("2025-01-01", "2025-01-31");
                Assert.Equal(0, h.View.RowCount);
                Assert.Equal("0", h.Text("txtTotalCnt"));
                Assert.Single(h.Get<LookUpEdit>("cboMokrok").Items);
            }
        }

        [Fact]
        public void ListSearch_KeepsChosenListOrFallsBackToAll()
        {
            using (var h = new ScreenHarness())
            {
                var combo = h.Get<LookUpEdit>("cboMokrok");
                // Choosing a list and pressing the list search narrows the grid to that list's two
                // rows and shows its name.
                combo.EditValue = "2612050003";
                h.Click("btnVSMokrokSearch");
                Assert.Equal("12월 범칙금", combo.Text);
                Assert.Equal(2, h.View.RowCount);

                // From 12-06 on the chosen list is no longer offered, so the combo falls back to
                // its "ALL" value and the list search finds no rows.
                h.Search("2026-12-06", "2026-12-31");
                h.Click("btnVSMokrokSearch");
                Assert.Equal("ALL", combo.EditValue);
                Assert.Equal(0, h.View.RowCount);
            }
        }

        [Fact]
        public void ChoosingList_ShowsItsRows_MaskedForAnotherRegistrant()
        {
            using (var h = new ScreenHarness())
            {
                var combo = h.Get<LookUpEdit>("cboMokrok");
                // The list is picked by its display text; Pump then processes pending window
                // messages before the view is read.
                combo.SelectedIndex = combo.Items.IndexOf("12월 급여(지점)");
                ScreenHarness.Pump();
                Assert.Equal(3, h.View.RowCount);
                // Every row of this list shows a mask in place of both the amount and the account.
                Assert.All(h.Rows, r => Assert.Equal("******", r["입금액_VIEW"]));
                Assert.All(h.Rows, r => Assert.Equal("******", r["입금계좌_VIEW"]));

                // Rows of another list show the amount with separators and the account in full.
                combo.EditValue = "2612050003";
                Assert.Equal("50,000", h.Rows[0]["입금액_VIEW"]);
                Assert.Equal("110999888777", h.Rows[0]["입금계좌_VIEW"]);
            }
        }

        [Fact]
        public void StatusRadio_FiltersRowsAndTotals()
        {
            using (var h = new ScreenHarness())
            {
                var radio = h.Get<RadioGroup>("amsRadioGroup_상태");
                // Index 2 keeps only the 8 normal rows, and the totals are recomputed over those
                // rows, so the total count is 8 and the error count 0.
                radio.SelectedIndex = 2;
                Assert.Equal(8, h.View.RowCount);
                Assert.Equal(new[] { "8", "5,850,000", "0" }, new[] { "txtTotalCnt", "txtGoodMony", "txtErrorCnt" }.Select(h.Text));
                Assert.Equal("8", h.Get<AMSGroupLabel>("lb그리드총건수").GroupLabels[1].Text);

                // Index 3 keeps the failed rows, whose count 3 and 2,700,000 match the December
                // error totals.
                radio.SelectedIndex = 3;
                Assert.Equal(new[] { "3", "2,700,000" }, new[] { "txtErrorCnt", "txtErrorMony" }.Select(h.Text));
            }
        }

        [Fact]
        public void Clear_EmptiesGridAndTotals()
        {
            using (var h = new ScreenHarness())
            {
                // Clearing empties the grid and resets both the totals and the count label to 0.
                h.Click("btnVSClear");
                Assert.Equal(0, h.View.RowCount);
                Assert.Equal("0", h.Text("txtTotalMony"));
                Assert.Equal("0", h.Get<AMSGroupLabel>("lb그리드총건수").GroupLabels[1].Text);
            }
        }

        [Fact]
        public void HeaderCheckbox_SelectsAll_RowCheckboxesKeepFlag()
        {
            using (var h = new ScreenHarness())
            {
                var s = h.Column("colS");
                // The first header click sets every row's flag to "Y".
                h.View.ClickColumnHeader(s);
                Assert.All(h.Rows, r => Assert.Equal("Y", r["S"]));

                // After one row is unchecked, the next header click checks all again; only a click
                // with every row already checked clears them all to "N".
                h.View.ClickCell(0, s);
                Assert.Equal("N", h.Rows[0]["S"]);
                h.View.ClickColumnHeader(s);
                Assert.All(h.Rows, r => Assert.Equal("Y", r["S"]));
                h.View.ClickColumnHeader(s);
                Assert.All(h.Rows, r => Assert.Equal("N", r["S"]));
            }
        }

        [Fact]
        public void SortingAmountColumn_OrdersByValue()
        {
            using (var h = new ScreenHarness())
            {
                // The check reads the numeric n입금액 field, so it asserts ascending order by value
                // rather than by formatted text.
                h.View.ClickColumnHeader(h.Column("col이체의뢰금액"));
                var amounts = h.Rows.Select(r => (decimal)r["n입금액"]).ToList();
                Assert.Equal(amounts.OrderBy(a => a), amounts);
                // A second click reverses the order, so the largest amount, 2,500,000, comes
                // first.
                h.View.ClickColumnHeader(h.Column("col이체의뢰금액"));
                Assert.Equal(2500000m, h.Rows[0]["n입금액"]);
            }
        }

        [Fact]
        public void ProcessDateAndTime_ShowFormattedOrBlank()
        {
            using (var h = new ScreenHarness())
            {
                // Row 1 of 2612010001 is processed and row 4 is not; the first shows date and time
                // with separators, the second blank cells.
                int done = h.Handle("2612010001", "1"), pending = h.Handle("2612010001", "4");
                Assert.Equal("2026-12-01", h.View.GetRowCellDisplayText(done, h.Column("col처리일")));
                Assert.Equal("10:05:10", h.View.GetRowCellDisplayText(done, h.Column("col처리시간")));
                Assert.Equal("", h.View.GetRowCellDisplayText(pending, h.Column("col처리일")));
                Assert.Equal("", h.View.GetRowCellDisplayText(pending, h.Column("col처리시간")));
            }
        }

        [Fact]
        public void ErrorCodeClick_OpensCPCO0024WithCode()
        {
            using (var h = new ScreenHarness())
            {
                // A row without an error opens no CPCO0024; row 3, whose error code is E0012,
                // opens it with that code in its data.
                h.View.ClickCell(h.Handle("2612010001", "1"), h.Column("col오류코드"));
                Assert.Null(h.Opened("CPCO0024"));
                h.View.ClickCell(h.Handle("2612010001", "3"), h.Column("col오류코드"));
                Assert.Equal("E0012", h.Opened("CPCO0024").Option.Data["ERROR_CODE"]);
            }
        }

        [Fact]
        public void CertificateButton_OnlyOnNormalRows_OpensCPTR0043()
        {
            using (var h = new ScreenHarness())
            {
                // Row 4 is still pending, so its certificate cell opens nothing; normal row 1
                // opens CPTR0043 with a one-row LIST whose amount carries the " 원" suffix.
                h.View.ClickCell(h.Handle("2612010001", "4"), h.Column("col확인증"));
                Assert.Null(h.Opened("CPTR0043"));

                h.View.ClickCell(h.Handle("2612010001", "1"), h.Column("col확인증"));
                var list = (DataTable)h.Opened("CPTR0043").Option.Data["LIST"];
                Assert.Equal("1,000,000 원", list.Rows.Cast<DataRow>().Single()["입금액"]);
                Assert.Equal("신한", list.Rows[0]["입금은행"]);
            }
        }

        [Fact]
        public void EachPrint_CheckedNormalRowsInView_OrWarnings()
        {
            using (var h = new ScreenHarness())
            {
                // Nothing checked gives the first warning; with only row 2 checked the second
                // warning appears, so row 2 is not a normal row.
                h.Click("btnEachPrint");
                h.View.ClickCell(2, h.Column("colS"));
                h.Click("btnEachPrint");
                Assert.Equal(new[] { "인쇄할 내역이 없습니다. 처리결과가 정상인 내역을 한건이상 선택해주시기 바랍니다.",
                    "정상으로 처리된 건에 한하여 확인증을 출력할 수 있습니다." }, h.Messages);

                // Row 2 stays checked beside rows 0 and 1, yet LIST holds only P001 and P002, so a
                // non-normal checked row is dropped once normal rows are checked too.
                h.View.ClickCell(0, h.Column("colS"));
                h.View.ClickCell(1, h.Column("colS"));
                h.Click("btnEachPrint");
                var list = (DataTable)h.Opened("CPTR0043").Option.Data["LIST"];
                Assert.Equal(new[] { "P001", "P002" }, list.Rows.Cast<DataRow>().Select(r => r["입금인코드"].ToString()));
                Assert.All(list.Rows.Cast<DataRow>(), r => Assert.EndsWith(" 원", r["입금액"].ToString()));
            }
        }

        [Fact]
        public void AllPrint_ShowsReceiptReportOfNormalRows()
        {
            using (var h = new ScreenHarness())
            {
                // The preview form is found by its title; its first control's text is the report
                // page, totalling the 8 normal rows, their 5,850,000 and 3,000 of fees.
                h.Click("btnAllPrint");
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "입금확인증");
                string page = preview.Controls[0].Text;
                Assert.Contains("총이체건수 : 8건", page);
                Assert.Contains("총이체금액 : 5,850,000원", page);
                Assert.Contains("총수수료금액 : 3,000원", page);
            }
        }

        [Fact]
        public void ErpSend_SendsTablesAndOpensAmaranthResult()
        {
            using (var h = new ScreenHarness())
            {
                // Before any send, the result button only warns.
                h.Click("btn전송결과");
                h.Click("btnERP전송");
                Assert.Equal(new[] { "ERP전송 후 이용 가능합니다.", "외부ERP 송/수신 서비스가 정상적으로 처리되었습니다." }, h.Messages);

                var sent = h.Server.Sent["01S00017"];
                // All 13 grid rows go out, not only the normal ones, with one header row per list,
                // five in all.
                Assert.Equal(13, sent.Tables["tran_result_data"].Rows.Count);
                Assert.True(sent.Tables["tran_result_data"].Columns.Contains("이체금액"));
                Assert.Equal(5, sent.Tables["tran_header_data"].Rows.Count);
                Assert.True(sent.Tables["tran_header_data"].Columns.Contains("총금액"));
                var received = (DataTable)h.Opened("CPTR0046").Option.Data["DT_RESULT"];
                Assert.Equal(5, received.Rows.Count);

                // After a send, the result button reopens CPTR0046 instead of warning.
                h.Opened("CPTR0046").Close();
                h.Click("btn전송결과");
                Assert.NotNull(h.Opened("CPTR0046"));
            }
        }

        [Fact]
        public void ErpSend_CustomServiceUserOrEmptyGrid()
        {
            using (var h = new ScreenHarness("kim"))
            {
                h.Click("btnERP전송");
                Assert.NotNull(h.Opened("CMTR0015"));
                Assert.Empty(h.Server.Sent);

                // With the grid cleared the send is refused; Last is read because earlier messages
                // may already be recorded.
                h.Click("btnVSClear");
                h.Click("btnERP전송");
                Assert.Equal("ERP로 전송할 데이터가 없습니다.", h.Messages.Last());
            }
        }

        [Fact]
        public void LinkRegister_CheckedUnmaskedRowsToCMTR0007()
        {
            using (var h = new ScreenHarness())
            {
                // Pressing with no row checked gives the first message.
                h.Click("btnLinkReg");
                h.View.ClickCell(0, h.Column("colS"));
                h.View.ClickCell(1, h.Column("colS"));
                // The two checked rows reach CMTR0007 as its 그리드 table.
                h.Click("btnLinkReg");
                var first = h.Opened("CMTR0007");
                Assert.Equal(2, ((DataTable)first.Option.Data["그리드"]).Rows.Count);

                // A second press asks whether to close the running screen; the harness answers
                // Yes, so a new CMTR0007 instance replaces the first.
                h.Click("btnLinkReg");
                Assert.NotSame(first, h.Opened("CMTR0007"));

                // Even with every row of list 2612010002 checked through the header, nothing
                // qualifies and the no-data message follows.
                h.Get<LookUpEdit>("cboMokrok").EditValue = "2612010002";
                h.View.ClickColumnHeader(h.Column("colS"));
                h.Click("btnLinkReg");
                Assert.Equal(new[] { "대량이체로 등록할 항목을 선택해 주십시오.", "[급여대량이체] 화면이 현재 실행 중입니다.\n실행 중인 화면을 닫고 새로 여시겠습니까?",
                    "대량이체로 등록할 데이터가 없습니다." }, h.Messages);
            }
        }

        [Fact]
        public void Calculation_OpensCPTR0017WithTotals()
        {
            using (var h = new ScreenHarness())
            {
                // With no list chosen, the calculation screen gets the 전체 name, 2026-12-01 as
                // transfer date and all 13 rows; its total 5,853,000 is the 5,850,000 of normal
                // rows plus 3,000 of fees.
                h.Click("btnVSCalcul");
                var data = h.Opened("CPTR0017").Option.Data;
                Assert.Equal("- 전체 -", data["목록명"]);
                Assert.Equal("2026-12-01", data["이체일"]);
                Assert.Equal("13건", data["이체의뢰건수"]);
                Assert.Equal("3,000원", data["송금수수료"]);
                Assert.Equal("5,853,000원", data["총지급액"]);
            }
        }

        [Fact]
        public void GuideLink_OpensCMTR0012()
        {
            using (var h = new ScreenHarness())
            {
                // The link sits inside amsGroupLabel4; OnLinkClicked is protected, so it is
                // invoked by reflection to raise LinkClicked as a mouse click would.
                var link = h.Get<AMSGroupLabel>("amsGroupLabel4").Controls.OfType<LinkLabel>().Single();
                typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                Assert.NotNull(h.Opened("CMTR0012"));
            }
        }

        [Fact]
        public void FindFilter_UpdatesCountLabel()
        {
            using (var h = new ScreenHarness())
            {
                // The find filter leaves four rows matching 신한은행, and the count label follows the
                // filtered count.
                h.View.ApplyFindFilter("신한은행");
                Assert.Equal(4, h.View.RowCount);
                Assert.Equal("4", h.Get<AMSGroupLabel>("lb그리드총건수").GroupLabels[1].Text);
            }
        }
    }
}
