using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace Rimamo
{
    partial class DetailData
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
            this.components = new System.ComponentModel.Container();
            this.pnlMenu = new System.Windows.Forms.Panel();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblDelete = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.cmbSelect = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContents = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ttDetail = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMenu
            // 
            this.pnlMenu.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.pnlMenu.Controls.Add(this.lblCancel);
            this.pnlMenu.Controls.Add(this.lblUpdate);
            this.pnlMenu.Controls.Add(this.lblDelete);
            this.pnlMenu.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlMenu.Location = new System.Drawing.Point(0, 309);
            this.pnlMenu.Name = "pnlMenu";
            this.pnlMenu.Size = new System.Drawing.Size(260, 37);
            this.pnlMenu.TabIndex = 9;
            // 
            // lblCancel
            // 
            this.lblCancel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCancel.Font = new System.Drawing.Font("New York", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblCancel.ForeColor = System.Drawing.Color.White;
            this.lblCancel.Location = new System.Drawing.Point(9, 6);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(23, 25);
            this.lblCancel.TabIndex = 5;
            this.lblCancel.Text = "c";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttDetail.SetToolTip(this.lblCancel, "キャンセル");
            this.lblCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblCancel_MouseDown);
            this.lblCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblCancel_MouseUp);
            // 
            // lblUpdate
            // 
            this.lblUpdate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblUpdate.Font = new System.Drawing.Font("New York", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUpdate.ForeColor = System.Drawing.Color.White;
            this.lblUpdate.Location = new System.Drawing.Point(204, 6);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(23, 25);
            this.lblUpdate.TabIndex = 4;
            this.lblUpdate.Text = "←";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttDetail.SetToolTip(this.lblUpdate, "更新");
            this.lblUpdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblUpdate_MouseDown);
            this.lblUpdate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblUpdate_MouseUp);
            // 
            // lblDelete
            // 
            this.lblDelete.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblDelete.Font = new System.Drawing.Font("New York", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblDelete.ForeColor = System.Drawing.Color.White;
            this.lblDelete.Location = new System.Drawing.Point(231, 6);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(23, 25);
            this.lblDelete.TabIndex = 3;
            this.lblDelete.Text = "×";
            this.lblDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ttDetail.SetToolTip(this.lblDelete, "項目削除");
            this.lblDelete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblDelete_MouseDown);
            this.lblDelete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblDelete_MouseUp);
            // 
            // txtTitle
            // 
            this.txtTitle.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtTitle.Location = new System.Drawing.Point(66, 57);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(188, 25);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.WordWrap = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 23);
            this.label1.TabIndex = 9;
            this.label1.Text = "タイプ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDate.Location = new System.Drawing.Point(0, 0);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(260, 23);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "yyyy/mm/dd";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbSelect
            // 
            this.cmbSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSelect.FormattingEnabled = true;
            this.cmbSelect.Items.AddRange(new object[] {
            "Reminder",
            "Editor"});
            this.cmbSelect.Location = new System.Drawing.Point(66, 32);
            this.cmbSelect.Name = "cmbSelect";
            this.cmbSelect.Size = new System.Drawing.Size(100, 24);
            this.cmbSelect.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 23);
            this.label2.TabIndex = 9;
            this.label2.Text = "タイトル";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtContents
            // 
            this.txtContents.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.txtContents.Location = new System.Drawing.Point(6, 114);
            this.txtContents.Multiline = true;
            this.txtContents.Name = "txtContents";
            this.txtContents.Size = new System.Drawing.Size(248, 186);
            this.txtContents.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 23);
            this.label3.TabIndex = 10;
            this.label3.Text = "内容";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DetailData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtContents);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbSelect);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.pnlMenu);
            this.Font = new System.Drawing.Font("Monaco", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DetailData";
            this.Size = new System.Drawing.Size(260, 346);
            this.pnlMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlMenu;
        private Label lblDelete;
        private TextBox txtTitle;
        private Label label1;
        private Label lblDate;
        private ComboBox cmbSelect;
        private System.Windows.Forms.Label label2;
        private TextBox txtContents;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip ttDetail;
        private System.Windows.Forms.Label lblCancel;
    }
}
