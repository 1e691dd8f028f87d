// Replacement of the maker's framework AMS.Common.Code: the code tables asked of the server, and the constants CMTR0010 names.
using System.Collections.Generic;
using System.Data;
using AMS.Common.Interface;
using FAF.Common.Data;

namespace AMS.Common.Code
{
    public static class CodeHelper
    {
        private static readonly Dictionary<string, DataTable> _codes = new Dictionary<string, DataTable>();

        /// <summary>Asks the server for the code table (CODE, CODE_NAME, PRINT_NAME) and keeps it; null when the server refuses.</summary>
        public static DataTable GetCodeSHB(IBLS bls, string codeName)
        {
            GeneralDictionary dict = new GeneralDictionary();
            dict["code_name"] = codeName;
            DataSet ds;
            if (bls.I_DBS.ExecuteAUX("공통코드조회", dict, out ds) < 0) return null;
            _codes[codeName] = ds.Tables[0];
            return ds.Tables[0];
        }

        /// <summary>The bank's name from the kept cms_bank_code table, empty when unknown; its printed name through printName.</summary>
        public static string GetBankCode(string bankCode, out string printName)
        {
            printName = string.Empty;
            DataTable table;
            if (!_codes.TryGetValue("cms_bank_code", out table)) return string.Empty;
            foreach (DataRow row in table.Rows)
            {
                if (row["CODE"].ToString() != bankCode) continue;
                printName = row["PRINT_NAME"].ToString();
                return row["CODE_NAME"].ToString();
            }
            return string.Empty;
        }
    }

    public static class AMSCode
    {
        public static class 화면
        {
            public static class 코드
            {
                public const string 급여대량이체 = "CMTR0007";
            }
        }

        public static class ERP
        {
            public static class 서비스
            {
                public static class 예외아이디
                {
                    public const string 은행_대량이체공통정보구분 = "EX_BULK_HEADER";
                    public const string 은행_대량이체구분 = "EX_BULK";
                }
            }

            public static class 전송유형
            {
                public const string 송신 = "S";
            }
        }
    }
}
