// Replacement of the maker's framework AMS.Common.Session: the signed-in user, the company's settings and the session manager's interface.
using System.Collections.Generic;

namespace AMS.Common.Session
{
    /// <summary>The session manager (I_SSM): who is signed in.</summary>
    public interface ISessionManager
    {
        SessionUser ActiveUser { get; }
    }

    public static class SessionHelper
    {
        /// <summary>The signed-in user, or null when nobody is signed in.</summary>
        public static SessionUser ActiveUserSession(ISessionManager sessionManager)
        {
            return sessionManager?.ActiveUser;
        }
    }

    public class SessionUser
    {
        public string CID { get; set; }
        public string UID { get; set; }
        public string 사업장명 { get; set; }
        public SHB.SessionSHB SHB { get; set; } = new SHB.SessionSHB();
        public IBFCoConfigure IBFCoConfigure { get; set; }
    }

    /// <summary>The company's settings for bulk transfers (Y/N).</summary>
    public class IBFCoConfigure
    {
        public string 대량이체처리결과_오류메시지_ERP전송여부 { get; set; }
        public string 대량이체처리결과조회_모든사용자 { get; set; }
        public string 대량이체급여_승인자개별금액표시여부 { get; set; }
        public string 대량이체급여_승인자별계좌번호표시여부 { get; set; }
        public string 대량이체일반_승인자개별금액표시여부 { get; set; }
    }
}

namespace AMS.Common.Session.SHB
{
    public class SessionSHB
    {
        public List<string> Services { get; set; } = new List<string>();
        public IBFSession IBFSession { get; set; } = new IBFSession();

        /// <summary>Whether the user's contract has the custom service of that id.</summary>
        public bool IsCustServiceAvailableAux(string serviceId)
        {
            return Services.Contains(serviceId);
        }
    }

    public class IBFSession
    {
        public string CO_NM { get; set; }
    }
}
