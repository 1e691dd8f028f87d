// The host's part (the ERP client shell): loads the stand-in server's data, signs a user in, makes the application
// and its menu manager, opens CMTR0010 by its code and runs the message loop until the screen closes.
using System;
using System.Reflection;
using System.Windows.Forms;
using AMS.Common.Interface;
using AMS.Common.Menu;
using FAF.Screen.Base;
using StandIn.Server;

namespace Example
{
    public class HostApplication : IApplication
    {
        public AMSMenuManager MenuManager { get; set; }
    }

    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            StandInServer server;
            Form screen = Open(args.Length > 0 ? args[0] : null, out server) as Form;
            if (screen != null) Application.Run(screen);
        }

        /// <summary>Signs in uid (null: the data's first user) and opens CMTR0010; null when the screen does not open.</summary>
        public static FAF.Screen.Base.Interface.IScreenBase Open(string uid, out StandInServer server)
        {
            Assembly.Load("AmaranthERP");
            server = new StandInServer();
            server.SignIn(uid ?? server.FirstUserId);
            HostApplication application = new HostApplication();
            application.MenuManager = new AMSMenuManager(application, server);
            ScreenResult result;
            return application.MenuManager.RunScreen(null, "CMTR0010", new ScreenOption(), out result);
        }
    }
}
