using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning.Tests
{
    /// <summary>
    /// Runs the host's start in an application domain of its own, over another simulated unit file
    /// (the simulated unit is read once a domain).
    /// </summary>
    public class OtherUnit : MarshalByRefObject
    {
        /// <summary>
        /// Starts the dialog on the unit of the file; gives Initialize's result and returns the first
        /// monitor grid value (null when there is none).
        /// </summary>
        public static string Start(string unitFile, out bool initialized)
        {
            string previousUnitFile = Environment.GetEnvironmentVariable("TEMPTURNING_SIMULATED_UNIT");
            Environment.SetEnvironmentVariable("TEMPTURNING_SIMULATED_UNIT", Path.Combine(Ui.DataDir, unitFile));
            AppDomain domain = AppDomain.CreateDomain(unitFile, null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                return ((OtherUnit)domain.CreateInstanceAndUnwrap(typeof(OtherUnit).Assembly.FullName, typeof(OtherUnit).FullName)).Start(out initialized);
            }
            finally
            {
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable("TEMPTURNING_SIMULATED_UNIT", previousUnitFile);
            }
        }

        /// <summary>The host's start in this domain.</summary>
        private string Start(out bool initialized)
        {
            using (TempTurningDlg dlg = new TempTurningDlg())
            {
                initialized = dlg.Initialize();
                if (!initialized)
                {
                    return null;
                }
                dlg.Show();
                for (int wait = 0; wait < 500 && null == dlg.m_c1FlexGrid_MonStatus[2, 2]; wait++)
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                return (string)dlg.m_c1FlexGrid_MonStatus[2, 2];
            }
        }
    }
}
