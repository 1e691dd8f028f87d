// Replacement of the maker's framework AMS.Common.Interface and AMS.Common.Menu: the application, the services' interfaces,
// the menu manager that opens screens, the screen manager (I_SCM), and one plain stand-in for the ERP client's other screens.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AMS.Common.Menu;
using AMS.Common.Screen;
using AMS.Common.Session;
using FAF.Common.Data;
using FAF.Screen.Base;
using FAF.Screen.Base.Interface;

namespace AMS.Common.Interface
{
    public interface IApplication
    {
        AMSMenuManager MenuManager { get; }
    }

    /// <summary>The business logic service: the bank's server's services, the ERP database, the session and the open screens.</summary>
    public interface IBLS
    {
        int Execute(string serviceName, GeneralDictionary input, out GeneralDictionary output);
        string LastErrorMessage { get; }
        IDBS I_DBS { get; }
        ISessionManager I_SSM { get; }
        AMSScreenManager I_SCM { get; }
    }

    /// <summary>The database service: named queries (AUX) against the ERP database.</summary>
    public interface IDBS
    {
        int ExecuteAUX(string queryName, GeneralDictionary input, out DataSet output);
        int ExecuteAUX(string queryName, GeneralDictionary input, out DataSet output, bool inTransaction);
        string LastErrorMessage { get; }
    }
}

namespace AMS.Common.Menu
{
    /// <summary>The screens that are open, by their code.</summary>
    public class AMSScreenManager
    {
        private readonly List<IScreenBase> _opened = new List<IScreenBase>();

        internal void Add(AMSFScreen screen)
        {
            _opened.Add(screen);
            screen.FormClosed += (s, e) => _opened.Remove(screen);
        }

        public bool IsOpened(string screenCode, out IScreenBase screen)
        {
            screen = _opened.LastOrDefault(o => o.TargetScreenCode == screenCode);
            return screen != null;
        }
    }

    public class AMSMenuManager
    {
        private readonly Interface.IApplication _application;
        private readonly Interface.IBLS _bls;

        public AMSMenuManager(Interface.IApplication application, Interface.IBLS bls)
        {
            _application = application;
            _bls = bls;
        }

        /// <summary>Opens the screen of that code (the stand-in when no loaded assembly has it); null when BeforeProcess refuses.</summary>
        public IScreenBase RunScreen(IScreenBase owner, string screenCode, ScreenOption option, out ScreenResult result)
        {
            result = new ScreenResult();
            Type type = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(Types)
                .FirstOrDefault(t => t.Name == screenCode && typeof(AMSFScreen).IsAssignableFrom(t));
            AMSFScreen screen = type != null ? (AMSFScreen)Activator.CreateInstance(type) : new ClientScreenStandIn();

            screen.Option = option ?? new ScreenOption();
            screen.Option.Data["IApplication"] = _application;
            screen.I_BLS = _bls;
            screen.TargetScreenCode = screenCode;
            if (!screen.BeforeProcess())
            {
                screen.Dispose();
                return null;
            }
            _bls.I_SCM.Add(screen);
            screen.Show();
            return screen;
        }

        /// <summary>As above; with closeOpened, an open screen of that code is closed first.</summary>
        public IScreenBase RunScreen(IScreenBase owner, bool closeOpened, string screenCode, ScreenOption option, out ScreenResult result)
        {
            IScreenBase opened;
            if (closeOpened && _bls.I_SCM.IsOpened(screenCode, out opened)) opened.Close();
            return RunScreen(owner, screenCode, option, out result);
        }

        private static IEnumerable<Type> Types(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null); }
        }
    }

    /// <summary>Stand-in for the ERP client's other screens: titled with its code, it lists each option value and shows each DataTable in a grid.</summary>
    public class ClientScreenStandIn : AMSFScreen
    {
        public override bool BeforeProcess()
        {
            Text = TargetScreenCode;
            Size = new System.Drawing.Size(800, 500);
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, AutoScroll = true, WrapContents = false };
            foreach (KeyValuePair<string, object> item in Option.Data.Where(d => !(d.Value is Interface.IApplication)))
            {
                panel.Controls.Add(new Label { AutoSize = true, Text = item.Key + " : " + (item.Value is DataTable ? "" : Convert.ToString(item.Value)) });
                if (item.Value is DataTable)
                    panel.Controls.Add(new DataGridView { DataSource = item.Value, Width = 760, Height = 200, ReadOnly = true });
            }
            Controls.Add(panel);
            return true;
        }
    }
}
