// Stand-in for the SensorCompTypeR sensor compensation dialog: a small working replacement that TempTurning loads by file name; not the real library.
using System.Drawing;
using System.Windows.Forms;
using Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.UnitToolCommonOperationController;

namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.SensorCompTypeR
{
    /// <summary>
    /// Sensor compensation dialog: a label naming the unit and OK/Cancel buttons.
    /// </summary>
    public class SensorCompDlg : Form
    {
        #region メンバ変数
        /// <summary>The host's PLC connection.</summary>
        private IUnitToolCommonOperationController m_controller;

        /// <summary>Unit label.</summary>
        private readonly Label m_label = new Label { Location = new Point(12, 12), Size = new Size(260, 40) };
        #endregion

        #region 初期化
        /// <summary>Builds the dialog.</summary>
        public SensorCompDlg()
        {
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 60) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 60) };
            Text = "Sensor compensation";
            ClientSize = new Size(284, 95);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { m_label, ok, cancel });
        }

        /// <summary>Keeps the controller and shows its unit; always true.</summary>
        public bool Initialize(IUnitToolCommonOperationController controller)
        {
            m_controller = controller;
            m_label.Text = string.Format("{0:X4}:{1}", m_controller.GetStartIO(), m_controller.GetUnitName());
            return true;
        }
        #endregion
    }
}
