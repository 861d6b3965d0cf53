/*
 * A fixed-size wait window with an animated picture, two fixed text labels and a wait cursor,
 * centred on screen and kept off the taskbar. It has no control box, and WndProc drops system
 * close commands such as Alt+F4, so the code that shows it has to close it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.COR
{
	/// <summary>
	/// ダイアログ[プリンタアクセスダイアログ]
	/// </summary>
	public class CorPrintingDialog : System.Windows.Forms.Form 
	{
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
		private System.ComponentModel.Container components = null;
        private Label label1;
        private Label label2;
        private PictureBox picAccess;

        // Function CloseForm Argument
        private const Int32 C_SYSTEMCOMMAND = 0x112;
        /// <summary>
        /// System-command value that WndProc compares the message's WParam against to recognise a
        /// close request.
        /// </summary>
        private const Int32 C_CLOSE = 0xF060;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extended-style bit into the base flags, so the styles the base class
                // already set are kept.
                cp.ExStyle |= 0x00000001;
                return cp;
            }
        }
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public CorPrintingDialog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}
        /// <summary>
        /// システムが出力するメッセージの捕獲
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == C_SYSTEMCOMMAND)
            {
                if (m.WParam.ToInt32() == C_CLOSE)
                {
                    // Swallows the close command: focus goes back to the dialog and base
                    // processing is skipped, so the window stays open. Form.Close called from code
                    // sends a different message and is not blocked here.
                    this.Focus();
                    return;
                }
            }
            // Every other message, including other system commands such as moving, gets default
            // handling.
            base.WndProc(ref m);
        }

		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on explicit disposal, not when called from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

        #region Windows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picAccess = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picAccess)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(124, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(327, 38);
            this.label1.TabIndex = 0;
            this.label1.Text = "帳票出力中です．．．";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 21.75F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(124, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(327, 38);
            this.label2.TabIndex = 1;
            this.label2.Text = "　しばらくお待ちください。";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picAccess
            // 
            this.picAccess.BackColor = System.Drawing.Color.Transparent;
            this.picAccess.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picAccess.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.picAccess.Image = global::Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TAA.Properties.Resources.プリンタアニメ;
            this.picAccess.Location = new System.Drawing.Point(10, 13);
            this.picAccess.Name = "picAccess";
            this.picAccess.Size = new System.Drawing.Size(100, 100);
            this.picAccess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAccess.TabIndex = 2;
            this.picAccess.TabStop = false;
            // 
            // CorPrintingDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(466, 126);
            this.ControlBox = false;
            this.Controls.Add(this.picAccess);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.ForeColor = System.Drawing.Color.Blue;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CorPrintingDialog";
            this.Opacity = 0.99D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.picAccess)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
