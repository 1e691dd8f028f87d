/*
 * Runs a WinForms screen that pages through list headers for a date range, loads the detail rows
 * of a chosen list or of all lists, and shows them in a DevExpress grid with counts and sums per
 * processing status. BeforeProcess loads the session user, sets up lookups and builds the working
 * tables. The first show and the search button call DoSelect, which resets the screen, collects
 * headers in get목록공통 and binds rows in setBindflexGrid1. Binding labels each row by status, masks
 * amounts or accounts for users other than the registrant, looks up error texts and writes results
 * back to the ERP list tables. Every grid binding here is a copy of _MOKROK_SUB_DTBL, and the
 * status filter, checkboxes, printing, re-registration and ERP sending all work from that copy.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using AMS.Common.Session;
using FAF.Screen.Base;
using DevExpress.XtraGrid;
using AMS.Common.Menu;
using FAF.Screen.Base.Interface;
using AMS.Common.Interface;
using AMS.Common.Code;
using FAF.Common.Data;
using AMS.Report;
using FAF.Common.Utility;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PRIDAVIO.Screen
{
    /// <summary>
    /// CMTR0010
    /// </summary>
    public partial class CMTR0010 : AMS.Common.Screen.AMSFScreen
    {
        #region 컨트롤
        /// <summary>
        /// Designer-created layout, label and grid members. The txt* labels hold the count and
        /// amount totals, and gGrid상세내역 with gridView1 shows the detail rows.
        /// </summary>
        private AMS.Controls.Layout.AMSLayoutControl fingerCMSLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private AMS.Controls.Panels.AMSGroupLabel fingerCMSGroupLabel1;
        private AMS.Controls.Panels.AMSGroupLabel fingerCMSGroupLabel2;
        private AMS.Controls.Panels.AMSGroupLabel fingerCMSGroupLabel3;
        private AMS.Controls.Panels.AMSGroupLabel fingerCMSGroupLabel4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private AMS.Controls.Panels.AMSGroupLabelPanel fingerCMSGroupLabelPanel2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private AMS.Controls.Panels.AMSRoundBorderPanel rpnl;
        private AMS.Controls.AMSPanelControl amsPanelControl2;
        private AMS.Controls.AMSPanelControl pnl조회그룹;
        private AMS.Controls.Panels.AMSTableLayoutPanel amsTableLayoutPanel1;
        private AMS.Controls.AMSLookUpEdit cboMokrok;
        private AMS.Controls.Labels.AMSImageLabel lbl조회구분;
        private AMS.Controls.Labels.AMSImageLabel lbl조회기간;
        private AMS.Controls.AMSPanelControl pnlDate;
        private AMS.Controls.Editors.AMSDateEditFromTo l_Date_Date1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private AMS.Controls.AMSPanelControl pnlCenter;
        private AMS.Controls.Panels.AMSTableLayoutPanel fingerCMSTableLayoutPanel1;
        private AMS.Controls.AMSPanelControl amsPanelControl19;
        private AMS.Controls.AMSLabelControl amsLabelControl13;
        private AMS.Controls.AMSLabelControl txtErrorMony;
        private AMS.Controls.AMSPanelControl amsPanelControl17;
        private AMS.Controls.AMSLabelControl amsLabelControl11;
        private AMS.Controls.AMSLabelControl txtIngMony;
        private AMS.Controls.AMSPanelControl amsPanelControl16;
        private AMS.Controls.AMSLabelControl amsLabelControl9;
        private AMS.Controls.AMSLabelControl txtErrorCnt;
        private AMS.Controls.AMSPanelControl amsPanelControl15;
        private AMS.Controls.AMSLabelControl amsLabelControl7;
        private AMS.Controls.AMSLabelControl txtIngCnt;
        private AMS.Controls.AMSPanelControl amsPanelControl14;
        private AMS.Controls.AMSLabelControl amsLabelControl5;
        private AMS.Controls.AMSLabelControl txtGoodMony;
        private AMS.Controls.AMSPanelControl amsPanelControl13;
        private AMS.Controls.AMSLabelControl amsLabelControl3;
        private AMS.Controls.AMSLabelControl txtGoodCnt;
        private AMS.Controls.AMSPanelControl amsPanelControl11;
        private AMS.Controls.AMSLabelControl lbl원;
        private AMS.Controls.AMSLabelControl txtTotalMony;
        private AMS.Controls.AMSLabelControl fingerCMSLabelControl10;
        private AMS.Controls.AMSLabelControl lbl총건수;
        private AMS.Controls.AMSLabelControl lbl정상건수;
        private AMS.Controls.AMSLabelControl lbl총금액;
        private AMS.Controls.AMSLabelControl lbl정상금액;
        private AMS.Controls.AMSLabelControl lbl오류건수;
        private AMS.Controls.AMSLabelControl lbl오류금액;
        private AMS.Controls.AMSLabelControl lbl처리중건수;
        private AMS.Controls.AMSLabelControl lbl처리중금액;
        private AMS.Controls.AMSPanelControl amsPanelControl10;
        private AMS.Controls.AMSLabelControl lbl건;
        private AMS.Controls.AMSLabelControl txtTotalCnt;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private AMS.Controls.AMSPanelControl pnlGridTitle;
        private AMS.Controls.AMSRadioGroup amsRadioGroup_상태;
        private AMS.Controls.AMSLabelControl lbl조회시점;
        private AMS.Controls.Panels.AMSGroupLabel lb그리드총건수;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private AMS.Controls.Grid.AMSGeneralGrid gGrid상세내역;
        private AMS.Controls.Grid.Views.GeneralGridView gridView1;
        /// <summary>
        /// Selection column bound to the S field. Rows carry "Y" or "N" there, and a click on its
        /// header in GridView1_MouseUp flips every row at once.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colS;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit colce선택여부;
        private DevExpress.XtraGrid.Columns.GridColumn col확인증;
        private DevExpress.XtraGrid.Columns.GridColumn col상태;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit collue상태;
        private DevExpress.XtraGrid.Columns.GridColumn col처리일;
        private DevExpress.XtraGrid.Columns.GridColumn col처리시간;
        private DevExpress.XtraGrid.Columns.GridColumn col출금계좌;
        private DevExpress.XtraGrid.Columns.GridColumn col지급기준;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit collue이체구분;
        private DevExpress.XtraGrid.Columns.GridColumn col입금은행;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit collue입금은행;
        private DevExpress.XtraGrid.Columns.GridColumn col입금계좌;
        private DevExpress.XtraGrid.Columns.GridColumn col고객관리성명;
        private DevExpress.XtraGrid.Columns.GridColumn col수취인성명;
        private DevExpress.XtraGrid.Columns.GridColumn col이체의뢰금액;
        private DevExpress.XtraGrid.Columns.GridColumn col정상입금액;
        private DevExpress.XtraGrid.Columns.GridColumn col오류금액;
        private DevExpress.XtraGrid.Columns.GridColumn col수수료;
        private DevExpress.XtraGrid.Columns.GridColumn col출금통장표시;
        private DevExpress.XtraGrid.Columns.GridColumn col입금통장표시;
        private DevExpress.XtraGrid.Columns.GridColumn col입금인코드;
        private DevExpress.XtraGrid.Columns.GridColumn col비고;
        private DevExpress.XtraGrid.Columns.GridColumn col업체사용Key;
        private DevExpress.XtraGrid.Columns.GridColumn col실명번호;
        private DevExpress.XtraGrid.Columns.GridColumn col오류코드;
        private DevExpress.XtraGrid.Columns.GridColumn col이체의뢰금액_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn col정상입금액_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn col오류금액_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn col수수료_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn col목록번호;
        private DevExpress.XtraGrid.Columns.GridColumn col데이터번호;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit colhle오류코드;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private AMS.Controls.AMSPanelControl panelControl3;
        /// <summary>
        /// Button editor that GridView1_CustomRowCellEdit assigns to 확인증 cells of rows labelled
        /// 정상처리. Its click prints a confirmation for that single row.
        /// </summary>
        private AMS.Controls.Editors.RepositoryItemAMSButtonEdit colbtn확인증출력;
        private DevExpress.XtraGrid.Columns.GridColumn col입금계좌_ORG;
        private DevExpress.XtraGrid.Columns.GridColumn col에러내용;
        private AMS.Controls.Panels.AMSScreenTopPanel amsScreenTopPanel1;
        private AMS.Controls.AMSSimpleButton btn전송결과;
        private AMS.Controls.AMSSimpleButton btnERP전송;
        private AMS.Controls.AMSSimpleButton btnVSClear;
        private AMS.Controls.AMSSimpleButton btnVSCalcul;
        private AMS.Controls.AMSSimpleButton btnVSSearch;
        private AMS.Controls.Panels.AMSScreenGuidePanel amsScreenGuidePanel1;
        private AMS.Controls.Panels.AMSGroupLabel amsGroupLabel1;
        private AMS.Controls.Panels.AMSGroupLabel amsGroupLabel2;
        private AMS.Controls.Panels.AMSGroupLabel amsGroupLabel3;
        private AMS.Controls.Panels.AMSGroupLabel amsGroupLabel4;
        private AMS.Controls.Panels.AMSGroupLabel amsGroupLabel5;
        private AMS.Controls.Panels.AMSGridTopPanel amsGridTopPanel1;
        private AMS.Controls.Layout.AMSLayoutControlItem amsLayoutControlItem1;
        private AMS.Controls.Panels.AMSGridTop_RPanel amsGridTop_RPanel1;
        private AMS.Controls.Panels.AMSGridTop_LPanel amsGridTop_LPanel1;
        private AMS.Controls.AMSSimpleButton btnLinkReg;
        private AMS.Controls.AMSSimpleButton btnAllPrint;
        private AMS.Controls.AMSSimpleButton btnEachPrint;
        private AMS.Controls.AMSSimpleButton btnVSMokrokSearch;

        private System.ComponentModel.IContainer components = null;
        #endregion

        protected AMS.Common.Menu.AMSMenuManager MenuManager { get; set; }
        #region 변수 : 목록결과, 화면표시에 활용
        /// <summary>
        /// Set to "전체" by BtnAllPrint_Click just before PrintProc runs.
        /// </summary>
        private string _prnGubun = string.Empty;
        private string _szCOM_NAME = string.Empty;        
        #endregion

        /// <summary>
        /// Rows for the confirmation screen CPTR0043. Its columns are created in StartInitData, and
        /// each single-row or selected-row print clears and refills it.
        /// </summary>
        private DataTable _DT_RDF = null;

        /// <summary>
        /// List header rows gathered across all pages by get목록공통. setBindflexGrid1 takes list
        /// numbers from it for the "ALL" choice, and sendTaERPData joins it to build header data.
        /// </summary>
        private DataTable _dt목록명 = null;

        //목록건수조회 시 넘어온 목록정보
        private DataTable _MOKROK_SUB_DTBL = null;

        /// <summary>
        /// Formatted totals copied from the summary labels at the end of setBindflexGrid1.
        /// BtnVSCalcul_Click sends them to the statement screen, and the status radio filter does
        /// not update them.
        /// </summary>
        private string _sz이체의뢰건수 = string.Empty;
        private string _sz이체의뢰금액 = string.Empty;
        private string _sz정상건수 = string.Empty;
        private string _sz정상금액 = string.Empty;
        private string _sz오류건수 = string.Empty;
        private string _sz오류금액 = string.Empty;

        /// <summary>
        /// Bank code table loaded in InitControl and bound as the lookup source of the deposit-bank
        /// grid column.
        /// </summary>
        private DataTable _CMS_BANK_CODE_DT = null;       

        private const int n목록조회 = 100;
        private const int n조회 = 101;

        /// <summary>
        /// True when the session reports the custom service flag read in StartInitControl. In that
        /// case BtnERP전송_Click offers a jump to another screen instead of sending.
        /// </summary>
        private bool _is경북대학교맞춤서비스 = false;
        /// <summary>
        /// Set from company configuration in InitControl. Only when it is true does
        /// setBindflexGrid1 collect error codes and look up their message texts.
        /// </summary>
        private bool _is에러메시지 = false;        

        /// <summary>
        /// Connect type read by getERPDnsInfo. The field keeps the fetched value even when that
        /// method returns an empty string. It decides whether the send-result button is shown and
        /// whether send results are captured.
        /// </summary>
        private string _szConnectType = string.Empty;

        /// <summary>
        /// Distinct error codes of the current load, each with its looked-up text. It is emptied at
        /// the start of every setBindflexGrid1 pass.
        /// </summary>
        private DataTable _dt에러메시지 = null;

        /// <summary>
        /// Screen option that sendTaERPData captures for the send-result screen. It is reset to
        /// null at the start of each send and stays null when no matching result table comes back.
        /// </summary>
        private ScreenOption _soDZAResult;

        /// <summary>
        /// Session user set by Start. Most methods read its configuration without checking it
        /// again, so Start must succeed before anything else runs.
        /// </summary>
        private AMS.Common.Session.SessionUser sUser;

        //# B. 기본 전역 변수 선언
        private bool _b그리드전체선택여부 = false;

        #region 1. Member(사용, 비사용 공통)
        AMS.Common.Session.SHB.SessionSHB _SESSION = new AMS.Common.Session.SHB.SessionSHB();        
        #endregion

        #region 1. Member(미사용)
        /// <summary>
        /// Display field name that GridView1_MouseUp records when an amount column header is
        /// clicked. GridView1_CustomColumnSort only takes over sorting for a column whose FieldName
        /// equals it.
        /// </summary>
        private string _szCustomSortFieldName = string.Empty;
        #endregion

        /// <summary>
        /// 화면생성자
        /// </summary>        
        public CMTR0010()     : base()
        { InitializeComponent(); }

        #region F16. : BeforeProcess ########################################
        /// <summary>
        /// 화면초기 실행 전에 가장 먼저 실행하는 공통 처리
        /// </summary>
        public override bool BeforeProcess()
        {

            // The common panels are set up first. Start must find a logged-in user because
            // StartInitControl and InitControl read sUser. StartInitData then builds the working
            // tables that printing and error lookups later clear and fill. No query runs here; the
            // first one comes from the Shown handler.
            base.InitializeCommonPanel(this.amsScreenTopPanel1, this.amsScreenGuidePanel1);
            if (!Start()) return false;
            StartInitControl();
            StartInitData();

            return true;
        }
        /// <summary>
        /// 사용자 기본 정보 설정
        /// </summary>
        /// <returns></returns>
        bool Start()
        {
            // A null session makes BeforeProcess return false, so none of the control or data
            // setup runs.
            sUser = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            //# 2. 로그인 정보가 없는 경우
            if (sUser == null)
                return false;
            return true;
        }
        #endregion

        #region Event Handler : Form Load
        private void F2023_Load(object sender, EventArgs e)
        {

        }
        #endregion

        #region 화면초기화

        private void StartInitControl()
        {
            // Reads the custom-service flag before InitControl. This needs the sUser that Start
            // assigned.
            _is경북대학교맞춤서비스 = sUser.SHB.IsCustServiceAvailableAux("B00029");

            InitControl();

            lbl조회시점.Text = "";
        }

        private void InitControl()
        {
            // Binds the bank code table to the deposit-bank lookup column and forces it to load,
            // so codes can display as names once rows arrive.
            _CMS_BANK_CODE_DT = CodeHelper.GetCodeSHB(I_BLS, "cms_bank_code");
            collue입금은행.DataSource = _CMS_BANK_CODE_DT;
            collue입금은행.ForceInitialize();

            //-전체-는 불변
            DataTable dtbl = new DataTable();
            DataHelper.DataTable_AddColumns(dtbl, new string[] { "MKO_목록명", "MKO_목록번호" });
            // The combo starts with a single row whose value is "ALL". get목록공통 and 조회전초기화 rebuild
            // it with the same first row, so index 0 always means every list.
            dtbl.Rows.Add(new object[] { "- 전체 -", "ALL" });

            cboMokrok.Properties.DataSource = dtbl;
            cboMokrok.Properties.DisplayMember = "MKO_목록명";
            cboMokrok.Properties.ValueMember = "MKO_목록번호";
            cboMokrok.Properties.ForceInitialize();

            cboMokrok.ItemIndex = 0;
            btnVSCalcul.Visible = true;

            // The configuration object is checked for null here, and _is에러메시지 becomes true only
            // when the option equals "Y".
            if (sUser.IBFCoConfigure != null && sUser.IBFCoConfigure.대량이체처리결과_오류메시지_ERP전송여부.Equals("Y"))
            {
                _is에러메시지 = true;
            }
            else
            {
                _is에러메시지 = false;
            }

            // Called to set _szConnectType, which the next check uses; the returned string is not
            // needed here.
            getERPDnsInfo();

            //AMARANTH 동적결과등록대장
            if (_szConnectType.Equals("AMARANTH"))
            {
                // The send-result button is shown only for this connect type. The same literal
                // gates result capture in sendTaERPData and the automatic result display in
                // BtnERP전송_Click.
                btn전송결과.Visible = true;
            }
            else
            {
                btn전송결과.Visible = false;
            }
        }


        private void StartInitData()
        {                     

            // The column names here must match what the confirmation builders write into each row.
            // Colbtn확인증출력_ButtonClick and BtnEachPrint_Click both clear and refill this table.
            _DT_RDF = new DataTable();
            DataHelper.DataTable_AddColumns(_DT_RDF, new string[]{"INDEX","이체구분","거래일자","입금인코드",
                    "출금계좌번호","입금은행","입금계좌번호",
                    "수취인성명", "고객관리성명", "입금액","수수료금액", 
                    "출금통장표시", "입금통장표시", "비고"});

            // Holds one row per distinct error code. 에러내용 stays empty until get에러메시지 fills it.
            _dt에러메시지 = new DataTable();
            DataHelper.DataTable_AddColumns(_dt에러메시지, new string[] { "에러코드", "에러내용" });
        }

        /// <summary>
        /// 더존ERP 대량이체목록 업데이트
        /// </summary>
        private void 더존ERP대량이체목록_업데이트()
        {
            // Writes the status of the loaded detail rows back through the back end.
            // setBindflexGrid1 calls this last, and it needs the 목록번호_JOIN column that
            // setBindflexGrid1 fills. A null or empty detail table ends it at once.
            if (_MOKROK_SUB_DTBL == null || _MOKROK_SUB_DTBL.Rows.Count < 1) return;

            try
            {
                DataTable dtbl대량이체마스터 = new DataTable();
                DataTable dtbl대량이체결과목록 = new DataTable();

                DataSet rs;
                GeneralDictionary dict;

                int iRet = 0;

                System.Collections.ArrayList 목록번호리스트 = new System.Collections.ArrayList();
                // GetDistinctData gives each list number once. For example, rows with 5, 5 and 7
                // yield [5, 7], which becomes the list parameter of the lookup.
                목록번호리스트 = GetDistinctData(_MOKROK_SUB_DTBL, "목록번호");

                dict = new GeneralDictionary();
                dict.Clear();
                dict["목록번호배열"] = 목록번호리스트;

                // A negative return from ExecuteAUX, or an empty first table, ends the method
                // without a message.
                iRet = this.I_BLS.I_DBS.ExecuteAUX(
                                "더존ERP대량이체목록조회_목록번호지정",
                                dict, out rs);
                if (iRet < 0)
                {
                    return;
                }

                dtbl대량이체마스터 = rs.Tables[0];
                if (dtbl대량이체마스터 == null || dtbl대량이체마스터.Rows.Count < 1)
                {
                    return;
                }

                // Joins each detail row to its master row by matching 목록번호_JOIN against list_nb.
                dtbl대량이체결과목록 = DataHelper.DataTableJoin(_MOKROK_SUB_DTBL, dtbl대량이체마스터,
                new DataColumn[] { _MOKROK_SUB_DTBL.Columns["목록번호_JOIN"] },
                new DataColumn[] { dtbl대량이체마스터.Columns["list_nb"] }, true, false);

                //dtbl대량이체결과목록에서 LIST_NB null값인 row는 삭제
                System.Data.DataView dvForDelete = new System.Data.DataView(dtbl대량이체결과목록);
                dvForDelete.RowFilter = "list_nb > 0";
                // ToTable produces a new table, so the renames below change only this result.
                // _MOKROK_SUB_DTBL keeps its original column names for the grid copy and for later
                // sends.
                dtbl대량이체결과목록 = dvForDelete.ToTable();

                if (dtbl대량이체결과목록 == null || dtbl대량이체결과목록.Rows.Count < 1)
                {
                    return;
                }

                ////1)입금은행 => tran_ip_bank_id
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "입금은행", "tran_ip_bank_id");
                ////2)입금계좌 => tran_ip_acct_nb
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "입금계좌", "tran_ip_acct_nb");
                ////3)입금액 => tran_amt
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "입금액", "tran_amt");
                ////4)오류금액 => tran_amt_err
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "오류금액", "tran_amt_err");
                ////5)정상수수료금액 => tran_fee
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "정상수수료금액", "tran_fee");
                ////6)등록이용자ID => bank_user_id
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "등록이용자ID", "bank_user_id");
                ////7)처리일자 => tr_date
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "처리일자", "tr_date");
                ////8)데이터순번 => tr_date_seq
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "데이터순번", "tr_date_seq");
                ////9)처리시간 => tr_time
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "처리시간", "tr_time");
                ////10)등록일자 => tran_reg_date
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "등록일자", "tran_reg_date");
                ////11)등록시간 => tran_reg_time
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "등록시간", "tran_reg_time");
                ////12)지급구분 => tran_type_cd
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "지급구분", "tran_type_cd");
                ////13)지급구분명 => tran_type_nm
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "지급구분명", "tran_type_nm");
                ////14)입금인코드 => tran_cms_cd
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "입금인코드", "tran_cms_cd");
                ////15)업체사용란 => tran_upche_key
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "업체사용란", "tran_upche_key");
                ////16)비고 => tran_memo
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "비고", "tran_memo");
                ////17)출금통장표시 => tran_ji_naeyong
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "출금통장표시", "tran_ji_naeyong");
                ////18)입금통장표시 => tran_ip_naeyong
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "입금통장표시", "tran_ip_naeyong");
                ////19)의뢰인성명 => tran_remitter_nm
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "의뢰인성명", "tran_remitter_nm");
                ////20)고객관리성명 => tran_remittee_nm
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "고객관리성명", "tran_remittee_nm");
                ////21)에러코드 => tran_result_cd
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "에러코드", "tran_result_cd");
                ////22)처리상태 => tran_status
                DataHelper.DataTable_RenameColumn(dtbl대량이체결과목록, "처리상태", "tran_status");

                // The dictionary is reused, so it is cleared to drop 목록번호배열 before the result
                // table is added.
                dict.Clear();
                dict["대량이체처리결과테이블"] = dtbl대량이체결과목록;
                iRet = this.I_BLS.I_DBS.ExecuteAUX(
                                "더존ERP대량이체처리결과내역갱신",
                                dict, out rs);
                if (iRet < 0)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                // An exception is shown as its full text in a stop message box. Negative return
                // codes above end the method silently.
                base.MessageBoxStop(ex.ToString());
            }
        }

        /// <summary>
        /// Looks up the contract's external connection settings by sUser.CID and stores
        /// connect_type from the first row in _szConnectType. It returns that value only when it
        /// equals "ODBC". Any other value, an empty value, a failed call or an empty result gives
        /// an empty string.
        /// </summary>
        private string getERPDnsInfo()
        {
            DataSet rs;
            GeneralDictionary dict = new GeneralDictionary();
            DataTable dtb연결정보 = new DataTable();

            dict.Add("contract_id", sUser.CID);

            if (this.I_BLS.I_DBS.ExecuteAUX(
                "타ERP연결정보조회",
                dict,
                out rs) < 0) return string.Empty;

            // A failed call leaves _szConnectType at its previous value, which is empty on first
            // use.
            if (rs == null || rs.Tables[0] == null || rs.Tables[0].Rows.Count == 0)
            {
                return string.Empty;
            }
            else
            {
                dtb연결정보 = rs.Tables[0];

                _szConnectType = dtb연결정보.Rows[0]["connect_type"].ToString();

                if (string.IsNullOrEmpty(_szConnectType))
                {
                    return string.Empty;
                }

                // The field is already assigned at this point. A non-ODBC type, such as the one
                // InitControl checks, therefore stays in _szConnectType while the method returns
                // empty.
                if (_szConnectType != "ODBC")
                {
                    return string.Empty;
                }

                return _szConnectType;
            }
        }

        /// <summary>
        /// Keeps the first occurrence of each value in row order. ArrayList.Contains compares with
        /// Equals, so boxed numbers and strings match by value, and DBNull values collapse into one
        /// entry. Each row is checked against the whole list, so the cost grows with the square of
        /// the row count.
        /// </summary>
        private ArrayList GetDistinctData(DataTable dt, string colName)
        {
            ArrayList arr = new ArrayList();
            foreach (DataRow row in dt.Rows)
            {
                if (!arr.Contains(row[colName])) arr.Add(row[colName]);
            }
            return arr;
        }

        #endregion

        #region 유틸

        /// <summary>
        /// Returns a new table with the grid source's schema holding only the rows whose S is "Y".
        /// PostEditor first pushes any open checkbox edit into its row, and AcceptChanges leaves
        /// the imported rows unchanged. Without a DataTable source, an empty table with no columns
        /// is returned.
        /// </summary>
        private void DataTableCheckedRows(out DataTable dtCheckedRows, AMS.Controls.Grid.AMSGeneralGrid MainGrid, AMS.Controls.Grid.Views.GeneralGridView gridView)
        {
            dtCheckedRows = new DataTable();

            gridView.PostEditor();

            DataTable dt = MainGrid.DataSource as DataTable;
            if (dt == null) return;

            dt.AcceptChanges();

            dtCheckedRows = dt.Clone();
            foreach (DataRow row in dt.Select("S = 'Y'"))
                dtCheckedRows.ImportRow(row);

            dtCheckedRows.AcceptChanges();
        }

        #endregion

        #region 이벤트처리 - 주로 버튼클릭 이벤트, 그리드 이벤트

        private void Btn화면인쇄_Click(object sender, EventArgs e)
        {
            OnCommandPrint();
        }

        private void Btn등록_Click(object sender, EventArgs e)
        {
        }

        private void Btn해지_Click(object sender, EventArgs e)
        {
        }


        #region 메뉴정보
        private void Btn메뉴정보_Click(object sender, EventArgs e)
        {
            base.MessageBox("미구현-기능정리필요");
        }
        #endregion

        private void LabelControl7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the full sequence: reset, header query, then detail binding.
        /// </summary>
        private void BtnVSSearch_Click(object sender, EventArgs e)
        {
            DoSelect();
        }

        #region Custmoer Function
        /**
         * <summary>
         * 이전 에러 메시지 가져오깅
         * </summary>
         */
        private void get에러메시지()
        {

            // Fills 에러내용 for each code in _dt에러메시지. It calls the error-message service once per
            // code and reads the first row of the 오류코드조회 table.
            try
            {
                string sz오류코드 = string.Empty;
                if (_dt에러메시지.Rows.Count == 0) return;

                for (int i = 0; i < _dt에러메시지.Rows.Count; i++)
                {
                    sz오류코드 = _dt에러메시지.Rows[i]["에러코드"].ToString();

                    GeneralDictionary dict = new GeneralDictionary();
                    dict["ERROR_CODE"] = sz오류코드;

                    GeneralDictionary rdt;

                    // A failed call shows the back-end message and stops. Codes not yet reached
                    // keep an empty 에러내용, which setBindflexGrid1 then replaces with the code
                    // itself.
                    if (this.I_BLS.Execute("CMTR0010_급여대량이체결과에러메시지조회", dict, out rdt) < 0)
                    {
                        base.MessageBoxStop(this.I_BLS.LastErrorMessage);
                        return;
                    }


                    DataTable rDt = rdt.ValueObject("오류코드조회") as DataTable;



                    // A missing or empty result table throws here. The catch below ends the loop
                    // the same way, leaving later codes without text.
                    string sz내용 = rDt.Rows[0]["ERROR_MSG"].ToString();

                    _dt에러메시지.Rows[i]["에러내용"] = sz내용;


                }

            }
            catch (Exception)
            {
                
            }
        }

        /**
         * <summary>
         * 목록건수 조회
         * </summary>
         */
        public bool get목록공통(string sz조회구분)
        {
            // Pages through the list-header service for the date range until the back end reports
            // no more data, then rebuilds the list combo. The value "목록조회" also decides what the
            // grid shows. Any other value, such as the one DoSelect passes, only restores the
            // selection and leaves binding to the caller. Returns false on an invalid date range,
            // a failed call, no lists or any exception.
            try
            {

                // An invalid From/To range stops before any call, leaving the state that 조회전초기화
                // set.
                if (l_Date_Date1.Validation() == false)
                    return false;

                DataTable Hdt; //결과 Dt
                DataTable tDt; //결과 Dt table

                // Paging state. The first request sends next-data flag "1" with empty continuation
                // keys and a zero count. Each page that reports more data updates these values for
                // the next request.
                bool b더보기 = true;                                                             //연속조회가 있으면 참
                string sz연속조회데이터순번 = "";                                     //연속조회호출 페이지
                string sz다음데이터유무 = "1";                                          //연속조회가 있으면 1, 연속조회가 다 끝나면 0
                string sz연속조회목록번호 = "";                                        //연속조회호출 페이지
                int n총건수 = 0;                                                                 //리턴받은 목록건수

                // Recreated on every query so lists from an earlier date range do not remain. The
                // Merge below takes its schema from the first page.
                _dt목록명 = new DataTable();

                while (b더보기)
                {
                    GeneralDictionary dict = new GeneralDictionary();
                    dict["COM_UPMU_TYPE"] = "23102";
                    dict["MKI_조회구분"] = "2";
                    // This configuration option picks the user-scope value sent: "4" when it is
                    // "Y", otherwise "2".
                    if(sUser.IBFCoConfigure.대량이체처리결과조회_모든사용자 == "Y")
                    {
                    dict["MKI_사용자구분"] = "4";
                    }
                    else
                    {
                        dict["MKI_사용자구분"] = "2";
                    }
                    
                    dict["MKI_조회상태구분"] = "4";
                    dict["MKI_조회업무타입1"] = "23102";//급여이체
                    dict["MKI_조회업무타입2"] = "23104";//급여범칙금
                    // The date edits display dashes, which are removed so eight-digit values are
                    // sent.
                    dict["MKI_조회시작일자"] = l_Date_Date1.From.Text.Replace("-","");//YYYYMMDD
                    dict["MKI_조회종료일자"] = l_Date_Date1.To.Text.Replace("-", "");//YYYYMMDD

                    //탐색 option - 연속조회 설정
                    dict["MKI_연속조회목록번호"] = sz연속조회목록번호;
                    dict["MKI_다음데이터유무"] = sz다음데이터유무;
                    dict["MKI_연속조회데이터순번"] = sz연속조회데이터순번;
                    dict["MKI_총건수"] = n총건수;

                    GeneralDictionary rdt;

                    // A failed page aborts the whole query with the back-end message. Pages
                    // already merged stay in _dt목록명.
                    if (this.I_BLS.Execute("CMTR0010_급여대량이체결과목록조회", dict, out rdt) < 0)
                    {
                        base.MessageBoxStop(this.I_BLS.LastErrorMessage);
                        return false;
                    }

                 
                    Hdt = rdt.ValueObject("ResultH") as DataTable;
                    tDt = rdt.ValueObject("ResultB") as DataTable;

                    // An empty body ends paging even if the previous header said more data
                    // follows.
                    if (tDt == null || tDt.Rows.Count < 1)
                    {
                        break;
                    }

                    //목록번호, 목록명, 목록건수, 총금액                    
                    _dt목록명.Merge(tDt);


           
                    // A distinct over all columns removes rows repeated across pages. For example,
                    // two pages that share one boundary row keep a single copy of it.
                    _dt목록명 = _dt목록명.DefaultView.ToTable(true);
                   
                    // The continuation keys come from the header's next list number and the body's
                    // first-row sequence. n총건수 reports the distinct rows gathered so far, for
                    // example 20 after a first page of 20.
                    if (Hdt.Rows[0]["MKO_다음데이터유무"].ToString().Equals("1"))
                    {
                        sz다음데이터유무 = Hdt.Rows[0]["MKO_다음데이터유무"].ToString();
                        sz연속조회목록번호 = Hdt.Rows[0]["MKO_연속조회목록번호"].ToString();
                        sz연속조회데이터순번 = tDt.Rows[0]["MKO_연속조회데이터순번"].ToString();
                   
                        n총건수 = _dt목록명.Rows.Count;
                        b더보기 = true;
                    }
                    else
                    {
                        b더보기 = false;
                    }
                    

                }

                // With no lists, the screen is reset again and the caller does not bind.
                if (_dt목록명 == null || _dt목록명.Rows.Count < 1)
                {
                    조회전초기화();
                    return false;
                }

                // Read before the combo's data source is replaced, so the earlier choice can be
                // checked or restored.
                string sz목록번호 = cboMokrok.EditValue.ToString();

                //콤보박스 다시 만들기
                DataTable dtbl = _dt목록명.Copy();
                // The combo is built from a copy with the "ALL" row inserted at index 0, so _dt목록명
                // itself holds only real lists.
                DataRow dr = dtbl.NewRow();
                dr["MKO_목록명"] = "- 전체 -";
                dr["MKO_목록번호"] = "ALL";

                dtbl.Rows.InsertAt(dr, 0);
                cboMokrok.Properties.DataSource = dtbl;
                cboMokrok.Properties.DisplayMember = "MKO_목록명";
                cboMokrok.Properties.ValueMember = "MKO_목록번호";
                cboMokrok.Properties.ForceInitialize();

                // List-only refresh. A saved list number still present in the new range is
                // reselected and bound. One that has vanished resets the combo to "ALL" with zero
                // totals and an empty grid. "ALL" also leaves the grid empty until a list is
                // chosen or a search runs.
                if (sz조회구분.Equals("목록조회"))
                {
                    //콤보박스에서 잘못된 값이 올 수 있으므로, 해당 목록번호가 있는지 확인 한 후 값을 입력해야 한다.
                    if (!sz목록번호.Equals("ALL"))
                    {
                        // Looks up the saved number among the lists just fetched.
                        DataRow[] drs = _dt목록명.Select("MKO_목록번호='" + sz목록번호 + "'");
                        if (drs == null || drs.Length < 1)
                        {
                            cboMokrok.ItemIndex = 0;

                            txtTotalCnt.Text = "0";
                            txtTotalMony.Text = "0";
                            txtGoodCnt.Text = "0";
                            txtGoodMony.Text = "0";

                            txtIngCnt.Text = "0";
                            txtIngMony.Text = "0";
                            txtErrorCnt.Text = "0";
                            txtErrorMony.Text = "0";//오류금액

                            // _MOKROK_SUB_DTBL exists here because both callers run 조회전초기화 first,
                            // which creates it when null.
                            _MOKROK_SUB_DTBL.Clear();
                            gGrid상세내역.DataSource = _MOKROK_SUB_DTBL.Copy();

                        }
                        else
                        {
                            cboMokrok.EditValue = sz목록번호;
                            setBindflexGrid1();
                        }
                    }
                    else
                    {
                        txtTotalCnt.Text = "0";
                        txtTotalMony.Text = "0";
                        txtGoodCnt.Text = "0";
                        txtGoodMony.Text = "0";

                        txtIngCnt.Text = "0";
                        txtIngMony.Text = "0";
                        txtErrorCnt.Text = "0";
                        txtErrorMony.Text = "0";//오류금액

                        _MOKROK_SUB_DTBL.Clear();
                        gGrid상세내역.DataSource = _MOKROK_SUB_DTBL.Copy();

                    }
                }
                else
                {
                    // For a full search, the earlier value is put back and DoSelect binds the grid
                    // afterwards.
                    cboMokrok.EditValue = sz목록번호;
                }

            }
            catch (Exception)
            {
                // Exceptions are not shown; the caller only sees false and skips binding.
                return false;
            }
            return true;
        }

        /**
       *<summary>
       * 목록번호가 넘어오면 목록상세조회
       * </summary> 
       * <param name="목록번호리스트"></param>
       */
        public bool get목록상세조회(ArrayList 목록번호리스트)
        {
            // Fetches the detail rows for all given list numbers in one call and stores them in
            // _MOKROK_SUB_DTBL, which is left null on every failure path. Unlike get목록공통, it sends
            // status value "3" and a fixed user scope of "2".
            _MOKROK_SUB_DTBL = null;
            GeneralDictionary dict = new GeneralDictionary();
            dict["목록번호리스트"] = 목록번호리스트;
            dict["COM_SUBMIT_GBN"] = "09";
            dict["MKI_조회구분"] = "1";
            dict["MKI_사용자구분"] = "2";
            dict["MKI_조회상태구분"] = "3";
            dict["MKI_조회업무타입1"] = "23102";//급여이체
            dict["MKI_조회업무타입2"] = "23104";//급여범칙금
            dict["MKI_조회시작일자"] = l_Date_Date1.From.Text.Replace("-", "");//YYYYMMDD
            dict["MKI_조회종료일자"] = l_Date_Date1.To.Text.Replace("-", "");//YYYYMMDD

            GeneralDictionary rdt;

            if (this.I_BLS.Execute("CMTR0010_급여대량이체결과목록상세조회", dict, out rdt) < 0)
            {
                base.MessageBoxStop(this.I_BLS.LastErrorMessage);
                return false;
            }

            // A missing ResultB table returns false with _MOKROK_SUB_DTBL null. setBindflexGrid1
            // then stops without binding.
            _MOKROK_SUB_DTBL = rdt.ValueObject("ResultB") as DataTable;
            if (_MOKROK_SUB_DTBL == null)
            {
                return false;
            }

            //목록으로 조회할 경우, 목록 마스터데이터에 있는 정보를 각 row별로 추가해줌
            DataTable dtbl = rdt.ValueObject("ResultH") as DataTable;
            // The registrant ID, date and time passed to DataTable_AddColumn come from the first
            // header row only, even when several lists were requested. 승인자개별컬럼표시설정 later compares
            // 등록이용자ID with the session user to decide masking.
            DataHelper.DataTable_AddColumn(_MOKROK_SUB_DTBL,"등록이용자ID",dtbl.Rows[0]["MKO_등록이용자ID"].ToString());
            DataHelper.DataTable_AddColumn(_MOKROK_SUB_DTBL,"등록일자",dtbl.Rows[0]["MKO_등록일자"].ToString());
            DataHelper.DataTable_AddColumn(_MOKROK_SUB_DTBL,"등록시간",dtbl.Rows[0]["MKO_등록시간"].ToString());

            // The count label and timestamp reflect the raw detail rows; setBindflexGrid1
            // recomputes the totals afterwards.
            lb그리드총건수.GroupLabels[1].Text = _MOKROK_SUB_DTBL.Rows.Count.ToString();

            //리턴후 표시
            lbl조회시점.Text = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + " 현재";
            return true;
        }
        #endregion

        /**
       * <summary>
       * 조회, 목록 선택 후 표시
       * </summary>
       */
        private void setBindflexGrid1()
        {
            #region 기본초기화
            #region V21.02.17일 건수/금액 요청
            // Each pass starts from zero totals, an empty count, a fresh empty detail table and an
            // empty grid copy, so a failed lookup below leaves the screen cleared.
            txtTotalCnt.Text = "0";
            txtTotalMony.Text = "0";
            txtGoodCnt.Text = "0";
            txtGoodMony.Text = "0";

            txtIngCnt.Text = "0";
            txtIngMony.Text = "0";
            txtErrorCnt.Text = "0";
            txtErrorMony.Text = "0";

            #endregion

            lb그리드총건수.GroupLabels[1].Text = "0";

            _MOKROK_SUB_DTBL = new DataTable();
            _MOKROK_SUB_DTBL.Clear();
            gGrid상세내역.DataSource = _MOKROK_SUB_DTBL.Copy();
            #endregion

            #region 데이타 존재여부
            string sz목록번호 = "";

            ArrayList 목록번호리스트 = new ArrayList();

            // The "ALL" choice expands to every fetched list number, skipping any "ALL" entry;
            // with no lists fetched, nothing is loaded. Any other value sends only that list
            // number.
            if (cboMokrok.EditValue.Equals("ALL"))
            {
                if (_dt목록명 == null || _dt목록명.Rows.Count < 1)
                {
                    return;
                }

                foreach (DataRow dtrow in _dt목록명.Rows)
                {
                    if(!dtrow["MKO_목록번호"].ToString().Equals("ALL"))
                    목록번호리스트.Add(dtrow["MKO_목록번호"].ToString());
                }
            }
            else
            {
                목록번호리스트.Add(cboMokrok.EditValue);
            }
            #endregion
            // A failed detail lookup returns before the totals, grid binding and ERP write-back.
            if(!get목록상세조회(목록번호리스트))return;


            // Running totals for the four summary groups. The labels are set to these zeros before
            // the loop and overwritten with formatted sums after it.
            decimal 승인실행대기금액 = 0;
            decimal 처리중금액 = 0;
            decimal 정상출금금액 = 0;
            decimal 오류출금금액 = 0;
            int 승인실행대기건수 = 0;
            int 처리중건수 = 0;
            int 정상출금건수 = 0;
            int 오류출금건수 = 0;

            txtTotalCnt.Text = 승인실행대기건수.ToString();
            txtTotalMony.Text = 승인실행대기금액.ToString();
            txtGoodCnt.Text = 정상출금건수.ToString();
            txtGoodMony.Text = 정상출금금액.ToString();
            txtIngCnt.Text = 처리중건수.ToString();
            txtIngMony.Text = 처리중금액.ToString();
            txtErrorCnt.Text = 오류출금건수.ToString();
            txtErrorMony.Text = 오류출금금액.ToString();

            // Error codes are collected afresh for this load.
            _dt에러메시지.Rows.Clear();

            if (_MOKROK_SUB_DTBL != null && _MOKROK_SUB_DTBL.Rows.Count > 0)
            {
                // Display and helper columns are added as strings, and only when the service did
                // not return them.
                String[] columns = { "지급계좌번호표시", "상태구분명", "bulktran_dtl_seq", "목록번호_JOIN","입금액_VIEW","정상입금액_VIEW","오류금액_VIEW","정상수수료금액_VIEW","입금계좌_VIEW","에러내용" };
                foreach (string c in columns)
                {
                    if (!_MOKROK_SUB_DTBL.Columns.Contains(c))
                        _MOKROK_SUB_DTBL.Columns.Add(c);
                }

                // Decimal copies of the amount columns give the status-radio handler numbers it
                // can add.
                string[] 금액Colimns = { "n입금액", "n정상입금액", "n오류금액","n정상수수료금액" };
                foreach (string col in 금액Colimns)
                {
                    if (!_MOKROK_SUB_DTBL.Columns.Contains(col))
                        _MOKROK_SUB_DTBL.Columns.Add(col, Type.GetType("System.Decimal"));
                }

                bool bHide금액 = false;
                bool bHide계좌 = false;

                foreach (DataRow row in _MOKROK_SUB_DTBL.Rows)
                {
                    // Masking is decided row by row, because the registrant and payment type can
                    // differ between rows.
                    승인자개별컬럼표시설정(row, out bHide금액, out bHide계좌);

                    // Masked rows show "******" in all four amount view columns. BtnLinkReg_Click
                    // later drops such rows, and the custom amount sort places them after numbers.
                    if(bHide금액)
                    {
                        row["입금액_VIEW"] = "******";
                        row["정상입금액_VIEW"] = "******";
                        row["오류금액_VIEW"] = "******";
                        row["정상수수료금액_VIEW"] = "******";
                    }
                    else
                    {
                        // Unmasked rows show amounts formatted by Formatter.Currency. The print
                        // and confirmation paths use these view strings rather than the raw
                        // amounts.
                        row["입금액_VIEW"] = FAF.Common.Utility.Formatter.Currency(row["입금액"].ToString());
                        row["정상입금액_VIEW"] = FAF.Common.Utility.Formatter.Currency(row["정상입금액"].ToString());
                        row["오류금액_VIEW"] = FAF.Common.Utility.Formatter.Currency(row["오류금액"].ToString());
                        row["정상수수료금액_VIEW"] = FAF.Common.Utility.Formatter.Currency(row["정상수수료금액"].ToString());
                    }


                    // Account masking covers only the deposit-account view. Printing and
                    // confirmation use this view column, so a masked account prints as asterisks.
                    if(bHide계좌)
                    {
                        row["입금계좌_VIEW"] = "******";
                    }
                    else
                    {
                        row["입금계좌_VIEW"] = row["입금계좌"];
                    }

                    // Formatted paying account, used by the confirmation, print and statement
                    // screens.
                    row["지급계좌번호표시"] =
                        FAF.Common.Utility.Formatter.BankAccountSHB(row["지급계좌"].ToString());


                    // 목록번호_JOIN mirrors 목록번호 and serves as the join key of the ERP write-back.
                    row["bulktran_dtl_seq"] = row["데이터순번"].ToString();
                    row["목록번호_JOIN"] = row["목록번호"];

                    // n입금액 is set for every row; the other three are set only when their source
                    // text is not empty.
                    row["n입금액"] = Convert.ToDecimal(row["입금액"]);
                    if (!row["정상입금액"].ToString().Equals(string.Empty)) row["n정상입금액"] = Convert.ToDecimal(row["정상입금액"]);
                    if (!row["오류금액"].ToString().Equals(string.Empty)) row["n오류금액"] = Convert.ToDecimal(row["오류금액"]);
                    if (!row["정상수수료금액"].ToString().Equals(string.Empty)) row["n정상수수료금액"] = Convert.ToDecimal(row["정상수수료금액"]);

                    string 처리상태 = row["처리상태"].ToString();
                    string 에러코드 = row["에러코드"].ToString();

                    // Status switch. A row with 처리상태 "02" and an error code counts as an error
                    // using its 오류금액 and is rewritten to "03", so the radio filter and print
                    // filters treat it as an error. "02" without a code adds its 정상입금액 as normal.
                    // "01" and "03" add 입금액. Other codes get no label and count only toward the
                    // total amount.
                    switch (처리상태)
                    {
                        case "01":
                            if (!row["입금액"].ToString().Equals(string.Empty)) 처리중금액 += Convert.ToDecimal(row["입금액"]);
                            row["상태구분명"] = "처리중";
                            처리중건수++;
                            break;
                        case "02":
                            // 에러코드 was read before the switch, so this test and the collection
                            // below use the value as loaded.
                            if (!string.IsNullOrEmpty(에러코드))
                            {
                                if (!row["오류금액"].ToString().Equals(string.Empty)) 오류출금금액 += Convert.ToDecimal(row["오류금액"].ToString());
                                row["상태구분명"] = "처리오류";
                                row["처리상태"] = "03";
                                오류출금건수++;
                            }
                            else
                            {
                                if (!row["정상입금액"].ToString().Equals(string.Empty)) 정상출금금액 += Convert.ToDecimal(row["정상입금액"].ToString());
                                row["상태구분명"] = "정상처리";
                                // Replaces a null error code with an empty string on normal rows.
                                row["에러코드"] = string.Empty;
                                정상출금건수++;
                            }
                            break;
                        case "03":
                            if (!row["입금액"].ToString().Equals(string.Empty)) 오류출금금액 += Convert.ToDecimal(row["입금액"]);
                            row["상태구분명"] = "처리오류";
                            오류출금건수++;
                            break;
                    }

                    // Codes of rows still in progress are skipped. With the option off, no texts
                    // are looked up and 에러내용 stays empty.
                    if (!처리상태.Equals("01") && !string.IsNullOrEmpty(에러코드))
                    {
                        if (_is에러메시지)
                        {
                            // Each code is added once, so ten rows sharing a code cause a single
                            // lookup.
                            if (_dt에러메시지.Select("에러코드='" + 에러코드 + "'").Length == 0)
                            {
                                DataRow 새에러코드Row = _dt에러메시지.NewRow();
                                새에러코드Row["에러코드"] = 에러코드;
                                _dt에러메시지.Rows.Add(새에러코드Row);
                            }
                            
                        }
                    }
                    // The total amount counts 입금액 of every row, whatever its status. Example: rows
                    // "01" with 1,000, normal "02" with 2,000, coded "02" with 입금액 3,000 and 오류금액
                    // 500, and "03" with 700 give 처리중 1/1,000, 정상 1/2,000, 오류 2/1,200 and a total
                    // of 4/6,700.
                    if (!row["입금액"].ToString().Equals(string.Empty)) 승인실행대기금액 += Convert.ToDecimal(row["입금액"]);
                }

                if (_dt에러메시지.Rows.Count > 0)
                {
                    // After the lookup, every row with a collected code gets its text, or the code
                    // itself when no text was found.
                    get에러메시지();
                    string sz에러코드 = string.Empty;
                    string sz에러내용 = string.Empty;
                    foreach (DataRow row in _dt에러메시지.Rows)
                    {
                        sz에러코드 = row["에러코드"].ToString();
                        sz에러내용 = row["에러내용"].ToString();
                        DataRow[] rows = _MOKROK_SUB_DTBL.Select("에러코드='" + sz에러코드 + "'");
                        foreach (DataRow row1 in rows)
                        {
                            if (string.IsNullOrEmpty(sz에러내용))
                            {
                                row1["에러내용"] = sz에러코드;
                            }
                            else
                            {
                                row1["에러내용"] = sz에러내용;
                            }
                        }

                    }
                }

                //s column 추가
                DataHelper.DataTable_AddColumn(_MOKROK_SUB_DTBL, "S", "N");

                // AcceptChanges marks the loaded rows unchanged before a copy goes to the grid.
                // The grid then works on that copy, while _MOKROK_SUB_DTBL keeps the unfiltered
                // data.
                _MOKROK_SUB_DTBL.AcceptChanges();
                gGrid상세내역.DataSource = _MOKROK_SUB_DTBL.Copy();
                // The select-all flag starts false for a fresh load.
                _b그리드전체선택여부 = false;

                #region V21.02.17일 건/금액 수정
                // Clears any find-panel text left over from a previous load.
                gridView1.ApplyFindFilter("");

                //건수금액 콤마(,) 표시
                txtTotalCnt.Text = FAF.Common.Utility.Formatter.Currency(_MOKROK_SUB_DTBL.Rows.Count.ToString());
                // Counts and amounts use N0 grouping in the current culture, so 6700 shows as
                // 6,700 where commas group digits.
                txtTotalMony.Text = string.Format("{0:N0}", 승인실행대기금액);
                txtGoodCnt.Text = string.Format("{0:N0}", 정상출금건수);
                txtGoodMony.Text = string.Format("{0:N0}", 정상출금금액);
                txtIngCnt.Text = string.Format("{0:N0}", 처리중건수);
                txtIngMony.Text = string.Format("{0:N0}", 처리중금액);
                txtErrorCnt.Text = string.Format("{0:N0}", 오류출금건수);
                txtErrorMony.Text = string.Format("{0:N0}", 오류출금금액);
                #endregion


                // These snapshots keep the unfiltered totals for the statement screen.
                _sz이체의뢰건수 = txtTotalCnt.Text;
                _sz이체의뢰금액 = txtTotalMony.Text;
                _sz정상건수 = txtGoodCnt.Text;
                _sz정상금액 = txtGoodMony.Text;
                _sz오류건수 = txtErrorCnt.Text;
                _sz오류금액 = txtErrorMony.Text;

                // Returns the status radio to its first item.
                amsRadioGroup_상태.SelectedIndex = 0;

            }

            // Runs only after a successful detail lookup, since the early returns above skip it.
            더존ERP대량이체목록_업데이트();
        }

        #endregion

        /// <summary>
        /// For 확인증 cells of data rows, only rows labelled 정상처리 get the print-button editor; other
        /// rows have the cell value cleared. Group and header rows have negative handles and are
        /// left alone.
        /// </summary>
        private void GridView1_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
		{
			if (e.Column.Name.Equals(col확인증.Name))
			{
				if (e.RowHandle >= 0)
				{
					if (gridView1.GetRowCellValue(e.RowHandle, "상태구분명").ToString().Equals("정상처리"))
					{
						e.RepositoryItem = colbtn확인증출력;
					}else
                    {
						gridView1.SetRowCellValue(e.RowHandle, "확인증", string.Empty);
					}
				}
			
			}
		}

        /// <summary>
        /// Cancels opening the 확인증 editor on the focused row unless that row is labelled 정상처리, so
        /// the print button cannot be used there.
        /// </summary>
        private void GridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
            AMS.Controls.Grid.Views.GeneralGridView gridView = sender as AMS.Controls.Grid.Views.GeneralGridView;

            DataRow rDR = gridView.GetDataRow(gridView.FocusedRowHandle);

            if (rDR != null)
            {
                if (rDR.Table.Columns.Contains("상태구분명") && rDR["상태구분명"] != null && !rDR["상태구분명"].ToString().Equals("정상처리")
                         && gridView.FocusedColumn.FieldName == "확인증")
                {
                    //처리된 건만 상세조회
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Decides per row whether amounts and the deposit account are masked for the current user.
        /// Rows registered by the session user are never masked. For 지급구분 23102 or 23104, both the
        /// amount and account options are checked; for 23101 or 23103, only the amount option; any
        /// other value masks nothing. Example: a row registered by another user with 23101 and the
        /// amount option "N" hides amounts but still shows the account.
        /// </summary>
        private void 승인자개별컬럼표시설정(DataRow row, out bool 금액숨김처리여부, out bool 계좌번호숨김여부)
		{
            금액숨김처리여부 = false;
            계좌번호숨김여부 = false;

            if(sUser.UID.Equals(row["등록이용자ID"].ToString()))
            {
                return;
            }
            else if (row["지급구분"].ToString().Equals("23102") || row["지급구분"].ToString().Equals("23104")) //급여
            {
                if (sUser.IBFCoConfigure.대량이체급여_승인자개별금액표시여부.Equals("N"))  //승인자 표시 안함
                {
                    금액숨김처리여부 = true;
                }
                if (sUser.IBFCoConfigure.대량이체급여_승인자별계좌번호표시여부.Equals("N"))//승인자 표시 안함
                {
                    계좌번호숨김여부 = true;
                }
            }
            else if (row["지급구분"].ToString().Equals("23101") || row["지급구분"].ToString().Equals("23103")) //일반
            {
                if (sUser.IBFCoConfigure.대량이체일반_승인자개별금액표시여부.Equals("N")) //승인자 표시 안함
                {
                    금액숨김처리여부 = true;
                }
            }			
        }
        
        #region 옵션변경
        /// <summary>
        /// Refreshes only the list combo for the date range. get목록공통 decides whether to rebind,
        /// based on the earlier selection.
        /// </summary>
        private void BtnVSMokrokSearch_Click(object sender, EventArgs e)
        {
            조회전초기화();

            get목록공통("목록조회");
        }
        #endregion

        /**
    *<summary>
    * 조회 : 목록조회후 상세조회
    * </summary> 
    */
        private void DoSelect()
        {
            // The reset comes first, so a failed query leaves empty totals and an empty grid.
            // Binding runs only when headers were found.
            조회전초기화();

            if(get목록공통("조회"))
            {
                setBindflexGrid1();
            }
        }

        //상태별 조회시 처리중금액구해오기      
        private void AmsRadioGroup_상태_SelectedIndexChanged(object sender, EventArgs e)
        {
            ////Outlook Filter가 해제되지 않으면 원하는 값이 나오지 않기 때문에 자동으로 clear
            if (_MOKROK_SUB_DTBL != null && _MOKROK_SUB_DTBL.Rows.Count > 0)
            {
				// Clears the grid's own filter, find text and sort, so the counts below match
				// exactly what the status filter shows.
				gridView1.ActiveFilterString=string.Empty;
				gridView1.ApplyFindFilter(string.Empty);

                //Column Sort 해제
                gridView1.ClearSorting();

                _b그리드전체선택여부 = false;

                // Calls DataTable_AddColumn for S on _MOKROK_SUB_DTBL, while the filter and totals
                // below work on the grid's copy.
                DataHelper.DataTable_AddColumn(_MOKROK_SUB_DTBL, "S", "N");
                // An empty EditValue removes the filter; any other value filters on 처리상태. Because
                // setBindflexGrid1 rewrote coded "02" rows to "03", those rows appear under "03".
                string stateflag = amsRadioGroup_상태.EditValue.ToString();
                stateflag = stateflag.Equals("") ? "" : "처리상태 = '" + stateflag + "'";
                (gGrid상세내역.DataSource as DataTable).DefaultView.RowFilter = stateflag;

                // The count label follows the view's row count after filtering.
                lb그리드총건수.GroupLabels[1].Text = (gGrid상세내역.DataSource as DataTable).DefaultView.Count.ToString();

                #region V21.02.17일 건/금액 명세서 관련 추가
                decimal 처리중금액;
                decimal 정상금액;
                decimal 오류금액;

                처리중금액 = 0;
                정상금액 = 0;
                오류금액 = 0;

                int 처리중건수 = 0;
                int 정상건수 = 0;
                int 오류건수 = 0;

                // Totals are recomputed from the filtered rows using n입금액 for every label. So a
                // normal row here adds its 입금액 rather than its 정상입금액, and rows without a label are
                // left out of the total.
                DataTable dt갱신 = (gGrid상세내역.DataSource as DataTable).DefaultView.ToTable();

                foreach (DataRow row in dt갱신.Rows)
                {
                    if (row["상태구분명"].Equals("처리중"))
                    {
                        처리중금액 = 처리중금액 + Convert.ToDecimal(row["n입금액"]);
                        처리중건수++;
                    }
                    else if (row["상태구분명"].Equals("정상처리"))
                    {
                        정상금액 = 정상금액 + Convert.ToDecimal(row["n입금액"]);
                        정상건수++;
                    }
                    else if (row["상태구분명"].Equals("처리오류"))
                    {
                        오류금액 = 오류금액 + Convert.ToDecimal(row["n입금액"]);
                        오류건수++;
                    }
                }
                // The total count and amount are the sums of the three groups. For example, filter
                // "03" with two rows of 500 and 700 gives 2 and 1,200.
                txtTotalCnt.Text = string.Format("{0:N0}", 처리중건수 + 정상건수 + 오류건수);
                txtTotalMony.Text = string.Format("{0:N0}", 처리중금액 + 정상금액 + 오류금액);
                txtGoodCnt.Text = string.Format("{0:N0}", 정상건수);
                txtGoodMony.Text = string.Format("{0:N0}", 정상금액);
                txtIngCnt.Text = string.Format("{0:N0}", 처리중건수);
                txtIngMony.Text = string.Format("{0:N0}", 처리중금액);
                txtErrorCnt.Text = string.Format("{0:N0}", 오류건수);
                txtErrorMony.Text = string.Format("{0:N0}", 오류금액); 
                #endregion
            }
        }

        #region gridview 전체선택 헤더 수정
        /// <summary>
        /// Draws the select-all checkbox in the S header from the flag kept by MouseUp and the
        /// checkbox handler.
        /// </summary>
        private void GridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            gridView1.DrawHeaderCheckBox(colS, _b그리드전체선택여부, e);
        }

        /// <summary>
        /// Handles single left clicks only. A click on the S header sets S on every row of the
        /// grid's table, including rows hidden by a filter, then flips the flag. A click on one of
        /// the four amount headers records which display field the custom sort should handle.
        /// </summary>
        private void GridView1_MouseUp(object sender, MouseEventArgs e)
		{
            if (e.Button != MouseButtons.Left || e.Clicks > 1) return;

            AMS.Controls.Grid.Views.GeneralGridView gridView = sender as AMS.Controls.Grid.Views.GeneralGridView;
            GridHitInfo hitInfo = gridView.CalcHitInfo(e.Location);

            DataTable dtbl = gridView.GridControl.DataSource as DataTable;
            if (dtbl == null) return;

            // Adds S as a string column if the bound table lacks it, so the toggle has a column to
            // write to.
            if(!dtbl.Columns.Contains(colS.FieldName))
                dtbl.Columns.Add(colS.FieldName, typeof(string));

            if (hitInfo.HitTest == GridHitTest.Column)
            {
                if (hitInfo.Column.Name.Equals(colS.Name) && colS.OptionsColumn.AllowEdit)
                {
                    foreach (DataRow row in dtbl.Rows)
                        row[colS.FieldName] = _b그리드전체선택여부 ? "N" : "Y";

                    // Example: with the flag false, every row becomes "Y" and the flag turns true;
                    // the next header click sets every row back to "N".
                    _b그리드전체선택여부 = !_b그리드전체선택여부;
                    // AcceptChanges leaves the toggled values marked unchanged.
                    dtbl.AcceptChanges();
                }

                if (hitInfo.Column.Name.Equals(col이체의뢰금액.Name))
                {
                    _szCustomSortFieldName = "입금액_VIEW";
                }
                else if (hitInfo.Column.Name.Equals(col정상입금액.Name))
                {
                    _szCustomSortFieldName = "정상입금액_VIEW";
                }
                else if (hitInfo.Column.Name.Equals(col오류금액.Name))
                {
                    _szCustomSortFieldName = "오류금액_VIEW";
                }
                else if (hitInfo.Column.Name.Equals(col수수료.Name))
                {
                    _szCustomSortFieldName = "정상수수료금액_VIEW";
                }
            }
		}

		/// <summary>
		/// Sorts amount display strings by numeric value. When both values are Int32, default
		/// sorting applies. Otherwise, commas are removed and each value is parsed as a long. Two
		/// numbers compare by value, so "1,200" against "300" gives 1. A number against a
		/// non-number such as "******" puts the number first. Two non-numbers fall back to default
		/// ordering.
		/// </summary>
		private void GridView1_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
            if (e.Column.FieldName != _szCustomSortFieldName)
                return;

            System.Type type1 = e.Value1.GetType();
            System.Type type2 = e.Value2.GetType();

            if (type1 == type2 && type1 == typeof(System.Int32))
            {
                //숫자는 default 정렬(글자수 보다는 숫자로 정렬)
                e.Handled = false;
                return;
            }

            long val1;
            long val2;
            bool bInteger1 = long.TryParse(e.Value1.ToString().Replace(",", ""), out val1);
            bool bInteger2 = long.TryParse(e.Value2.ToString().Replace(",", ""), out val2);

            // Handled is set before the comparison, so every branch except the last supplies the
            // result itself.
            e.Handled = true;
            if(bInteger1 && !bInteger2)
            {
                e.Result = -1;
            }else if(!bInteger1 & bInteger2)
            {
                e.Result = 1;
            }else if(bInteger1 & bInteger2)
            {
                if (val1 < val2)
                {
                    e.Result = -1;
                }
                else if (val1 == val2)
                {
                    e.Result = 0;
                }
                else
                {
                    e.Result = 1;
                }
            }
            else
            {
                e.Handled = false;
            }
        }

        #endregion

        /// <summary>
        /// A click on an error-code cell opens screen CPCO0024 with the code under both ERROR_CODE
        /// and 에러코드. Empty codes and "00000000" are ignored.
        /// </summary>
        private void GridView1_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            #region 오류코드 Click            
            if (e.Column.Name == col오류코드.Name)
            {
                string sz오류코드 = gridView1.GetRowCellValue(e.RowHandle, col오류코드).ToString();
                if(!sz오류코드.Equals("00000000") && !sz오류코드.Equals(""))
                {
                    ScreenOption option = new ScreenOption();
                    ScreenResult result;
                    // The application object comes from this screen's own option data.
                    IApplication app = base.Option.Data.ValueObject("IApplication") as IApplication;
                    option.Data.Add("ERROR_CODE", sz오류코드);
                    option.Data.Add("에러코드", sz오류코드);
                    app.MenuManager.RunScreen(this, "CPCO0024",  option, out result);
                }
            }

            #endregion
        }
        /// <summary>
        /// Prints a confirmation for the focused row, but only when it is labelled 정상처리. It fills
        /// _DT_RDF with one row and opens CPTR0043.
        /// </summary>
        private void Colbtn확인증출력_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
            DataRow row = gridView1.GetFocusedDataRow();
            if (!row["상태구분명"].ToString().Equals("정상처리"))
            {
                return;
            }

            _DT_RDF.Clear();

            String szOutItemCode;
            // The out parameter of GetBankCode supplies the bank value written to the row.
            string szOut입금은행명 = AMS.Common.Code.CodeHelper.GetBankCode(row["입금은행"].ToString(), out szOutItemCode);
            if (szOut입금은행명.Equals(string.Empty))
                szOut입금은행명 = row["입금은행"].ToString();

            DataRow tRow = _DT_RDF.NewRow();
            tRow["INDEX"] = "0"; //INDEX
            tRow["이체구분"] = row["지급구분명"].ToString();
            // Date and time are combined as "date (time)", with Formatter using a dash separator
            // for the date.
            tRow["거래일자"] = string.Format("{0} ({1})",
                                  FAF.Common.Utility.Formatter.Date(row["처리일자"].ToString(), "-")
                                               , FAF.Common.Utility.Formatter.Time(row["처리시간"].ToString()));
            tRow["입금인코드"] = row["입금인코드"].ToString();
            tRow["출금계좌번호"] = row["지급계좌번호표시"].ToString();
            tRow["입금은행"] = szOutItemCode;
            tRow["입금계좌번호"] = row["입금계좌_VIEW"].ToString();
            tRow["수취인성명"] = row["수취인성명"].ToString();
            tRow["고객관리성명"] = row["고객관리성명"].ToString();
            // Amounts come from the view columns, so a masked row prints "****** 원".
            tRow["입금액"] = row["정상입금액_VIEW"].ToString() + " 원";
            tRow["수수료금액"] = row["정상수수료금액_VIEW"].ToString() + " 원";
            tRow["출금통장표시"] = row["출금통장표시"].ToString();
            tRow["입금통장표시"] = row["입금통장표시"].ToString();
            tRow["비고"] = row["비고"].ToString();
            _DT_RDF.Rows.Add(tRow);


            ScreenOption option = new ScreenOption();
            option.Data.Add("화면구분", "대량이체");
            option.Data.Add("LIST", _DT_RDF);
            option.Data.Add("ONLY_ONEPAGE_YN", "N");            

            ScreenResult result;
            IApplication app = base.Option.Data.ValueObject("IApplication") as IApplication;
            app.MenuManager.RunScreen(this, "CPTR0043", option, out result);
        }

        /// <summary>
        /// Shows 처리일자 as yyyy-MM-dd and 처리시간 as HH:mm:ss. Empty values, all-zero values and text
        /// that does not parse exactly show as blank. The quoted separators keep '-' and ':'
        /// whatever the culture, so "093015" shows as 09:30:15.
        /// </summary>
        private void GridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "처리일자")
            {
                string sz처리일 = e.Value.ToString();
                if (sz처리일.Equals(string.Empty))
                {
                    e.DisplayText = string.Empty;
                }
                else
                {
                    if (sz처리일.Equals("00000000"))
                    {
                        e.DisplayText = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            DateTime dt처리일 = DateTime.ParseExact(sz처리일, "yyyyMMdd", null);
                            e.DisplayText = dt처리일.ToString("yyyy'-'MM'-'dd");
                        }
                        catch
                        {
                            e.DisplayText = string.Empty;
                        }
                    }
                }
            }else if(e.Column.FieldName == "처리시간")
            {
                string sz처리시간 = e.Value.ToString();
                if (sz처리시간.Equals(string.Empty))
                {
                    e.DisplayText = string.Empty;
                }
                else
                {
                    if(sz처리시간.Equals("000000"))
                    {
                        e.DisplayText = string.Empty;
                    }
                    else
                    {
                        try
                        {
                            DateTime dt처리시간 = DateTime.ParseExact(sz처리시간, "HHmmss", null);
                            e.DisplayText = dt처리시간.ToString("HH':'mm':'ss");
                        }
                        catch
                        {
                            e.DisplayText = string.Empty;
                        }
                    }
            }
        }
        }
        /// <summary>
        /// Passes the checked rows to screen CMTR0007. Rows with masked amounts are dropped first.
        /// If nothing is checked, or nothing is left after dropping, a warning stops it.
        /// </summary>
        private void BtnLinkReg_Click(object sender, EventArgs e)
        {
            DataTable DT_Checked = null;

            try
            {
                // GetCheckedRows reads the grid's S column.
                DT_Checked = gGrid상세내역.GetCheckedRows("S");

                if (DT_Checked == null || DT_Checked.Rows.Count == 0)
                {
                    base.MessageBoxWarning("대량이체로 등록할 항목을 선택해 주십시오.");
                    return;
                }

                // Masked rows are dropped; for example, three checked rows with one masked leave
                // two.
                DT_Checked.DefaultView.RowFilter = "입금액_VIEW <> '******'";
                DT_Checked = DT_Checked.DefaultView.ToTable();
                if (DT_Checked == null || DT_Checked.Rows.Count < 1)
                {
                    base.MessageBoxWarning("대량이체로 등록할 데이터가 없습니다.");
                    return;
                }

                IScreenBase targetScreen;

                // When the target screen is already open, the user must confirm; any answer other
                // than Yes cancels.
                if (I_BLS.I_SCM.IsOpened(AMS.Common.Code.AMSCode.화면.코드.급여대량이체, out targetScreen))
                {
                    string sz확인메시지 = "[급여대량이체] 화면이 현재 실행 중입니다.\n실행 중인 화면을 닫고 새로 여시겠습니까?";
                    if (System.Windows.Forms.DialogResult.Yes != base.MessageBoxYn(sz확인메시지))
                    {
                        return;
                    }
                }

                ScreenOption option = new ScreenOption();                

                ScreenResult result;
                IApplication app = base.Option.Data.ValueObject("IApplication") as IApplication;

                // Identifies this screen to the target by its screen code and hash code.
                option.Data["TargetScreenCode"] = TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();
                option.Data.Add("화면번호", TargetScreenCode);
                option.Data.Add("구분", "");
                option.Data.Add("목록번호", "");
                option.Data.Add("그리드", DT_Checked);
                app.MenuManager.RunScreen(this, true, "CMTR0007", option, out result);
            }
            catch (Exception ex)
            {
                base.MessageBoxStop(ex.ToString());
            }
        }
        /// <summary>
        /// Clears the totals, the count label and the grid, and stamps the current time. The combo
        /// list and _dt목록명 are left unchanged.
        /// </summary>
        private void BtnVSClear_Click(object sender, EventArgs e)
        {
            amsRadioGroup_상태.SelectedIndex = 0;
            
            txtTotalCnt.Text = "0";
            txtTotalMony.Text = "0";
            txtGoodCnt.Text = "0";
            txtGoodMony.Text = "0";
            txtIngCnt.Text = "0";
            txtIngMony.Text = "0";
            txtErrorCnt.Text = "0";
            txtErrorMony.Text = "0";

            lb그리드총건수.GroupLabels[1].Text = "0";
            lbl조회시점.Text = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + " 현재";
            _MOKROK_SUB_DTBL.Clear();
            gGrid상세내역.DataSource = _MOKROK_SUB_DTBL.Copy();
        }

        /// <summary>
        /// Collects checked rows by walking row handles 0 to RowCount-1 of the view. It keeps only
        /// rows with 처리상태 "02", which after setBindflexGrid1 are only the normal ones, and sends
        /// them to CPTR0043 through _DT_RDF.
        /// </summary>
        private void BtnEachPrint_Click(object sender, EventArgs e)
        {
            AMS.Controls.Grid.Views.GeneralGridView gridView = gGrid상세내역.MainView as AMS.Controls.Grid.Views.GeneralGridView;

            if (gGrid상세내역.DataTable == null)
            {
                return;
            }

            int iRowCount = gridView.RowCount;
            DataTable dtbl = gGrid상세내역.DataTable.Clone();

            for (int i = 0; i < iRowCount; i++)
            {
                DataRow row = gridView.GetDataRow(i);
                if (row["S"].ToString().Equals("Y"))
                    dtbl.ImportRow(row);
            }

            // Two separate warnings tell apart "nothing checked" from "checked rows, none of them
            // normal".
            if(dtbl.Rows.Count == 0)
            {
                base.MessageBoxWarning("인쇄할 내역이 없습니다. 처리결과가 정상인 내역을 한건이상 선택해주시기 바랍니다.");
                return;
            }

            DataView dv = dtbl.DefaultView;
            dv.RowFilter = "처리상태 = '02'";
            DataTable dtbl선택건수 = dv.ToTable();
            if (dtbl선택건수 == null || dtbl선택건수.Rows.Count < 1)
            {
                base.MessageBoxWarning("정상으로 처리된 건에 한하여 확인증을 출력할 수 있습니다.");
                return;
            }
            
            _DT_RDF.Clear();
            for (int i = 0; i < dtbl선택건수.Rows.Count; i++)
            {
                string szOut입금은행명 = "";
                string szOutItemCode = "";
                szOut입금은행명 = AMS.Common.Code.CodeHelper.GetBankCode(dtbl선택건수.Rows[i]["입금은행"].ToString(), out szOutItemCode);

                if (szOut입금은행명.Equals(string.Empty))
                    szOut입금은행명 = dtbl선택건수.Rows[i]["입금은행"].ToString();

                DataRow tRow = _DT_RDF.NewRow();
                // INDEX numbers the printed rows from 0, in filtered order.
                tRow["INDEX"] = i.ToString();     //INDEX
                tRow["이체구분"] = dtbl선택건수.Rows[i]["지급구분명"].ToString();
                tRow["거래일자"] = string.Format("{0} ({1})",
                                      FAF.Common.Utility.Formatter.Date(dtbl선택건수.Rows[i]["처리일자"].ToString(), "-"),
                                                   FAF.Common.Utility.Formatter.Time(dtbl선택건수.Rows[i]["처리시간"].ToString()));
                tRow["입금인코드"] = dtbl선택건수.Rows[i]["입금인코드"].ToString();
                tRow["출금계좌번호"] = dtbl선택건수.Rows[i]["지급계좌번호표시"].ToString();
                tRow["입금은행"] = szOutItemCode;
                tRow["입금계좌번호"] = dtbl선택건수.Rows[i]["입금계좌_VIEW"].ToString();
                tRow["수취인성명"] = dtbl선택건수.Rows[i]["수취인성명"].ToString();
                tRow["고객관리성명"] = dtbl선택건수.Rows[i]["고객관리성명"].ToString();
                tRow["입금액"] = dtbl선택건수.Rows[i]["정상입금액_VIEW"].ToString() + " 원";
                tRow["수수료금액"] = dtbl선택건수.Rows[i]["정상수수료금액_VIEW"].ToString() + " 원";
                tRow["출금통장표시"] = dtbl선택건수.Rows[i]["출금통장표시"].ToString();
                tRow["입금통장표시"] = dtbl선택건수.Rows[i]["입금통장표시"].ToString();
                tRow["비고"] = dtbl선택건수.Rows[i]["비고"].ToString();

                _DT_RDF.Rows.Add(tRow);
            }


            ScreenOption option = new ScreenOption();
            option.Data.Add("화면구분", "대량이체");
            option.Data.Add("LIST", _DT_RDF);
            option.Data.Add("ONLY_ONEPAGE_YN", "N");

            ScreenResult result;
            IApplication app = base.Option.Data.ValueObject("IApplication") as IApplication;
            app.MenuManager.RunScreen(this, "CPTR0043", option, out result);
        }

        /// <summary>
        /// Prints a confirmation report for every row the view currently shows with 처리상태 "02";
        /// checkboxes are ignored.
        /// </summary>
        private void BtnAllPrint_Click(object sender, EventArgs e)
        {
            AMS.Controls.Grid.Views.GeneralGridView gridView = gGrid상세내역.MainView as AMS.Controls.Grid.Views.GeneralGridView;

            if (gGrid상세내역.DataTable == null)
            {
                return;
            }

            int iRowCount = gridView.RowCount;
            DataTable dtbl = gGrid상세내역.DataTable.Clone();

            for (int i = 0; i < iRowCount; i++)
            {
                DataRow row = gridView.GetDataRow(i);
                dtbl.ImportRow(row);
            }

            if(dtbl == null || dtbl.Rows.Count == 0)
            {
                base.MessageBoxWarning("출력할 데이터가 없습니다.\n이체결과 조회 후 이용하시기 바랍니다.");
                return;
            }

            // The filter runs on a copy, so dtbl keeps all visible rows.
            DataView dv = new DataView(dtbl.Copy());
            dv.RowFilter = "처리상태 = '02'";
            DataTable dtbl선택건수 = dv.ToTable();
            if (dtbl선택건수 == null || dtbl선택건수.Rows.Count < 1)
            {
                base.MessageBoxWarning("정상으로 처리된 건에 한하여 확인증을 출력할 수 있습니다.");
                return;
            }

            _prnGubun = "전체";
            PrintProc(dtbl선택건수);
        }          

        /// <summary>
        /// Sends the grid's rows to the external ERP. Users with the custom-service flag are only
        /// offered a jump to CMTR0015. Otherwise, two exception-list lookups choose the path: any
        /// active row for the first ID turns on header sending, and any row for the second ID picks
        /// sendExTaERPData over sendTaERPData. The service IDs are 01S00019 or 01S00016 on the
        /// exception path and 01S00017 or 01S00013 on the normal path, with and without header
        /// respectively.
        /// </summary>
        private void BtnERP전송_Click(object sender, EventArgs e)
        {
            DataSet ds;
            GeneralDictionary dict;

            bool is헤더전송 = false;
            bool isResult = false;

            DataTable dtbl = gGrid상세내역.DataSource as DataTable;

            // This check looks at the grid's whole table, whether filtered or not.
            if (dtbl == null || !(dtbl.Rows.Count > 0))
            {
                base.MessageBoxStop("ERP로 전송할 데이터가 없습니다.");
                return;
            }

            //전송서비스 예외자
            if (_is경북대학교맞춤서비스)
            {
                string sz메시지 = "lorletia 산학협력단 이용자께서는 대량이체 > 처리결과조회 화면에서 ERP전송하여 주시기 바랍니다. \r\n바로 이동하시겠습니까?";
                if (DialogResult.Yes == base.MessageBoxYn(sz메시지))
                {
                    ScreenOption option = new ScreenOption();
                    ScreenResult result;
                    IApplication app = base.Option.Data.ValueObject("IApplication") as IApplication;
                    app.MenuManager.RunScreen(this, "CMTR0015", option, out result);
                }
            }
            else
            {   
                dict = new GeneralDictionary();
                dict["contract_id"] = sUser.CID;
                dict["ex_id"] = AMSCode.ERP.서비스.예외아이디.은행_대량이체공통정보구분;
                dict["status"] = "사용";

                if(this.I_BLS.I_DBS.ExecuteAUX(
                    "타ERP연동서비스예외목록조회",
                    dict,
                    out ds) < 0) return;

                // A failed lookup returns silently; otherwise any returned row counts, whatever
                // its content.
                if (ds.Tables[0].Rows.Count > 0) is헤더전송 = true;

                dict.Clear();
                dict["contract_id"] = sUser.CID;
                dict["ex_id"] = AMSCode.ERP.서비스.예외아이디.은행_대량이체구분;
                dict["status"] = "사용";

                if(this.I_BLS.I_DBS.ExecuteAUX(
                    "타ERP연동서비스예외목록조회",
                    dict,
                    out ds) < 0) return;

                if(ds.Tables[0].Rows.Count > 0)// 예외처리 대상자
                {
                    isResult = sendExTaERPData(is헤더전송);
                }
                else
                {
                    isResult = sendTaERPData(is헤더전송);
                }

                // Success is reported only when the chosen send returned true; a failed send has
                // already shown its own message.
                if (isResult) base.MessageBox("외부ERP 송/수신 서비스가 정상적으로 처리되었습니다.");

                // For the connect type checked in InitControl, the result screen opens right after
                // sending. Passing a null sender prevents the "send first" message when no result
                // was captured.
                if (_szConnectType.Equals("AMARANTH"))
                {
                    //아마란스 10 수신결과 조회
                    Btn전송결과_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Exception path. Chooses the service ID by is헤더 and shows the send's error text on
        /// failure.
        /// </summary>
        private bool sendExTaERPData(bool is헤더)
        {
            try
            {
                string sz오류메시지 = string.Empty;

                if (is헤더)
                {
                    if (!sendTaERPData("01S00019", out sz오류메시지))
                    {
                        base.MessageBoxStop(sz오류메시지);
                        return false;
                    }
                }
                else
                {
                    if (!sendTaERPData("01S00016", out sz오류메시지))
                    {
                        base.MessageBoxStop(sz오류메시지);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                base.MessageBoxStop(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 타ERP데이터 송수신 서비스 호출
        /// </summary>
        /// <param name="is헤더"></param>
        /// <returns></returns>
        private bool sendTaERPData(bool is헤더)
        {
            // Normal path. Follows the same pattern as sendExTaERPData, with its own pair of
            // service IDs.
            try
            {
                string sz서비스아이디 = string.Empty;
                string sz오류메시지 = string.Empty;

                if (is헤더) sz서비스아이디 = "01S00017";
                else sz서비스아이디 = "01S00013";

                if (!sendTaERPData(sz서비스아이디, out sz오류메시지))
                {
                    base.MessageBoxStop(sz오류메시지);
                    return false;
                }
            }
            catch (Exception ex)
            {
                base.MessageBoxStop(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 타ERP데이터 송수신 서비스 호출
        /// </summary>
        /// <param name="szServiceID"></param>
        /// <param name="szErrMsg"></param>
        /// <returns></returns>
        private bool sendTaERPData(string szServiceID, out string szErrMsg)
        {
            // Builds the result and header tables from the grid and calls the ERP transfer
            // service. Resetting _soDZAResult first means Btn전송결과_Click cannot show a previous
            // send's result.
            _soDZAResult = null;
            szErrMsg = string.Empty;

            DataSet rs;
            GeneralDictionary dict = new GeneralDictionary();
            // DefaultView.ToTable honours the status RowFilter set by the radio handler, so only
            // rows of the chosen status are sent.
            DataTable dtb출력 = (gGrid상세내역.DataSource as DataTable).DefaultView.ToTable().Copy();
            // Distinct list numbers of the rows being sent.
            DataTable dtb목록번호 = dtb출력.DefaultView.ToTable(true, "목록번호");

            // Header rows come from _dt목록명, matched against those list numbers.
            DataTable dtb목록 = DataHelper.DataTableJoin(_dt목록명.Copy()
                , dtb목록번호
                , new DataColumn[] { _dt목록명.Columns["MKO_목록번호"] }
                , new DataColumn[] { dtb출력.Columns["목록번호"] }
                , false, false);

            #region gGrid상세내역 - [결과테이블]대량이체처리결과
            // Result-table columns are renamed to the names passed as tran_result_data.
            DataHelper.DataTable_RenameColumn(dtb출력, "지급계좌", "지급계좌번호");
            DataHelper.DataTable_RenameColumn(dtb출력, "입금액", "이체금액");
            DataHelper.DataTable_RenameColumn(dtb출력, "정상입금액", "정상이체금액");
            DataHelper.DataTable_RenameColumn(dtb출력, "오류금액", "불능금액");
            DataHelper.DataTable_RenameColumn(dtb출력, "정상수수료금액", "수수료금액");
            DataHelper.DataTable_RenameColumn(dtb출력, "고객관리성명", "수취인명");
            DataHelper.DataTable_RenameColumn(dtb출력, "수취인성명", "REAL수취인명");
            DataHelper.DataTable_RenameColumn(dtb출력, "출금통장표시", "지급통장표시내용");
            DataHelper.DataTable_RenameColumn(dtb출력, "입금통장표시", "입금통장표시내용");
            DataHelper.DataTable_RenameColumn(dtb출력, "입금인코드", "CMS코드");
            DataHelper.DataTable_RenameColumn(dtb출력, "처리상태", "상태구분");
            DataHelper.DataTable_RenameColumn(dtb출력, "지급구분", "업무구분");
            #endregion

            #region 목록조회 - [헤더테이블]대량이체목록
            // Header columns drop their MKO_ prefix before being passed as tran_header_data.
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_목록번호", "목록번호");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_목록명", "목록명");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_총건수", "총건수");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_총금액", "총금액");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_서버처리상태", "서버처리상태");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_처리일자", "처리일자");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_처리시간", "처리시간");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_모계좌번호", "모계좌번호");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_정상건수", "정상건수");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_정상금액", "정상금액");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_오류건수", "오류건수");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_오류금액", "오류금액");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_미처리건수", "미처리건수");
            DataHelper.DataTable_RenameColumn(dtb목록, "MKO_미처리금액", "미처리금액");
            #endregion

            dict["@contract_id"] = sUser.CID;
            dict["@service_type"] = AMSCode.ERP.전송유형.송신;
            dict["@service_id"] = szServiceID;
            dict["send_gbn"] = "외부ERP_처리결과";
            dict["tran_result_data"] = dtb출력;
            dict["tran_header_data"] = dtb목록.Copy();

            // The result data set is examined before the return code. For that connect type,
            // _soDZAResult can therefore be set even when the call reports failure.
            int retCod = this.I_BLS.I_DBS.ExecuteAUX(
                 "타ERP데이터송수신",
                 dict, out rs, false);

            if (_szConnectType.Equals("AMARANTH"))
            {
                //ERP대용량로그 추가, 아마란스 10 수신결과 조회
                if (rs != null && rs.Tables.Count > 1 && rs.Tables.Contains("AMARANTH"))
                {
                    // Captures the date range, the returned result table and copies of both sent
                    // tables for CPTR0046. This requires more than one result table, including one
                    // named by the connect-type literal.
                    _soDZAResult = new ScreenOption();
                    _soDZAResult.Data["S_FROM_DATE"] = l_Date_Date1.From.Text.Replace("-", "");
                    _soDZAResult.Data["S_TO_DATE"] = l_Date_Date1.To.Text.Replace("-", "");
                    _soDZAResult.Data["DT_RESULT"] = rs.Tables["AMARANTH"].Copy();
                    _soDZAResult.Data["tran_header_data"] = dtb목록.Copy();
                    _soDZAResult.Data["tran_result_data"] = dtb출력.Copy();
                }
            }

            //데이터 송수신 결과
            if (retCod < 0)
            {
                // The error text comes from the data service, and the caller shows it.
                szErrMsg = this.I_BLS.I_DBS.LastErrorMessage;
                return false;
            }

            return true;
        }

        /// <summary>
        /// 타ERP 전송결과 화면 호출
        /// </summary>
        private void Btn전송결과_Click(object sender, EventArgs e)
        {
            //아마란스 10 수신결과 조회
            if (_soDZAResult != null)
            {
                // Opens CPTR0046 with the option captured by the last send.
                ScreenResult result;
                IApplication app = base.Option.Data.ValueObject("IApplication") as IApplication;
                app.MenuManager.RunScreen(this, "CPTR0046", _soDZAResult, out result);
            }
            else
            {
                // A null sender marks the automatic call from BtnERP전송_Click, which stays silent
                // when nothing was captured.
                if (sender != null)
                {
                    base.MessageBoxStop("ERP전송 후 이용 가능합니다.");
                }                 
            }            
        }

        /// <summary>
        /// Any change of list value rebinds the grid through setBindflexGrid1; an empty value only
        /// shows a warning.
        /// </summary>
        private void CboMokrok_EditValueChanged(object sender, EventArgs e)
        {
            string sz목록번호 = cboMokrok.EditValue.ToString();
            if (sz목록번호 == null || sz목록번호.Equals(""))
            {   
                base.MessageBoxWarning("목록명을 선택해 주십시오.");                
                return;
            }

            setBindflexGrid1();
        }      
        
        /**
         * <summary>
         * 대량이체 집계표 출력
         * </summary>         
        */
        private void BtnVSCalcul_Click(object sender, EventArgs e)
        {
            // Opens the statement screen CPTR0017 with the totals of the last full load. Fees are
            // summed over 처리상태 "02" rows of the whole bound table, because Select ignores the view
            // filter. 이체일 and 지급계좌 come from its first row.
            DataTable dtbl출력 = gGrid상세내역.DataSource as DataTable;
            if (dtbl출력 == null || dtbl출력.Rows.Count < 1)
            {
                base.MessageBoxWarning("계산서를 구성할 데이터가 없습니다.\n이체결과 조회 후 이용하시기 바랍니다.");
                return;
            }

            DataTable dtb출력 = dtbl출력.Copy();

            if (cboMokrok.EditValue.ToString() == null || cboMokrok.EditValue.ToString().Equals(""))
            {
                base.MessageBoxWarning("목록명을 선택해 주십시오.");                
                return;
            }

            decimal n착오금차금액 = 0;
            string sz목록명 = cboMokrok.Text;
            string sz목록번호 = cboMokrok.EditValue.ToString();

            DataRow[] drArr = dtb출력.Select("처리상태 = '02'");
            foreach (DataRow row in drArr)
            {
                if (!row["정상수수료금액"].ToString().Equals(string.Empty)) n착오금차금액 = n착오금차금액 + Convert.ToDecimal(row["정상수수료금액"]);
            }

            ScreenOption option = new ScreenOption();
            IApplication app = base.Option.Data.ValueObject("IApplication") as IApplication;

            option.Data["TargetScreenCode"] = TargetScreenCode;
            option.Data["TargetScreenHashCode"] = this.GetHashCode();
            option.Data.Add("세션기업명", sUser.사업장명);
            option.Data.Add("목록명", sz목록명);
            option.Data.Add("이체일", FAF.Common.Utility.Formatter.Date(dtb출력.Rows[0]["처리일자"].ToString(), "-"));
            option.Data.Add("지급계좌", dtb출력.Rows[0]["지급계좌번호표시"].ToString());
            option.Data.Add("이체의뢰건수", _sz이체의뢰건수 + "건");
            option.Data.Add("이체의뢰금액", _sz이체의뢰금액 + "원");
            option.Data.Add("정상건수", _sz정상건수 + "건");
            option.Data.Add("정상금액", _sz정상금액 + "원");
            option.Data.Add("오류건수", _sz오류건수 + "건");
            option.Data.Add("오류금액", _sz오류금액 + "원");
            option.Data.Add("송금수수료", string.Format("{0:N0}", n착오금차금액) + "원");
            // 총지급액 is the normal-amount snapshot with commas removed plus the fee sum; for
            // example, "1,500,000" and 3,000 give "1,503,000원".
            option.Data.Add("총지급액", string.Format("{0:N0}", (Convert.ToDecimal(_sz정상금액.Replace(",", "")) + n착오금차금액)) + "원");

            ScreenResult result;
            app.MenuManager.RunScreen(this, "CPTR0017", option, out result);    
        }

        #region DoubleClick 종료
        /// <summary>
        /// After a row checkbox changes, recomputes the header select-all state. It compares the
        /// number of rows with S "Y" in the whole table against the view's row count.
        /// </summary>
        private void Colce선택여부_CheckedChanged(object sender, EventArgs e)
        {
            gridView1.PostEditor();

            DataTable dtbl = gGrid상세내역.DataSource as DataTable;
            dtbl.AcceptChanges();

            int iCheckedRowCount = 0;

            DataRow[] drs = dtbl.Select("S = 'Y'");
            foreach (DataRow dr in drs)
            {
                iCheckedRowCount++;
            }

            // Hidden checked rows count too. With a filter showing 4 rows, all checked, plus 2
            // checked hidden rows, 6 differs from 4 and the flag becomes false.
            if (iCheckedRowCount == gridView1.RowCount)
            {
                _b그리드전체선택여부 = true  ;
            }
            else
            {
                _b그리드전체선택여부 = false  ;
            }
        }
        #endregion


        #region 화면 Text가 많고 같은 화면 응용때매 제일 하단 이동
        /// <summary>
        /// The first show runs the same query as the search button.
        /// </summary>
        private void CMTR0010_Shown(object sender, EventArgs e)
        {
            DoSelect();
        }
        #endregion

        #region AMS추가
        private void AmsGroupLabel4_OnGroupLabelItemClick(object sender, FAF.Controls.Labels.GroupLabelItemClickEventArgs e)
        {
            // Only the second group-label item opens CMTR0012.
            if (e.item.Name == "GroupLabelItem2")
            {
                ScreenOption option = new ScreenOption();
                ScreenResult result;
                IApplication app = base.Option.Data.ValueObject("IApplication") as IApplication;
                app.MenuManager.RunScreen(this, "CMTR0012", option, out result);
            }
        }
        #region 출력제어(기타 제한된 출력)
        /// <summary>
        /// Builds and generates the confirmation report CMTR0015_0000 from the given rows, set to
        /// portrait local printing without auto-print. Empty input shows a warning and stops. Each
        /// row gets display columns from the view values and its bank value from GetBankCode. The
        /// totals add the raw 정상입금액 and 정상수수료금액 and go to the report as parameters with the 건 and 원
        /// suffixes.
        /// </summary>
        private void PrintProc(DataTable 그리드데이터)
        {
            ReportManager rm = new ReportManager();
            PrintData pd = new PrintData();
            string sz보고서제목 = "입금확인증";
            Type rpt = typeof(AMS.Report.CMTR0015_0000);

            pd.SetPrintPaperOrientation(PrintData.PrintOrientation.Portrait);
            pd.SetPrintActionEnum(PrintData.PrintActionEnum.LocalPrint);
            pd.SetAutoPrintYn("N");
            pd.Add("P_보고서제목", sz보고서제목);

            DataView dv;
            DataTable dtb = new DataTable();
            // Works on a copy, so the caller's table is not changed by the column edits below.
            dv = 그리드데이터.Copy().DefaultView;

            dtb = dv.ToTable();

            if (dtb == null || !(dtb.Rows.Count > 0))
            {
                base.MessageBoxWarning("입금확인증을 표시할 '정상' 데이터가 없습니다.");
                return;
            }

            DataHelper.DataTable_AddColumns(dtb
                , new string[] { "이체구분", "처리일시", "출금계좌", "입금액", "수수료", "입금인코드", "거래메모", "지급통장표시내용", "입금통장표시내용" });


            decimal n입금액합계 = 0;
            decimal n수수료합계 = 0;
            decimal n전체건수 = 0;

            string out출금은행명 = string.Empty;
            string out지급은행명 = string.Empty;

            foreach (DataRow ndr in dtb.Rows)
            {
                out출금은행명 = "";
                out지급은행명 = "";
                out출금은행명 = AMS.Common.Code.CodeHelper.GetBankCode(ndr["입금은행"].ToString(), out out지급은행명);

                ndr["이체구분"] = ndr["지급구분명"].ToString();
                ndr["처리일시"] = FAF.Common.Utility.Formatter.DateTime(ndr["처리일자"].ToString() + ndr["처리시간"].ToString(), "-", " ", ":");
                ndr["출금계좌"] = FAF.Common.Utility.Formatter.BankAccountSHB(ndr["지급계좌"].ToString());
                // 입금은행 is overwritten with the out value of GetBankCode.
                ndr["입금은행"] = out지급은행명;
                // Amounts take the view columns, so masked rows print asterisks while the totals
                // below still add the raw amounts.
                ndr["입금액"] = ndr["정상입금액_VIEW"].ToString();
                ndr["수수료"] = ndr["정상수수료금액_VIEW"].ToString();
                ndr["입금인코드"] = ndr["입금인코드"].ToString();
                ndr["거래메모"] = ndr["비고"].ToString();
                ndr["지급통장표시내용"] = ndr["출금통장표시"].ToString();
                ndr["입금통장표시내용"] = ndr["입금통장표시"].ToString();

                n입금액합계 = n입금액합계 + (decimal.Parse(ndr["정상입금액"].ToString()));
                n수수료합계 = n수수료합계 + (decimal.Parse(ndr["정상수수료금액"].ToString()));

                n전체건수 += 1;
            }


            pd.Add("P_현재일시", FAF.Common.Utility.DateHelper.Now().ToString("yyyy.MM.dd:HH:mm:ss") + " 현재");
            pd.Add("P_기업명", sUser.SHB.IBFSession.CO_NM);

            pd.Add("P_총이체건수", FAF.Common.Utility.Formatter.Currency(n전체건수.ToString()) + "건");
            pd.Add("P_총이체금액", FAF.Common.Utility.Formatter.Currency(n입금액합계.ToString()) + "원");
            pd.Add("P_총수수료금액", FAF.Common.Utility.Formatter.Currency(n수수료합계.ToString()) + "원");



            // The table is named before SetDataSet hands it to the report.
            dtb.TableName = "datatable1";
            pd.SetDataSet(dtb);
            rm.GenerateReport(rpt, pd);
        }
        #endregion


        /// <summary>
        /// Keeps the count label in step with the rows the view shows after a column filter
        /// changes.
        /// </summary>
        private void GridView1_ColumnFilterChanged(object sender, EventArgs e)
        {
            lb그리드총건수.GroupLabels[1].Text = gGrid상세내역.MainView.RowCount.ToString();
        }
        #region 조회 초기화 함수
        /// <summary>
        /// Resets the screen before each query: the combo goes back to the single "ALL" row, totals
        /// and count go to zero, the timestamp is refreshed and the grid gets an empty copy of
        /// _MOKROK_SUB_DTBL. The table is created first when null, so later Clear calls always have
        /// a table to work on.
        /// </summary>
        void 조회전초기화()
        {
            DataTable DT = new DataTable();
            DataHelper.DataTable_AddColumns(DT, new string[] { "MKO_목록명", "MKO_목록번호" });
            DataRow dr = DT.NewRow();
            dr["MKO_목록명"] = "- 전체 -";
            dr["MKO_목록번호"] = "ALL";
            DT.Rows.Add(dr);

            cboMokrok.Properties.DataSource = DT;
            cboMokrok.Properties.DisplayMember = "MKO_목록명";
            cboMokrok.Properties.ValueMember = "MKO_목록번호";
            cboMokrok.Properties.ForceInitialize();

            txtTotalCnt.Text = "0";
            txtTotalMony.Text = "0";
            txtGoodCnt.Text = "0";
            txtGoodMony.Text = "0";
            txtIngCnt.Text = "0";
            txtIngMony.Text = "0";
            txtErrorCnt.Text = "0";
            txtErrorMony.Text = "0";

            lb그리드총건수.GroupLabels[1].Text = "0";
            lbl조회시점.Text = DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss") + " 현재";

            if(_MOKROK_SUB_DTBL == null)
            {
                _MOKROK_SUB_DTBL = new DataTable();
            }
            _MOKROK_SUB_DTBL.Clear();
            gGrid상세내역.DataSource = _MOKROK_SUB_DTBL.Copy();


        }
        #endregion
        #endregion

        /// <summary>
        /// Disposes the designer components before the base screen disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }        
    }

}
