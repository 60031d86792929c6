namespace Mileria.GXW3.Dialog.UnitTool.UnitToolOperation.Managed.UnitToolGroup.TempTurning
{
    partial class ErrDetailDlg
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>エラー枠</summary>
        private System.Windows.Forms.GroupBox m_groupBox_Error;
        /// <summary>エラーコード見出し</summary>
        private System.Windows.Forms.Label m_label_ErrorCodeTitle;
        /// <summary>エラーコード</summary>
        private System.Windows.Forms.Label m_label_ErrorCode;
        /// <summary>エラー内容見出し</summary>
        private System.Windows.Forms.Label m_label_ErrorCauseTitle;
        /// <summary>エラー内容</summary>
        private System.Windows.Forms.TextBox m_textBox_ErrorCause;
        /// <summary>エラー説明見出し</summary>
        private System.Windows.Forms.Label m_label_ErrorSolutionTitle;
        /// <summary>エラー説明</summary>
        private System.Windows.Forms.TextBox m_textBox_ErrorSolution;
        /// <summary>アラーム枠</summary>
        private System.Windows.Forms.GroupBox m_groupBox_Alarm;
        /// <summary>アラームコード見出し</summary>
        private System.Windows.Forms.Label m_label_AlarmCodeTitle;
        /// <summary>アラームコード</summary>
        private System.Windows.Forms.Label m_label_AlarmCode;
        /// <summary>アラーム内容見出し</summary>
        private System.Windows.Forms.Label m_label_AlarmCauseTitle;
        /// <summary>アラーム内容</summary>
        private System.Windows.Forms.TextBox m_textBox_AlarmCause;
        /// <summary>アラーム説明見出し</summary>
        private System.Windows.Forms.Label m_label_AlarmSolutionTitle;
        /// <summary>アラーム説明</summary>
        private System.Windows.Forms.TextBox m_textBox_AlarmSolution;
        /// <summary>閉じるボタン</summary>
        private System.Windows.Forms.Button m_button_Close;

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
            this.m_groupBox_Error = new System.Windows.Forms.GroupBox();
            this.m_label_ErrorCodeTitle = new System.Windows.Forms.Label();
            this.m_label_ErrorCode = new System.Windows.Forms.Label();
            this.m_label_ErrorCauseTitle = new System.Windows.Forms.Label();
            this.m_textBox_ErrorCause = new System.Windows.Forms.TextBox();
            this.m_label_ErrorSolutionTitle = new System.Windows.Forms.Label();
            this.m_textBox_ErrorSolution = new System.Windows.Forms.TextBox();
            this.m_groupBox_Alarm = new System.Windows.Forms.GroupBox();
            this.m_label_AlarmCodeTitle = new System.Windows.Forms.Label();
            this.m_label_AlarmCode = new System.Windows.Forms.Label();
            this.m_label_AlarmCauseTitle = new System.Windows.Forms.Label();
            this.m_textBox_AlarmCause = new System.Windows.Forms.TextBox();
            this.m_label_AlarmSolutionTitle = new System.Windows.Forms.Label();
            this.m_textBox_AlarmSolution = new System.Windows.Forms.TextBox();
            this.m_button_Close = new System.Windows.Forms.Button();
            this.m_groupBox_Error.SuspendLayout();
            this.m_groupBox_Alarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_groupBox_Error
            // 
            this.m_groupBox_Error.Controls.Add(this.m_label_ErrorCodeTitle);
            this.m_groupBox_Error.Controls.Add(this.m_label_ErrorCode);
            this.m_groupBox_Error.Controls.Add(this.m_label_ErrorCauseTitle);
            this.m_groupBox_Error.Controls.Add(this.m_textBox_ErrorCause);
            this.m_groupBox_Error.Controls.Add(this.m_label_ErrorSolutionTitle);
            this.m_groupBox_Error.Controls.Add(this.m_textBox_ErrorSolution);
            this.m_groupBox_Error.Location = new System.Drawing.Point(12, 12);
            this.m_groupBox_Error.Name = "m_groupBox_Error";
            this.m_groupBox_Error.Size = new System.Drawing.Size(400, 150);
            this.m_groupBox_Error.TabStop = false;
            // 
            // m_label_ErrorCodeTitle
            // 
            this.m_label_ErrorCodeTitle.Location = new System.Drawing.Point(10, 22);
            this.m_label_ErrorCodeTitle.Name = "m_label_ErrorCodeTitle";
            this.m_label_ErrorCodeTitle.Size = new System.Drawing.Size(90, 20);
            // 
            // m_label_ErrorCode
            // 
            this.m_label_ErrorCode.Location = new System.Drawing.Point(104, 22);
            this.m_label_ErrorCode.Name = "m_label_ErrorCode";
            this.m_label_ErrorCode.Size = new System.Drawing.Size(120, 20);
            // 
            // m_label_ErrorCauseTitle
            // 
            this.m_label_ErrorCauseTitle.Location = new System.Drawing.Point(10, 48);
            this.m_label_ErrorCauseTitle.Name = "m_label_ErrorCauseTitle";
            this.m_label_ErrorCauseTitle.Size = new System.Drawing.Size(90, 20);
            // 
            // m_textBox_ErrorCause
            // 
            this.m_textBox_ErrorCause.Location = new System.Drawing.Point(104, 45);
            this.m_textBox_ErrorCause.Name = "m_textBox_ErrorCause";
            this.m_textBox_ErrorCause.Size = new System.Drawing.Size(286, 44);
            this.m_textBox_ErrorCause.Multiline = true;
            this.m_textBox_ErrorCause.ReadOnly = true;
            // 
            // m_label_ErrorSolutionTitle
            // 
            this.m_label_ErrorSolutionTitle.Location = new System.Drawing.Point(10, 98);
            this.m_label_ErrorSolutionTitle.Name = "m_label_ErrorSolutionTitle";
            this.m_label_ErrorSolutionTitle.Size = new System.Drawing.Size(90, 20);
            // 
            // m_textBox_ErrorSolution
            // 
            this.m_textBox_ErrorSolution.Location = new System.Drawing.Point(104, 95);
            this.m_textBox_ErrorSolution.Name = "m_textBox_ErrorSolution";
            this.m_textBox_ErrorSolution.Size = new System.Drawing.Size(286, 44);
            this.m_textBox_ErrorSolution.Multiline = true;
            this.m_textBox_ErrorSolution.ReadOnly = true;
            // 
            // m_groupBox_Alarm
            // 
            this.m_groupBox_Alarm.Controls.Add(this.m_label_AlarmCodeTitle);
            this.m_groupBox_Alarm.Controls.Add(this.m_label_AlarmCode);
            this.m_groupBox_Alarm.Controls.Add(this.m_label_AlarmCauseTitle);
            this.m_groupBox_Alarm.Controls.Add(this.m_textBox_AlarmCause);
            this.m_groupBox_Alarm.Controls.Add(this.m_label_AlarmSolutionTitle);
            this.m_groupBox_Alarm.Controls.Add(this.m_textBox_AlarmSolution);
            this.m_groupBox_Alarm.Location = new System.Drawing.Point(12, 170);
            this.m_groupBox_Alarm.Name = "m_groupBox_Alarm";
            this.m_groupBox_Alarm.Size = new System.Drawing.Size(400, 150);
            this.m_groupBox_Alarm.TabStop = false;
            // 
            // m_label_AlarmCodeTitle
            // 
            this.m_label_AlarmCodeTitle.Location = new System.Drawing.Point(10, 22);
            this.m_label_AlarmCodeTitle.Name = "m_label_AlarmCodeTitle";
            this.m_label_AlarmCodeTitle.Size = new System.Drawing.Size(90, 20);
            // 
            // m_label_AlarmCode
            // 
            this.m_label_AlarmCode.Location = new System.Drawing.Point(104, 22);
            this.m_label_AlarmCode.Name = "m_label_AlarmCode";
            this.m_label_AlarmCode.Size = new System.Drawing.Size(120, 20);
            // 
            // m_label_AlarmCauseTitle
            // 
            this.m_label_AlarmCauseTitle.Location = new System.Drawing.Point(10, 48);
            this.m_label_AlarmCauseTitle.Name = "m_label_AlarmCauseTitle";
            this.m_label_AlarmCauseTitle.Size = new System.Drawing.Size(90, 20);
            // 
            // m_textBox_AlarmCause
            // 
            this.m_textBox_AlarmCause.Location = new System.Drawing.Point(104, 45);
            this.m_textBox_AlarmCause.Name = "m_textBox_AlarmCause";
            this.m_textBox_AlarmCause.Size = new System.Drawing.Size(286, 44);
            this.m_textBox_AlarmCause.Multiline = true;
            this.m_textBox_AlarmCause.ReadOnly = true;
            // 
            // m_label_AlarmSolutionTitle
            // 
            this.m_label_AlarmSolutionTitle.Location = new System.Drawing.Point(10, 98);
            this.m_label_AlarmSolutionTitle.Name = "m_label_AlarmSolutionTitle";
            this.m_label_AlarmSolutionTitle.Size = new System.Drawing.Size(90, 20);
            // 
            // m_textBox_AlarmSolution
            // 
            this.m_textBox_AlarmSolution.Location = new System.Drawing.Point(104, 95);
            this.m_textBox_AlarmSolution.Name = "m_textBox_AlarmSolution";
            this.m_textBox_AlarmSolution.Size = new System.Drawing.Size(286, 44);
            this.m_textBox_AlarmSolution.Multiline = true;
            this.m_textBox_AlarmSolution.ReadOnly = true;
            // 
            // m_button_Close
            // 
            this.m_button_Close.Location = new System.Drawing.Point(334, 330);
            this.m_button_Close.Name = "m_button_Close";
            this.m_button_Close.Size = new System.Drawing.Size(78, 26);
            this.m_button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.m_button_Close.TabIndex = 0;
            // 
            // ErrDetailDlg
            // 
            this.AcceptButton = this.m_button_Close;
            this.CancelButton = this.m_button_Close;
            this.ClientSize = new System.Drawing.Size(424, 366);
            this.Controls.Add(this.m_groupBox_Error);
            this.Controls.Add(this.m_groupBox_Alarm);
            this.Controls.Add(this.m_button_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrDetailDlg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.m_groupBox_Error.ResumeLayout(false);
            this.m_groupBox_Error.PerformLayout();
            this.m_groupBox_Alarm.ResumeLayout(false);
            this.m_groupBox_Alarm.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
