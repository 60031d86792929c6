namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    partial class MonSettingDlg
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>縦軸設定枠</summary>
        private System.Windows.Forms.GroupBox m_groupBox_Vertical;
        /// <summary>左縦軸ラベル</summary>
        private System.Windows.Forms.Label m_label_Left;
        /// <summary>左縦軸の最小値、最大値</summary>
        private System.Windows.Forms.TextBox m_textBox_MinLeft;
        private System.Windows.Forms.TextBox m_textBox_MaxLeft;
        /// <summary>左縦軸の区切り、単位</summary>
        private System.Windows.Forms.Label m_label_RangeLeft;
        private System.Windows.Forms.Label m_label_UnitLeft;
        /// <summary>左縦軸の小数点表示</summary>
        private System.Windows.Forms.CheckBox m_checkBox_DecimalLeft;
        /// <summary>右縦軸ラベル</summary>
        private System.Windows.Forms.Label m_label_Right;
        /// <summary>右縦軸の最小値、最大値</summary>
        private System.Windows.Forms.TextBox m_textBox_MinRight;
        private System.Windows.Forms.TextBox m_textBox_MaxRight;
        /// <summary>右縦軸の区切り、単位</summary>
        private System.Windows.Forms.Label m_label_RangeRight;
        private System.Windows.Forms.Label m_label_UnitRight;
        /// <summary>右縦軸の小数点表示</summary>
        private System.Windows.Forms.CheckBox m_checkBox_DecimalRight;
        /// <summary>横軸設定枠</summary>
        private System.Windows.Forms.GroupBox m_groupBox_Cross;
        /// <summary>目盛り間隔</summary>
        private System.Windows.Forms.Label m_label_ScaleInterval;
        private System.Windows.Forms.TextBox m_textBox_XAxisInterval;
        private System.Windows.Forms.Label m_label_ScaleSecond;
        /// <summary>記録設定枠</summary>
        private System.Windows.Forms.GroupBox m_groupBox_Logging;
        /// <summary>記録時間間隔</summary>
        private System.Windows.Forms.Label m_label_LoggingInterval;
        private System.Windows.Forms.TextBox m_textBox_ProtInterval;
        private System.Windows.Forms.Label m_label_LoggingSecond;
        /// <summary>OK、キャンセルボタン</summary>
        private System.Windows.Forms.Button m_button_OK;
        private System.Windows.Forms.Button m_button_Cancel;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.m_groupBox_Vertical = new System.Windows.Forms.GroupBox();
            this.m_label_Left = new System.Windows.Forms.Label();
            this.m_textBox_MinLeft = new System.Windows.Forms.TextBox();
            this.m_label_RangeLeft = new System.Windows.Forms.Label();
            this.m_textBox_MaxLeft = new System.Windows.Forms.TextBox();
            this.m_label_UnitLeft = new System.Windows.Forms.Label();
            this.m_checkBox_DecimalLeft = new System.Windows.Forms.CheckBox();
            this.m_label_Right = new System.Windows.Forms.Label();
            this.m_textBox_MinRight = new System.Windows.Forms.TextBox();
            this.m_label_RangeRight = new System.Windows.Forms.Label();
            this.m_textBox_MaxRight = new System.Windows.Forms.TextBox();
            this.m_label_UnitRight = new System.Windows.Forms.Label();
            this.m_checkBox_DecimalRight = new System.Windows.Forms.CheckBox();
            this.m_groupBox_Cross = new System.Windows.Forms.GroupBox();
            this.m_label_ScaleInterval = new System.Windows.Forms.Label();
            this.m_textBox_XAxisInterval = new System.Windows.Forms.TextBox();
            this.m_label_ScaleSecond = new System.Windows.Forms.Label();
            this.m_groupBox_Logging = new System.Windows.Forms.GroupBox();
            this.m_label_LoggingInterval = new System.Windows.Forms.Label();
            this.m_textBox_ProtInterval = new System.Windows.Forms.TextBox();
            this.m_label_LoggingSecond = new System.Windows.Forms.Label();
            this.m_button_OK = new System.Windows.Forms.Button();
            this.m_button_Cancel = new System.Windows.Forms.Button();
            this.m_groupBox_Vertical.SuspendLayout();
            this.m_groupBox_Cross.SuspendLayout();
            this.m_groupBox_Logging.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_groupBox_Vertical
            // 
            this.m_groupBox_Vertical.Controls.Add(this.m_label_Left);
            this.m_groupBox_Vertical.Controls.Add(this.m_textBox_MinLeft);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_RangeLeft);
            this.m_groupBox_Vertical.Controls.Add(this.m_textBox_MaxLeft);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_UnitLeft);
            this.m_groupBox_Vertical.Controls.Add(this.m_checkBox_DecimalLeft);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_Right);
            this.m_groupBox_Vertical.Controls.Add(this.m_textBox_MinRight);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_RangeRight);
            this.m_groupBox_Vertical.Controls.Add(this.m_textBox_MaxRight);
            this.m_groupBox_Vertical.Controls.Add(this.m_label_UnitRight);
            this.m_groupBox_Vertical.Controls.Add(this.m_checkBox_DecimalRight);
            this.m_groupBox_Vertical.Location = new System.Drawing.Point(12, 12);
            this.m_groupBox_Vertical.Name = "m_groupBox_Vertical";
            this.m_groupBox_Vertical.Size = new System.Drawing.Size(360, 84);
            this.m_groupBox_Vertical.TabIndex = 0;
            this.m_groupBox_Vertical.TabStop = false;
            // 
            // m_label_Left
            // 
            this.m_label_Left.Location = new System.Drawing.Point(10, 24);
            this.m_label_Left.Name = "m_label_Left";
            this.m_label_Left.Size = new System.Drawing.Size(30, 20);
            this.m_label_Left.Text = "Y";
            // 
            // m_textBox_MinLeft
            // 
            this.m_textBox_MinLeft.Location = new System.Drawing.Point(44, 21);
            this.m_textBox_MinLeft.Name = "m_textBox_MinLeft";
            this.m_textBox_MinLeft.Size = new System.Drawing.Size(80, 20);
            this.m_textBox_MinLeft.TabIndex = 0;
            // 
            // m_label_RangeLeft
            // 
            this.m_label_RangeLeft.Location = new System.Drawing.Point(128, 24);
            this.m_label_RangeLeft.Name = "m_label_RangeLeft";
            this.m_label_RangeLeft.Size = new System.Drawing.Size(20, 20);
            this.m_label_RangeLeft.Text = "～";
            // 
            // m_textBox_MaxLeft
            // 
            this.m_textBox_MaxLeft.Location = new System.Drawing.Point(150, 21);
            this.m_textBox_MaxLeft.Name = "m_textBox_MaxLeft";
            this.m_textBox_MaxLeft.Size = new System.Drawing.Size(80, 20);
            this.m_textBox_MaxLeft.TabIndex = 1;
            // 
            // m_label_UnitLeft
            // 
            this.m_label_UnitLeft.Location = new System.Drawing.Point(234, 24);
            this.m_label_UnitLeft.Name = "m_label_UnitLeft";
            this.m_label_UnitLeft.Size = new System.Drawing.Size(40, 20);
            // 
            // m_checkBox_DecimalLeft
            // 
            this.m_checkBox_DecimalLeft.Location = new System.Drawing.Point(280, 21);
            this.m_checkBox_DecimalLeft.Name = "m_checkBox_DecimalLeft";
            this.m_checkBox_DecimalLeft.Size = new System.Drawing.Size(70, 22);
            this.m_checkBox_DecimalLeft.TabIndex = 2;
            this.m_checkBox_DecimalLeft.Text = "0.0";
            // 
            // m_label_Right
            // 
            this.m_label_Right.Location = new System.Drawing.Point(10, 54);
            this.m_label_Right.Name = "m_label_Right";
            this.m_label_Right.Size = new System.Drawing.Size(30, 20);
            this.m_label_Right.Text = "Y2";
            // 
            // m_textBox_MinRight
            // 
            this.m_textBox_MinRight.Location = new System.Drawing.Point(44, 51);
            this.m_textBox_MinRight.Name = "m_textBox_MinRight";
            this.m_textBox_MinRight.Size = new System.Drawing.Size(80, 20);
            this.m_textBox_MinRight.TabIndex = 3;
            // 
            // m_label_RangeRight
            // 
            this.m_label_RangeRight.Location = new System.Drawing.Point(128, 54);
            this.m_label_RangeRight.Name = "m_label_RangeRight";
            this.m_label_RangeRight.Size = new System.Drawing.Size(20, 20);
            this.m_label_RangeRight.Text = "～";
            // 
            // m_textBox_MaxRight
            // 
            this.m_textBox_MaxRight.Location = new System.Drawing.Point(150, 51);
            this.m_textBox_MaxRight.Name = "m_textBox_MaxRight";
            this.m_textBox_MaxRight.Size = new System.Drawing.Size(80, 20);
            this.m_textBox_MaxRight.TabIndex = 4;
            // 
            // m_label_UnitRight
            // 
            this.m_label_UnitRight.Location = new System.Drawing.Point(234, 54);
            this.m_label_UnitRight.Name = "m_label_UnitRight";
            this.m_label_UnitRight.Size = new System.Drawing.Size(40, 20);
            // 
            // m_checkBox_DecimalRight
            // 
            this.m_checkBox_DecimalRight.Location = new System.Drawing.Point(280, 51);
            this.m_checkBox_DecimalRight.Name = "m_checkBox_DecimalRight";
            this.m_checkBox_DecimalRight.Size = new System.Drawing.Size(70, 22);
            this.m_checkBox_DecimalRight.TabIndex = 5;
            this.m_checkBox_DecimalRight.Text = "0.0";
            // 
            // m_groupBox_Cross
            // 
            this.m_groupBox_Cross.Controls.Add(this.m_label_ScaleInterval);
            this.m_groupBox_Cross.Controls.Add(this.m_textBox_XAxisInterval);
            this.m_groupBox_Cross.Controls.Add(this.m_label_ScaleSecond);
            this.m_groupBox_Cross.Location = new System.Drawing.Point(12, 102);
            this.m_groupBox_Cross.Name = "m_groupBox_Cross";
            this.m_groupBox_Cross.Size = new System.Drawing.Size(360, 54);
            this.m_groupBox_Cross.TabIndex = 1;
            this.m_groupBox_Cross.TabStop = false;
            // 
            // m_label_ScaleInterval
            // 
            this.m_label_ScaleInterval.Location = new System.Drawing.Point(10, 24);
            this.m_label_ScaleInterval.Name = "m_label_ScaleInterval";
            this.m_label_ScaleInterval.Size = new System.Drawing.Size(150, 20);
            // 
            // m_textBox_XAxisInterval
            // 
            this.m_textBox_XAxisInterval.Location = new System.Drawing.Point(164, 21);
            this.m_textBox_XAxisInterval.Name = "m_textBox_XAxisInterval";
            this.m_textBox_XAxisInterval.Size = new System.Drawing.Size(80, 20);
            this.m_textBox_XAxisInterval.TabIndex = 0;
            // 
            // m_label_ScaleSecond
            // 
            this.m_label_ScaleSecond.Location = new System.Drawing.Point(250, 24);
            this.m_label_ScaleSecond.Name = "m_label_ScaleSecond";
            this.m_label_ScaleSecond.Size = new System.Drawing.Size(40, 20);
            // 
            // m_groupBox_Logging
            // 
            this.m_groupBox_Logging.Controls.Add(this.m_label_LoggingInterval);
            this.m_groupBox_Logging.Controls.Add(this.m_textBox_ProtInterval);
            this.m_groupBox_Logging.Controls.Add(this.m_label_LoggingSecond);
            this.m_groupBox_Logging.Location = new System.Drawing.Point(12, 162);
            this.m_groupBox_Logging.Name = "m_groupBox_Logging";
            this.m_groupBox_Logging.Size = new System.Drawing.Size(360, 54);
            this.m_groupBox_Logging.TabIndex = 2;
            this.m_groupBox_Logging.TabStop = false;
            // 
            // m_label_LoggingInterval
            // 
            this.m_label_LoggingInterval.Location = new System.Drawing.Point(10, 24);
            this.m_label_LoggingInterval.Name = "m_label_LoggingInterval";
            this.m_label_LoggingInterval.Size = new System.Drawing.Size(150, 20);
            // 
            // m_textBox_ProtInterval
            // 
            this.m_textBox_ProtInterval.Location = new System.Drawing.Point(164, 21);
            this.m_textBox_ProtInterval.Name = "m_textBox_ProtInterval";
            this.m_textBox_ProtInterval.Size = new System.Drawing.Size(80, 20);
            this.m_textBox_ProtInterval.TabIndex = 0;
            // 
            // m_label_LoggingSecond
            // 
            this.m_label_LoggingSecond.Location = new System.Drawing.Point(250, 24);
            this.m_label_LoggingSecond.Name = "m_label_LoggingSecond";
            this.m_label_LoggingSecond.Size = new System.Drawing.Size(40, 20);
            // 
            // m_button_OK
            // 
            this.m_button_OK.Location = new System.Drawing.Point(210, 226);
            this.m_button_OK.Name = "m_button_OK";
            this.m_button_OK.Size = new System.Drawing.Size(78, 26);
            this.m_button_OK.TabIndex = 3;
            this.m_button_OK.Click += new System.EventHandler(this.m_button_OK_Click);
            // 
            // m_button_Cancel
            // 
            this.m_button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_button_Cancel.Location = new System.Drawing.Point(294, 226);
            this.m_button_Cancel.Name = "m_button_Cancel";
            this.m_button_Cancel.Size = new System.Drawing.Size(78, 26);
            this.m_button_Cancel.TabIndex = 4;
            // 
            // MonSettingDlg
            // 
            this.AcceptButton = this.m_button_OK;
            this.CancelButton = this.m_button_Cancel;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.m_groupBox_Vertical);
            this.Controls.Add(this.m_groupBox_Cross);
            this.Controls.Add(this.m_groupBox_Logging);
            this.Controls.Add(this.m_button_OK);
            this.Controls.Add(this.m_button_Cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MonSettingDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.m_groupBox_Vertical.ResumeLayout(false);
            this.m_groupBox_Vertical.PerformLayout();
            this.m_groupBox_Cross.ResumeLayout(false);
            this.m_groupBox_Cross.PerformLayout();
            this.m_groupBox_Logging.ResumeLayout(false);
            this.m_groupBox_Logging.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
