/*
 * Wait dialog that opens the Drive session on a background worker while showing a localized
 * message and a Cancel button. Becoming visible starts the worker, which calls Open on the main
 * interface and sets DialogResult to OK on success. When the worker finishes, the form closes
 * itself. Cancel records the click, asks the main object to abort and requests worker
 * cancellation. After the dialog closes, the caller reads DialogResult and IsAbort to tell
 * success, failure and cancellation apart.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Talretec.GoogleDrive
{
    [System.Runtime.InteropServices.ComVisible(false)]
    internal class WaitResponseDlg : Form
    {
        public WaitResponseDlg(ITalretecGoogleDriveMain googleDriveMain, StringManager stringManager)
        {
            InitializeComponent();

            clickAbort = false;

            this.googleDriveMain = googleDriveMain;
            this.stringManager = stringManager;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            Text = this.stringManager.GetString("IDS_ConnectionStatus");
            waitMessage.Width = ClientSize.Width;
            waitMessage.Text = this.stringManager.GetString("IDS_WaitResponse");

            // Centres the button horizontally and places it 10 pixels above the bottom of the
            // client area.
            cancelButton.Left = (ClientSize.Width - cancelButton.Width)/2;
            cancelButton.Top = ClientSize.Height - 10 - cancelButton.Height;
            cancelButton.Text = this.stringManager.GetString("IDS_Cancel");
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // Visibility can change more than once; RunConnect's null check keeps this from
            // starting a second worker.
            if (Visible)
            {
                RunConnect();
            }
        }

        public bool IsAbort()
        {
            return clickAbort;
        }

        private void RunConnect()
        {
            if (null != connectWorker)
            {
                return;
            }
            connectWorker = new BackgroundWorker();
            connectWorker.WorkerReportsProgress = true;
            connectWorker.WorkerSupportsCancellation = true;
            connectWorker.DoWork += new DoWorkEventHandler(connectWorker_DoWork);
            connectWorker.RunWorkerCompleted += connectWorker_RunWorkerCompleted;
            connectWorker.RunWorkerAsync();
        }

        void connectWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            if (null == googleDriveMain)
            {
                return;
            }
            // On failure DialogResult is left untouched; IsAbort lets the caller tell a cancel
            // from a plain failure.
            if (googleDriveMain.Open())
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void connectWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs when Open returns, whether it succeeded, failed or was aborted, so the dialog
            // never stays up after the attempt ends.
            Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            clickAbort = true;
            if (null != googleDriveMain)
            {
                googleDriveMain.Abort();
            }
            // DoWork never checks CancellationPending, so the worker ends only once Open returns
            // after the Abort above.
            connectWorker.CancelAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.waitMessage = new System.Windows.Forms.Label();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // waitMessage
            // 
            this.waitMessage.AutoSize = true;
            this.waitMessage.Location = new System.Drawing.Point(12, 9);
            this.waitMessage.Name = "waitMessage";
            this.waitMessage.Size = new System.Drawing.Size(236, 12);
            this.waitMessage.TabIndex = 0;
            this.waitMessage.Text = "Waiting for a response from Google Drive";
            this.waitMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(85, 39);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 1;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // WaitResponseDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(284, 78);
            this.ControlBox = false;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.waitMessage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitResponseDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TFO Google Drive";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label waitMessage;
        private BackgroundWorker connectWorker;
        private Button cancelButton;
        private IContainer components;
        private bool clickAbort;
        private ITalretecGoogleDriveMain googleDriveMain;
        private StringManager stringManager;
    }
}
