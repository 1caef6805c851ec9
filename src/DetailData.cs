/*
 * Edits one numbered section of the INI file at ConstantsValue.INI_PATH, held in Tag. In insert
 * mode OnLoad takes the largest numeric section name plus one; in update mode it loads date, type,
 * status, title and contents from the given section. Saving checks the title, asks for
 * confirmation, writes every key, swaps any old Contents control for a new one in cPnlMain, then
 * disposes this control and shows the main form. Deleting empties the section and disposes both
 * this control and cContents. Every handler uses f, which OnLoad sets, to suspend and resume
 * layout.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rimamo
{
    public partial class DetailData : UserControl
    {
        /// <summary>
        /// Back color saved when a label is pressed, shared by all three labels and put back on
        /// mouse-up.
        /// </summary>
        Color cl;

        /// <summary>
        /// Panel that receives the new Contents control and whose controls are recolored after a
        /// save or delete.
        /// </summary>
        Control cPnlMain;

        /// <summary>
        /// Contents control already showing this entry; null when built through the insert
        /// constructor.
        /// </summary>
        Control cContents;

        /// <summary>
        /// Status value. OnLoad sets it and saving writes it back unchanged, so an edit keeps the
        /// stored status.
        /// </summary>
        bool blCheck = false;

        /// <summary>
        /// Hosting form, known only once OnLoad runs.
        /// </summary>
        Form f;

        /// <summary>モードを渡さない場合のコンストラクタ。
        /// 新規作成時はこのコンストラクタを読み込む
        /// </summary>
        public DetailData(Control _cPnl) : this(_cPnl, null, "", ConstantsValue.MODE_INS)
        {

        }

        string strSection = "";

        string strMode = "";

        /// <summary>新規作成以外に使う時はこのコンストラクタを読み込む</summary>
        /// <param name="_cPnl"></param>
        /// <param name="_section"></param>
        /// <param name="_Mode"></param>
        public DetailData(Control _cPnl, Control _cCon, string _section, string _Mode)
        {
            InitializeComponent();

            //読み込んだモードを保存
            strSection = _section;
            strMode = _Mode;

            cContents = _cCon;

            cPnlMain = _cPnl;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            f = FindForm();

            // Layout stays suspended while the fields are filled and resumes at the end of OnLoad.
            Utility.SuspendLayoutAllControls(f);

            cmbSelect.Select();

            this.Dock = DockStyle.Fill;
            #region "初期値設定"
            //要素の作成モード立っていれば。
            if (strMode == ConstantsValue.MODE_INS)
            {
                //最大セクションの読み込み
                string[] strAry = Utility.GetSection(ConstantsValue.INI_PATH);
                // With sections "1", "3", "" and "2", iMax ends at 3 and Tag becomes "4"; with no
                // sections Tag becomes "1". Empty names are skipped, and int.Parse throws on a
                // name that is not an integer.
                int iMax = 0;
                int iGet = 0;
                foreach (string str in strAry)
                {
                    if (str.Length == 0) continue;
                    iGet = int.Parse(str);
                    iMax = (iMax < iGet) ? iGet : iMax;
                }

                //タグに値(保存場所?)を登録
                Tag = (iMax + 1).ToString();

                //タイトルの下に書いてある日付の登録
                lblDate.Text = System.DateTime.Now.Date.ToString("yyyy/MM/dd");

                //リマインダー
                cmbSelect.SelectedIndex = 0;

                //チェックボックス
                blCheck = false;

                //タイトルの初期化
                txtTitle.Text = "";

                //内容の初期化
                txtContents.Text = "";
            }
            //違っていたら
            else if (strMode == ConstantsValue.MODE_UPD)
            {
                Tag = strSection;
                lblDate.Text = Utility.GetData(ConstantsValue.INI_PATH, strSection, ConstantsValue.INI_DATE);
                // A stored type of "0" selects Reminder (index 0); any other value selects Editor.
                cmbSelect.SelectedIndex = Utility.GetData(ConstantsValue.INI_PATH, strSection, ConstantsValue.INI_TYPE) == "0" ? 0 : 1;
                blCheck = (Utility.GetData(ConstantsValue.INI_PATH, strSection, ConstantsValue.INI_STAT) == "0") ? false : true;
                txtTitle.Text = Utility.GetData(ConstantsValue.INI_PATH, strSection, ConstantsValue.INI_TITL);
                // Stored contents keep line breaks as "|", so they are turned back into newlines
                // here.
                txtContents.Text = Utility.GetData(ConstantsValue.INI_PATH, strSection, ConstantsValue.INI_CONS).Replace("|", Environment.NewLine);
            }
            #endregion

            Utility.ResumeLayoutAllControls(f);
        }

        private void lblCancel_MouseDown(object sender, MouseEventArgs e)
        {
            // Right or middle presses leave the color unchanged.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;

            cl = lblCancel.BackColor;
            lblCancel.BackColor = Color.Thistle;
        }

        private void lblUpdate_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;
            cl = lblUpdate.BackColor;
            lblUpdate.BackColor = Color.Thistle;

        }

        private void lblDelete_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;
            cl = lblDelete.BackColor;
            lblDelete.BackColor = Color.Thistle;
        }

        private void lblCancel_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;
            //フォームコントロールをサスペンドレイアウト
            Utility.SuspendLayoutAllControls(f);


            //隠して削除
            Utility.HideToDispose(this, true);

            //メインフォームを表示
            Utility.SetControlVisible(MainForm.cMainForm, true);

            //レイアウトの再開
            Utility.ResumeLayoutAllControls(f);
            lblCancel.BackColor = cl;

        }

        private void lblUpdate_MouseUp(object sender, MouseEventArgs e)
        {
            // A blank or whitespace-only title blocks the save, tints the box and moves focus
            // there.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;

            //タイトルが「Textなし」だったら
            if (txtTitle.Text.Trim().Length == 0)
            {
                //背景色を赤へ変更
                txtTitle.BackColor = Color.MistyRose;

                //選択メソッドでカーソルをタイトルへ移動
                txtTitle.Select();

                //ボタンの色を戻す
                lblUpdate.BackColor = cl;

                return;
            }

            #region "メッセージを吐いて、OKを押していたら"
            //Noならメソッド終了
            if (MessageBox.Show("更新しますか？", "更新の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                lblUpdate.BackColor = cl;
                return;
            }
            #endregion

            //レイアウトの中止
            Utility.SuspendLayoutAllControls(f);

            #region "INIファイルへデータを書き出し"
            Utility.SetData(ConstantsValue.INI_PATH, Tag.ToString(), ConstantsValue.INI_DATE, lblDate.Text);
            Utility.SetData(ConstantsValue.INI_PATH, Tag.ToString(), ConstantsValue.INI_DATE, lblDate.Text);
            // Reminder is stored as "0" and Editor as "1", the reverse of the mapping used in
            // OnLoad.
            Utility.SetData(ConstantsValue.INI_PATH, Tag.ToString(), ConstantsValue.INI_TYPE, cmbSelect.SelectedItem.ToString() == "Reminder" ? "0" : "1");
            Utility.SetData(ConstantsValue.INI_PATH, Tag.ToString(), ConstantsValue.INI_STAT, blCheck ? "1" : "0");
            Utility.SetData(ConstantsValue.INI_PATH, Tag.ToString(), ConstantsValue.INI_TITL, txtTitle.Text);
            // Newlines become "|" so the text fits one INI value; a "|" the user types will come
            // back as a line break.
            Utility.SetData(ConstantsValue.INI_PATH, Tag.ToString(), ConstantsValue.INI_CONS, txtContents.Text.Replace(Environment.NewLine, "|"));
            #endregion

            //モードが更新だったら
            if (strMode == ConstantsValue.MODE_UPD)
            {
                // In update mode the old Contents control is removed first, so the entry is not
                // listed twice once the new one is added.
                Utility.HideToDispose(cContents, true);
            }

            //表示する要素を子要素に追加
            cPnlMain.Controls.Add(new Contents(Tag.ToString()));

            //今ある要素を削除
            Utility.HideToDispose(this, true);

            //メインフォームを表示
            Utility.SetControlVisible(MainForm.cMainForm, true);

            // Recolors every control under the main panel after its list has changed.
            Utility.SetBackColor(Utility.GetAllControl(cPnlMain));

            Utility.ResumeLayoutAllControls(f);
            lblUpdate.BackColor = cl;

        }

        private void lblDelete_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;
            //新規作成モードだったら。
            if (strMode == ConstantsValue.MODE_INS)
            {
                // In insert mode nothing has been saved yet, so only the label color is restored.
                lblDelete.BackColor = cl;
                //終了
                return;
            }

            #region "メッセージを吐いて、OKを押していたら"
            //Noだったら終了
            if (MessageBox.Show("削除しますか？", "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                lblDelete.BackColor = cl;
                return;
            }
            #endregion

            //レイアウトの中止
            Utility.SuspendLayoutAllControls(f);

            #region "INIファイルのデータを削除"
            // Empty key and value are passed for this entry's section to clear its data.
            Utility.SetData(ConstantsValue.INI_PATH, Tag.ToString(), "", "");
            #endregion

            //今の要素を削除
            Utility.HideToDispose(this, true);

            //メインフォームを表示
            Utility.SetControlVisible(MainForm.cMainForm, true);

            //子要素のコンテンツを削除
            Utility.HideToDispose(cContents, true);

            // Recolors the remaining controls of the main panel now that this entry is gone.
            Utility.SetBackColor(Utility.GetAllControl(cPnlMain));

            Utility.ResumeLayoutAllControls(f);
            lblDelete.BackColor = cl;
        }

    }
}
