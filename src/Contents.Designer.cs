using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace Rimamo
{
    partial class Contents
    {
        /// <summary> 
        /// 必要なデザイナ変数です。 
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナによって生成されたコード

        /// <summary> 
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディタで変更しないでください。 
        /// </summary>
        private void InitializeComponent()
        {
            this.chkStat = new System.Windows.Forms.CheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chkStat
            // 
            this.chkStat.Location = new System.Drawing.Point(6, 12);
            this.chkStat.Name = "chkStat";
            this.chkStat.Size = new System.Drawing.Size(18, 18);
            this.chkStat.TabIndex = 0;
            this.chkStat.Click += new System.EventHandler(this.chkStat_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lblTitle.Location = new System.Drawing.Point(30, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(224, 20);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.Click += new System.EventHandler(this.Contents_Click);
            // 
            // lblDate
            // 
            this.lblDate.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.lblDate.ForeColor = System.Drawing.Color.Gray;
            this.lblDate.Location = new System.Drawing.Point(30, 22);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(224, 18);
            this.lblDate.TabIndex = 2;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.Click += new System.EventHandler(this.Contents_Click);
            // 
            // Contents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkStat);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblDate);
            this.Dock = System.Windows.Forms.DockStyle.Top;
            this.Font = new System.Drawing.Font("Monaco", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Contents";
            this.Size = new System.Drawing.Size(260, 42);
            this.Click += new System.EventHandler(this.Contents_Click);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.CheckBox chkStat;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDate;
    }
}
