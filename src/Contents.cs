/*
 * Shows one note as a list row bound to an INI section, which is kept in Tag. The constructor
 * reads the section's date, title and status. A click anywhere on the row hides the list and opens
 * DetailData in update mode. Toggling the checkbox writes Status back to the file at once.
 */
using System;
using System.Windows.Forms;

namespace Rimamo
{
    /// <summary>一覧の一行。タグにセクションを持つ</summary>
    public partial class Contents : UserControl
    {
        public Contents(string _section)
        {
            InitializeComponent();

            Tag = _section;
            lblDate.Text = Utility.GetData(ConstantsValue.INI_PATH, _section, ConstantsValue.INI_DATE);
            lblTitle.Text = Utility.GetData(ConstantsValue.INI_PATH, _section, ConstantsValue.INI_TITL);
            // Only the exact text "1" counts as checked. A missing key reads as "" and so gives an
            // unchecked box.
            chkStat.Checked = Utility.GetData(ConstantsValue.INI_PATH, _section, ConstantsValue.INI_STAT) == "1";
        }

        private void Contents_Click(object sender, EventArgs e)
        {
            //一覧を隠して更新画面を表示
            Utility.SetControlVisible(MainForm.cMainForm, false);
            // Tag is needed here because it is the only link from the row back to its section. The
            // row's parent panel and the row itself are passed along with it.
            FindForm().Controls.Add(new DetailData(Parent, this, Tag.ToString(), ConstantsValue.MODE_UPD));
        }

        private void chkStat_Click(object sender, EventArgs e)
        {
            //チェックボックスの状態を保存
            Utility.SetData(ConstantsValue.INI_PATH, Tag.ToString(), ConstantsValue.INI_STAT, chkStat.Checked ? "1" : "0");
        }
    }
}
