// Stand-in for the engineering tool's part that opens the TempTurning plug-in: it creates the dialog,
// initializes it (unit selection, profile, unit reads) and shows it, as the tool does; not the real host.
using System;
using System.Windows.Forms;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning.Host
{
    /// <summary>
    /// ホスト（エンジニアリングツール）の起動部分
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// ダイアログを生成、初期化して表示する
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            using (TempTurningDlg dlg = new TempTurningDlg())
            {
                if (dlg.Initialize())
                {
                    dlg.ShowDialog();
                }
            }
        }
    }
}
