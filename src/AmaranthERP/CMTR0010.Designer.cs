namespace PRIDAVIO.Screen
{
    partial class CMTR0010
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.amsScreenTopPanel1 = new AMS.Controls.Panels.AMSScreenTopPanel();
            this.btnVSSearch = new AMS.Controls.AMSSimpleButton();
            this.btnVSClear = new AMS.Controls.AMSSimpleButton();
            this.btnVSCalcul = new AMS.Controls.AMSSimpleButton();
            this.btnERP전송 = new AMS.Controls.AMSSimpleButton();
            this.btn전송결과 = new AMS.Controls.AMSSimpleButton();
            this.amsScreenGuidePanel1 = new AMS.Controls.Panels.AMSScreenGuidePanel();
            this.amsGroupLabel4 = new AMS.Controls.Panels.AMSGroupLabel();
            this.pnl조회그룹 = new AMS.Controls.AMSPanelControl();
            this.amsTableLayoutPanel1 = new AMS.Controls.Panels.AMSTableLayoutPanel();
            this.lbl조회구분 = new AMS.Controls.Labels.AMSImageLabel();
            this.cboMokrok = new AMS.Controls.AMSLookUpEdit();
            this.btnVSMokrokSearch = new AMS.Controls.AMSSimpleButton();
            this.lbl조회기간 = new AMS.Controls.Labels.AMSImageLabel();
            this.l_Date_Date1 = new AMS.Controls.Editors.AMSDateEditFromTo();
            this.pnlCenter = new AMS.Controls.AMSPanelControl();
            this.fingerCMSTableLayoutPanel1 = new AMS.Controls.Panels.AMSTableLayoutPanel();
            this.lbl총건수 = new AMS.Controls.AMSLabelControl();
            this.txtTotalCnt = new AMS.Controls.AMSLabelControl();
            this.lbl건 = new AMS.Controls.AMSLabelControl();
            this.lbl정상건수 = new AMS.Controls.AMSLabelControl();
            this.txtGoodCnt = new AMS.Controls.AMSLabelControl();
            this.amsLabelControl3 = new AMS.Controls.AMSLabelControl();
            this.lbl처리중건수 = new AMS.Controls.AMSLabelControl();
            this.txtIngCnt = new AMS.Controls.AMSLabelControl();
            this.amsLabelControl7 = new AMS.Controls.AMSLabelControl();
            this.lbl오류건수 = new AMS.Controls.AMSLabelControl();
            this.txtErrorCnt = new AMS.Controls.AMSLabelControl();
            this.amsLabelControl9 = new AMS.Controls.AMSLabelControl();
            this.lbl총금액 = new AMS.Controls.AMSLabelControl();
            this.txtTotalMony = new AMS.Controls.AMSLabelControl();
            this.lbl원 = new AMS.Controls.AMSLabelControl();
            this.lbl정상금액 = new AMS.Controls.AMSLabelControl();
            this.txtGoodMony = new AMS.Controls.AMSLabelControl();
            this.amsLabelControl5 = new AMS.Controls.AMSLabelControl();
            this.lbl처리중금액 = new AMS.Controls.AMSLabelControl();
            this.txtIngMony = new AMS.Controls.AMSLabelControl();
            this.amsLabelControl11 = new AMS.Controls.AMSLabelControl();
            this.lbl오류금액 = new AMS.Controls.AMSLabelControl();
            this.txtErrorMony = new AMS.Controls.AMSLabelControl();
            this.amsLabelControl13 = new AMS.Controls.AMSLabelControl();
            this.pnlGridTitle = new AMS.Controls.AMSPanelControl();
            this.lb그리드총건수 = new AMS.Controls.Panels.AMSGroupLabel();
            this.amsRadioGroup_상태 = new AMS.Controls.AMSRadioGroup();
            this.lbl조회시점 = new AMS.Controls.AMSLabelControl();
            this.amsGridTopPanel1 = new AMS.Controls.Panels.AMSGridTopPanel();
            this.btnEachPrint = new AMS.Controls.AMSSimpleButton();
            this.btnAllPrint = new AMS.Controls.AMSSimpleButton();
            this.btnLinkReg = new AMS.Controls.AMSSimpleButton();
            this.gGrid상세내역 = new AMS.Controls.Grid.AMSGeneralGrid();
            this.gridView1 = new AMS.Controls.Grid.Views.GeneralGridView();
            this.colS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col확인증 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col상태 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col처리일 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col처리시간 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col출금계좌 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col지급기준 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col입금은행 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col입금계좌 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col고객관리성명 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col수취인성명 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col이체의뢰금액 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col정상입금액 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col오류금액 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col수수료 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col출금통장표시 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col입금통장표시 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col입금인코드 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col비고 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col업체사용Key = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col실명번호 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col오류코드 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col에러내용 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col이체의뢰금액_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col정상입금액_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col오류금액_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col수수료_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col입금계좌_ORG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col목록번호 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col데이터번호 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colce선택여부 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collue입금은행 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colhle오류코드 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colbtn확인증출력 = new AMS.Controls.Editors.RepositoryItemAMSButtonEdit();
            this.amsScreenTopPanel1.SuspendLayout();
            this.pnl조회그룹.SuspendLayout();
            this.amsTableLayoutPanel1.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.fingerCMSTableLayoutPanel1.SuspendLayout();
            this.pnlGridTitle.SuspendLayout();
            this.amsGridTopPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // amsScreenTopPanel1
            // 
            this.amsScreenTopPanel1.Controls.Add(this.btnVSSearch);
            this.amsScreenTopPanel1.Controls.Add(this.btnVSClear);
            this.amsScreenTopPanel1.Controls.Add(this.btnVSCalcul);
            this.amsScreenTopPanel1.Controls.Add(this.btnERP전송);
            this.amsScreenTopPanel1.Controls.Add(this.btn전송결과);
            this.amsScreenTopPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.amsScreenTopPanel1.Name = "amsScreenTopPanel1";
            this.amsScreenTopPanel1.Size = new System.Drawing.Size(1200, 40);
            this.amsScreenTopPanel1.Padding = new System.Windows.Forms.Padding(6);
            // 
            // btnVSSearch
            // 
            this.btnVSSearch.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVSSearch.Name = "btnVSSearch";
            this.btnVSSearch.Size = new System.Drawing.Size(70, 28);
            this.btnVSSearch.Text = "조회";
            this.btnVSSearch.Click += new System.EventHandler(this.BtnVSSearch_Click);
            // 
            // btnVSClear
            // 
            this.btnVSClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVSClear.Name = "btnVSClear";
            this.btnVSClear.Size = new System.Drawing.Size(70, 28);
            this.btnVSClear.Text = "초기화";
            this.btnVSClear.Click += new System.EventHandler(this.BtnVSClear_Click);
            // 
            // btnVSCalcul
            // 
            this.btnVSCalcul.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVSCalcul.Name = "btnVSCalcul";
            this.btnVSCalcul.Size = new System.Drawing.Size(70, 28);
            this.btnVSCalcul.Text = "계산서";
            this.btnVSCalcul.Click += new System.EventHandler(this.BtnVSCalcul_Click);
            // 
            // btnERP전송
            // 
            this.btnERP전송.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnERP전송.Name = "btnERP전송";
            this.btnERP전송.Size = new System.Drawing.Size(80, 28);
            this.btnERP전송.Text = "ERP전송";
            this.btnERP전송.Click += new System.EventHandler(this.BtnERP전송_Click);
            // 
            // btn전송결과
            // 
            this.btn전송결과.Dock = System.Windows.Forms.DockStyle.Right;
            this.btn전송결과.Name = "btn전송결과";
            this.btn전송결과.Size = new System.Drawing.Size(80, 28);
            this.btn전송결과.Text = "전송결과";
            this.btn전송결과.Click += new System.EventHandler(this.Btn전송결과_Click);
            // 
            // amsScreenGuidePanel1
            // 
            this.amsScreenGuidePanel1.Controls.Add(this.amsGroupLabel4);
            this.amsScreenGuidePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.amsScreenGuidePanel1.Name = "amsScreenGuidePanel1";
            this.amsScreenGuidePanel1.Size = new System.Drawing.Size(1200, 28);
            this.amsScreenGuidePanel1.Padding = new System.Windows.Forms.Padding(8, 6, 0, 0);
            // 
            // amsGroupLabel4
            // 
            this.amsGroupLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amsGroupLabel4.GroupLabels.AddRange(new FAF.Controls.Labels.GroupLabelItem[] {
            new FAF.Controls.Labels.GroupLabelItem() { Name = "GroupLabelItem1", Text = "※ 급여·범칙금 대량이체의 처리결과입니다. 다른 대량이체의 결과는 " },
            new FAF.Controls.Labels.GroupLabelItem() { Name = "GroupLabelItem2", Text = "[대량이체 처리결과조회]", IsLink = true },
            new FAF.Controls.Labels.GroupLabelItem() { Name = "GroupLabelItem3", Text = " 화면에서 조회하실 수 있습니다." }});
            this.amsGroupLabel4.Name = "amsGroupLabel4";
            this.amsGroupLabel4.OnGroupLabelItemClick += new FAF.Controls.Labels.GroupLabelItemClickEventHandler(this.AmsGroupLabel4_OnGroupLabelItemClick);
            // 
            // pnl조회그룹
            // 
            this.pnl조회그룹.Controls.Add(this.amsTableLayoutPanel1);
            this.pnl조회그룹.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl조회그룹.Name = "pnl조회그룹";
            this.pnl조회그룹.Size = new System.Drawing.Size(1200, 36);
            // 
            // amsTableLayoutPanel1
            // 
            this.amsTableLayoutPanel1.ColumnCount = 5;
            this.amsTableLayoutPanel1.Controls.Add(this.lbl조회구분, 0, 0);
            this.amsTableLayoutPanel1.Controls.Add(this.cboMokrok, 1, 0);
            this.amsTableLayoutPanel1.Controls.Add(this.btnVSMokrokSearch, 2, 0);
            this.amsTableLayoutPanel1.Controls.Add(this.lbl조회기간, 3, 0);
            this.amsTableLayoutPanel1.Controls.Add(this.l_Date_Date1, 4, 0);
            this.amsTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.amsTableLayoutPanel1.Name = "amsTableLayoutPanel1";
            this.amsTableLayoutPanel1.RowCount = 1;
            // 
            // lbl조회구분
            // 
            this.lbl조회구분.Name = "lbl조회구분";
            this.lbl조회구분.Text = "조회구분";
            // 
            // lbl조회기간
            // 
            this.lbl조회기간.Name = "lbl조회기간";
            this.lbl조회기간.Text = "조회기간";
            // 
            // cboMokrok
            // 
            this.cboMokrok.Name = "cboMokrok";
            this.cboMokrok.Size = new System.Drawing.Size(260, 22);
            this.cboMokrok.EditValueChanged += new System.EventHandler(this.CboMokrok_EditValueChanged);
            // 
            // btnVSMokrokSearch
            // 
            this.btnVSMokrokSearch.Name = "btnVSMokrokSearch";
            this.btnVSMokrokSearch.Size = new System.Drawing.Size(70, 24);
            this.btnVSMokrokSearch.Text = "목록조회";
            this.btnVSMokrokSearch.Click += new System.EventHandler(this.BtnVSMokrokSearch_Click);
            // 
            // l_Date_Date1
            // 
            this.l_Date_Date1.Name = "l_Date_Date1";
            this.l_Date_Date1.Size = new System.Drawing.Size(220, 26);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.fingerCMSTableLayoutPanel1);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1200, 52);
            // 
            // fingerCMSTableLayoutPanel1
            // 
            this.fingerCMSTableLayoutPanel1.ColumnCount = 12;
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl총건수, 0, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.txtTotalCnt, 1, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl건, 2, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl정상건수, 3, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.txtGoodCnt, 4, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.amsLabelControl3, 5, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl처리중건수, 6, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.txtIngCnt, 7, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.amsLabelControl7, 8, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl오류건수, 9, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.txtErrorCnt, 10, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.amsLabelControl9, 11, 0);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl총금액, 0, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.txtTotalMony, 1, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl원, 2, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl정상금액, 3, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.txtGoodMony, 4, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.amsLabelControl5, 5, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl처리중금액, 6, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.txtIngMony, 7, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.amsLabelControl11, 8, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.lbl오류금액, 9, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.txtErrorMony, 10, 1);
            this.fingerCMSTableLayoutPanel1.Controls.Add(this.amsLabelControl13, 11, 1);
            this.fingerCMSTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fingerCMSTableLayoutPanel1.Name = "fingerCMSTableLayoutPanel1";
            this.fingerCMSTableLayoutPanel1.RowCount = 2;
            // 
            // lbl총건수
            // 
            this.lbl총건수.Name = "lbl총건수";
            this.lbl총건수.Text = "총건수";
            // 
            // txtTotalCnt
            // 
            this.txtTotalCnt.AutoSize = false;
            this.txtTotalCnt.Name = "txtTotalCnt";
            this.txtTotalCnt.Size = new System.Drawing.Size(110, 20);
            this.txtTotalCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl건
            // 
            this.lbl건.Name = "lbl건";
            this.lbl건.Text = "건";
            // 
            // lbl정상건수
            // 
            this.lbl정상건수.Name = "lbl정상건수";
            this.lbl정상건수.Text = "정상건수";
            // 
            // txtGoodCnt
            // 
            this.txtGoodCnt.AutoSize = false;
            this.txtGoodCnt.Name = "txtGoodCnt";
            this.txtGoodCnt.Size = new System.Drawing.Size(110, 20);
            this.txtGoodCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // amsLabelControl3
            // 
            this.amsLabelControl3.Name = "amsLabelControl3";
            this.amsLabelControl3.Text = "건";
            // 
            // lbl처리중건수
            // 
            this.lbl처리중건수.Name = "lbl처리중건수";
            this.lbl처리중건수.Text = "처리중건수";
            // 
            // txtIngCnt
            // 
            this.txtIngCnt.AutoSize = false;
            this.txtIngCnt.Name = "txtIngCnt";
            this.txtIngCnt.Size = new System.Drawing.Size(110, 20);
            this.txtIngCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // amsLabelControl7
            // 
            this.amsLabelControl7.Name = "amsLabelControl7";
            this.amsLabelControl7.Text = "건";
            // 
            // lbl오류건수
            // 
            this.lbl오류건수.Name = "lbl오류건수";
            this.lbl오류건수.Text = "오류건수";
            // 
            // txtErrorCnt
            // 
            this.txtErrorCnt.AutoSize = false;
            this.txtErrorCnt.Name = "txtErrorCnt";
            this.txtErrorCnt.Size = new System.Drawing.Size(110, 20);
            this.txtErrorCnt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // amsLabelControl9
            // 
            this.amsLabelControl9.Name = "amsLabelControl9";
            this.amsLabelControl9.Text = "건";
            // 
            // lbl총금액
            // 
            this.lbl총금액.Name = "lbl총금액";
            this.lbl총금액.Text = "총금액";
            // 
            // txtTotalMony
            // 
            this.txtTotalMony.AutoSize = false;
            this.txtTotalMony.Name = "txtTotalMony";
            this.txtTotalMony.Size = new System.Drawing.Size(110, 20);
            this.txtTotalMony.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl원
            // 
            this.lbl원.Name = "lbl원";
            this.lbl원.Text = "원";
            // 
            // lbl정상금액
            // 
            this.lbl정상금액.Name = "lbl정상금액";
            this.lbl정상금액.Text = "정상금액";
            // 
            // txtGoodMony
            // 
            this.txtGoodMony.AutoSize = false;
            this.txtGoodMony.Name = "txtGoodMony";
            this.txtGoodMony.Size = new System.Drawing.Size(110, 20);
            this.txtGoodMony.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // amsLabelControl5
            // 
            this.amsLabelControl5.Name = "amsLabelControl5";
            this.amsLabelControl5.Text = "원";
            // 
            // lbl처리중금액
            // 
            this.lbl처리중금액.Name = "lbl처리중금액";
            this.lbl처리중금액.Text = "처리중금액";
            // 
            // txtIngMony
            // 
            this.txtIngMony.AutoSize = false;
            this.txtIngMony.Name = "txtIngMony";
            this.txtIngMony.Size = new System.Drawing.Size(110, 20);
            this.txtIngMony.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // amsLabelControl11
            // 
            this.amsLabelControl11.Name = "amsLabelControl11";
            this.amsLabelControl11.Text = "원";
            // 
            // lbl오류금액
            // 
            this.lbl오류금액.Name = "lbl오류금액";
            this.lbl오류금액.Text = "오류금액";
            // 
            // txtErrorMony
            // 
            this.txtErrorMony.AutoSize = false;
            this.txtErrorMony.Name = "txtErrorMony";
            this.txtErrorMony.Size = new System.Drawing.Size(110, 20);
            this.txtErrorMony.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // amsLabelControl13
            // 
            this.amsLabelControl13.Name = "amsLabelControl13";
            this.amsLabelControl13.Text = "원";
            // 
            // pnlGridTitle
            // 
            this.pnlGridTitle.Controls.Add(this.lbl조회시점);
            this.pnlGridTitle.Controls.Add(this.amsRadioGroup_상태);
            this.pnlGridTitle.Controls.Add(this.lb그리드총건수);
            this.pnlGridTitle.Controls.Add(this.amsGridTopPanel1);
            this.pnlGridTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGridTitle.Name = "pnlGridTitle";
            this.pnlGridTitle.Size = new System.Drawing.Size(1200, 32);
            // 
            // lb그리드총건수
            // 
            this.lb그리드총건수.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb그리드총건수.GroupLabels.AddRange(new FAF.Controls.Labels.GroupLabelItem[] {
            new FAF.Controls.Labels.GroupLabelItem() { Name = "GroupLabelItem1", Text = "조회결과 " },
            new FAF.Controls.Labels.GroupLabelItem() { Name = "GroupLabelItem2", Text = "0" },
            new FAF.Controls.Labels.GroupLabelItem() { Name = "GroupLabelItem3", Text = " 건" }});
            this.lb그리드총건수.Name = "lb그리드총건수";
            this.lb그리드총건수.Padding = new System.Windows.Forms.Padding(6, 8, 0, 0);
            this.lb그리드총건수.Size = new System.Drawing.Size(130, 32);
            // 
            // amsRadioGroup_상태
            // 
            this.amsRadioGroup_상태.Dock = System.Windows.Forms.DockStyle.Left;
            this.amsRadioGroup_상태.Name = "amsRadioGroup_상태";
            this.amsRadioGroup_상태.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("", "전체"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("01", "처리중"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("02", "정상"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("03", "오류")});
            this.amsRadioGroup_상태.SelectedIndex = 0;
            this.amsRadioGroup_상태.Size = new System.Drawing.Size(300, 32);
            this.amsRadioGroup_상태.SelectedIndexChanged += new System.EventHandler(this.AmsRadioGroup_상태_SelectedIndexChanged);
            // 
            // lbl조회시점
            // 
            this.lbl조회시점.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbl조회시점.Name = "lbl조회시점";
            this.lbl조회시점.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            // 
            // amsGridTopPanel1
            // 
            this.amsGridTopPanel1.Controls.Add(this.btnEachPrint);
            this.amsGridTopPanel1.Controls.Add(this.btnAllPrint);
            this.amsGridTopPanel1.Controls.Add(this.btnLinkReg);
            this.amsGridTopPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.amsGridTopPanel1.Name = "amsGridTopPanel1";
            this.amsGridTopPanel1.Padding = new System.Windows.Forms.Padding(2);
            this.amsGridTopPanel1.Size = new System.Drawing.Size(300, 32);
            // 
            // btnEachPrint
            // 
            this.btnEachPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEachPrint.Name = "btnEachPrint";
            this.btnEachPrint.Size = new System.Drawing.Size(80, 28);
            this.btnEachPrint.Text = "개별출력";
            this.btnEachPrint.Click += new System.EventHandler(this.BtnEachPrint_Click);
            // 
            // btnAllPrint
            // 
            this.btnAllPrint.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAllPrint.Name = "btnAllPrint";
            this.btnAllPrint.Size = new System.Drawing.Size(80, 28);
            this.btnAllPrint.Text = "전체출력";
            this.btnAllPrint.Click += new System.EventHandler(this.BtnAllPrint_Click);
            // 
            // btnLinkReg
            // 
            this.btnLinkReg.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLinkReg.Name = "btnLinkReg";
            this.btnLinkReg.Size = new System.Drawing.Size(110, 28);
            this.btnLinkReg.Text = "대량이체 등록";
            this.btnLinkReg.Click += new System.EventHandler(this.BtnLinkReg_Click);
            // 
            // gGrid상세내역
            // 
            this.gGrid상세내역.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gGrid상세내역.MainView = this.gridView1;
            this.gGrid상세내역.Name = "gGrid상세내역";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colS,
            this.col확인증,
            this.col상태,
            this.col처리일,
            this.col처리시간,
            this.col출금계좌,
            this.col지급기준,
            this.col입금은행,
            this.col입금계좌,
            this.col고객관리성명,
            this.col수취인성명,
            this.col이체의뢰금액,
            this.col정상입금액,
            this.col오류금액,
            this.col수수료,
            this.col출금통장표시,
            this.col입금통장표시,
            this.col입금인코드,
            this.col비고,
            this.col업체사용Key,
            this.col실명번호,
            this.col오류코드,
            this.col에러내용,
            this.col이체의뢰금액_ORG,
            this.col정상입금액_ORG,
            this.col오류금액_ORG,
            this.col수수료_ORG,
            this.col입금계좌_ORG,
            this.col목록번호,
            this.col데이터번호});
            this.gridView1.GridControl = this.gGrid상세내역;
            this.gridView1.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.GridView1_CustomDrawColumnHeader);
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.GridView1_RowCellClick);
            this.gridView1.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.GridView1_CustomRowCellEdit);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.GridView1_ShowingEditor);
            this.gridView1.ColumnFilterChanged += new System.EventHandler(this.GridView1_ColumnFilterChanged);
            this.gridView1.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.GridView1_CustomColumnSort);
            this.gridView1.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.GridView1_CustomColumnDisplayText);
            this.gridView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GridView1_MouseUp);
            // 
            // colS
            // 
            this.colS.Caption = "S";
            this.colS.ColumnEdit = this.colce선택여부;
            this.colS.FieldName = "S";
            this.colS.Name = "colS";
            this.colS.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colS.Visible = true;
            this.colS.VisibleIndex = 0;
            this.colS.Width = 30;
            // 
            // col확인증
            // 
            this.col확인증.Caption = "확인증";
            this.col확인증.FieldName = "확인증";
            this.col확인증.Name = "col확인증";
            this.col확인증.Visible = true;
            this.col확인증.VisibleIndex = 1;
            this.col확인증.Width = 55;
            // 
            // col상태
            // 
            this.col상태.Caption = "상태";
            this.col상태.FieldName = "상태구분명";
            this.col상태.Name = "col상태";
            this.col상태.Visible = true;
            this.col상태.VisibleIndex = 2;
            this.col상태.Width = 65;
            // 
            // col처리일
            // 
            this.col처리일.Caption = "처리일";
            this.col처리일.FieldName = "처리일자";
            this.col처리일.Name = "col처리일";
            this.col처리일.Visible = true;
            this.col처리일.VisibleIndex = 3;
            this.col처리일.Width = 80;
            // 
            // col처리시간
            // 
            this.col처리시간.Caption = "처리시간";
            this.col처리시간.FieldName = "처리시간";
            this.col처리시간.Name = "col처리시간";
            this.col처리시간.Visible = true;
            this.col처리시간.VisibleIndex = 4;
            this.col처리시간.Width = 65;
            // 
            // col출금계좌
            // 
            this.col출금계좌.Caption = "출금계좌";
            this.col출금계좌.FieldName = "지급계좌번호표시";
            this.col출금계좌.Name = "col출금계좌";
            this.col출금계좌.Visible = true;
            this.col출금계좌.VisibleIndex = 5;
            this.col출금계좌.Width = 110;
            // 
            // col지급기준
            // 
            this.col지급기준.Caption = "지급기준";
            this.col지급기준.FieldName = "지급구분명";
            this.col지급기준.Name = "col지급기준";
            this.col지급기준.Visible = true;
            this.col지급기준.VisibleIndex = 6;
            this.col지급기준.Width = 75;
            // 
            // col입금은행
            // 
            this.col입금은행.Caption = "입금은행";
            this.col입금은행.ColumnEdit = this.collue입금은행;
            this.col입금은행.FieldName = "입금은행";
            this.col입금은행.Name = "col입금은행";
            this.col입금은행.Visible = true;
            this.col입금은행.VisibleIndex = 7;
            this.col입금은행.Width = 85;
            // 
            // col입금계좌
            // 
            this.col입금계좌.Caption = "입금계좌";
            this.col입금계좌.FieldName = "입금계좌_VIEW";
            this.col입금계좌.Name = "col입금계좌";
            this.col입금계좌.Visible = true;
            this.col입금계좌.VisibleIndex = 8;
            this.col입금계좌.Width = 110;
            // 
            // col고객관리성명
            // 
            this.col고객관리성명.Caption = "고객관리성명";
            this.col고객관리성명.FieldName = "고객관리성명";
            this.col고객관리성명.Name = "col고객관리성명";
            this.col고객관리성명.Visible = true;
            this.col고객관리성명.VisibleIndex = 9;
            this.col고객관리성명.Width = 80;
            // 
            // col수취인성명
            // 
            this.col수취인성명.Caption = "수취인성명";
            this.col수취인성명.FieldName = "수취인성명";
            this.col수취인성명.Name = "col수취인성명";
            this.col수취인성명.Visible = true;
            this.col수취인성명.VisibleIndex = 10;
            this.col수취인성명.Width = 75;
            // 
            // col이체의뢰금액
            // 
            this.col이체의뢰금액.Caption = "이체의뢰금액";
            this.col이체의뢰금액.FieldName = "입금액_VIEW";
            this.col이체의뢰금액.Name = "col이체의뢰금액";
            this.col이체의뢰금액.Visible = true;
            this.col이체의뢰금액.VisibleIndex = 11;
            this.col이체의뢰금액.Width = 90;
            // 
            // col정상입금액
            // 
            this.col정상입금액.Caption = "정상입금액";
            this.col정상입금액.FieldName = "정상입금액_VIEW";
            this.col정상입금액.Name = "col정상입금액";
            this.col정상입금액.Visible = true;
            this.col정상입금액.VisibleIndex = 12;
            this.col정상입금액.Width = 90;
            // 
            // col오류금액
            // 
            this.col오류금액.Caption = "오류금액";
            this.col오류금액.FieldName = "오류금액_VIEW";
            this.col오류금액.Name = "col오류금액";
            this.col오류금액.Visible = true;
            this.col오류금액.VisibleIndex = 13;
            this.col오류금액.Width = 80;
            // 
            // col수수료
            // 
            this.col수수료.Caption = "수수료";
            this.col수수료.FieldName = "정상수수료금액_VIEW";
            this.col수수료.Name = "col수수료";
            this.col수수료.Visible = true;
            this.col수수료.VisibleIndex = 14;
            this.col수수료.Width = 55;
            // 
            // col출금통장표시
            // 
            this.col출금통장표시.Caption = "출금통장표시";
            this.col출금통장표시.FieldName = "출금통장표시";
            this.col출금통장표시.Name = "col출금통장표시";
            this.col출금통장표시.Visible = true;
            this.col출금통장표시.VisibleIndex = 15;
            this.col출금통장표시.Width = 80;
            // 
            // col입금통장표시
            // 
            this.col입금통장표시.Caption = "입금통장표시";
            this.col입금통장표시.FieldName = "입금통장표시";
            this.col입금통장표시.Name = "col입금통장표시";
            this.col입금통장표시.Visible = true;
            this.col입금통장표시.VisibleIndex = 16;
            this.col입금통장표시.Width = 80;
            // 
            // col입금인코드
            // 
            this.col입금인코드.Caption = "입금인코드";
            this.col입금인코드.FieldName = "입금인코드";
            this.col입금인코드.Name = "col입금인코드";
            this.col입금인코드.Visible = true;
            this.col입금인코드.VisibleIndex = 17;
            this.col입금인코드.Width = 70;
            // 
            // col비고
            // 
            this.col비고.Caption = "비고";
            this.col비고.FieldName = "비고";
            this.col비고.Name = "col비고";
            this.col비고.Visible = true;
            this.col비고.VisibleIndex = 18;
            this.col비고.Width = 60;
            // 
            // col업체사용Key
            // 
            this.col업체사용Key.Caption = "업체사용Key";
            this.col업체사용Key.FieldName = "업체사용란";
            this.col업체사용Key.Name = "col업체사용Key";
            this.col업체사용Key.Visible = true;
            this.col업체사용Key.VisibleIndex = 19;
            this.col업체사용Key.Width = 75;
            // 
            // col실명번호
            // 
            this.col실명번호.Caption = "실명번호";
            this.col실명번호.FieldName = "실명번호";
            this.col실명번호.Name = "col실명번호";
            this.col실명번호.Visible = true;
            this.col실명번호.VisibleIndex = 20;
            this.col실명번호.Width = 70;
            // 
            // col오류코드
            // 
            this.col오류코드.Caption = "오류코드";
            this.col오류코드.ColumnEdit = this.colhle오류코드;
            this.col오류코드.FieldName = "에러코드";
            this.col오류코드.Name = "col오류코드";
            this.col오류코드.Visible = true;
            this.col오류코드.VisibleIndex = 21;
            this.col오류코드.Width = 65;
            // 
            // col에러내용
            // 
            this.col에러내용.Caption = "에러내용";
            this.col에러내용.FieldName = "에러내용";
            this.col에러내용.Name = "col에러내용";
            this.col에러내용.Visible = true;
            this.col에러내용.VisibleIndex = 22;
            this.col에러내용.Width = 160;
            // 
            // col이체의뢰금액_ORG
            // 
            this.col이체의뢰금액_ORG.FieldName = "n입금액";
            this.col이체의뢰금액_ORG.Name = "col이체의뢰금액_ORG";
            // 
            // col정상입금액_ORG
            // 
            this.col정상입금액_ORG.FieldName = "n정상입금액";
            this.col정상입금액_ORG.Name = "col정상입금액_ORG";
            // 
            // col오류금액_ORG
            // 
            this.col오류금액_ORG.FieldName = "n오류금액";
            this.col오류금액_ORG.Name = "col오류금액_ORG";
            // 
            // col수수료_ORG
            // 
            this.col수수료_ORG.FieldName = "n정상수수료금액";
            this.col수수료_ORG.Name = "col수수료_ORG";
            // 
            // col입금계좌_ORG
            // 
            this.col입금계좌_ORG.FieldName = "입금계좌";
            this.col입금계좌_ORG.Name = "col입금계좌_ORG";
            // 
            // col목록번호
            // 
            this.col목록번호.FieldName = "목록번호";
            this.col목록번호.Name = "col목록번호";
            // 
            // col데이터번호
            // 
            this.col데이터번호.FieldName = "데이터순번";
            this.col데이터번호.Name = "col데이터번호";
            // 
            // colce선택여부
            // 
            this.colce선택여부.Name = "colce선택여부";
            this.colce선택여부.ValueChecked = "Y";
            this.colce선택여부.ValueUnchecked = "N";
            this.colce선택여부.CheckedChanged += new System.EventHandler(this.Colce선택여부_CheckedChanged);
            // 
            // collue입금은행
            // 
            this.collue입금은행.DisplayMember = "CODE_NAME";
            this.collue입금은행.Name = "collue입금은행";
            this.collue입금은행.ValueMember = "CODE";
            // 
            // colhle오류코드
            // 
            this.colhle오류코드.Name = "colhle오류코드";
            // 
            // colbtn확인증출력
            // 
            this.colbtn확인증출력.Name = "colbtn확인증출력";
            this.colbtn확인증출력.NullText = "출력";
            this.colbtn확인증출력.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.Colbtn확인증출력_ButtonClick);
            // 
            // CMTR0010
            // 
            this.ClientSize = new System.Drawing.Size(1200, 720);
            this.Controls.Add(this.gGrid상세내역);
            this.Controls.Add(this.pnlGridTitle);
            this.Controls.Add(this.pnlCenter);
            this.Controls.Add(this.pnl조회그룹);
            this.Controls.Add(this.amsScreenGuidePanel1);
            this.Controls.Add(this.amsScreenTopPanel1);
            this.Font = new System.Drawing.Font("NanumGothic", 9F);
            this.Name = "CMTR0010";
            this.Text = "급여이체 처리결과조회";
            this.Shown += new System.EventHandler(this.CMTR0010_Shown);
            this.amsScreenTopPanel1.ResumeLayout(false);
            this.pnl조회그룹.ResumeLayout(false);
            this.amsTableLayoutPanel1.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.fingerCMSTableLayoutPanel1.ResumeLayout(false);
            this.pnlGridTitle.ResumeLayout(false);
            this.amsGridTopPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
