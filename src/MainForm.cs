/*
 * Serves as the main window. On load it adds one Contents row per INI section to the scrolling
 * list panel. The "+" label opens a DetailData in insert mode on top of the hidden list. The
 * static cMainForm exposes the list-and-menu panel so that rows and detail screens can hide it and
 * show it again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Rimamo
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Holds the label's colour from mouse down, so that mouse up can restore it after the
        /// pressed highlight.
        /// </summary>
        Color cl;

        /// <summary>一覧画面(一覧とメニューのパネル)。
        /// 詳細画面を開いている間は隠す
        /// </summary>
        public static Control cMainForm;

        public MainForm()
        {
            InitializeComponent();

            cMainForm = pnlMainForm;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Layout stays suspended across the whole tree while rows are added, so the list is
            // laid out once on resume.
            Utility.SuspendLayoutAllControls(this);

            //セクションごとに一覧へ追加
            foreach (string str in Utility.GetSection(ConstantsValue.INI_PATH))
            {
                pnlMain.Controls.Add(new Contents(str));
            }

            // Shading runs after all rows exist, because the alternation depends on each row's
            // position.
            Utility.SetBackColor(Utility.GetAllControl(pnlMain));

            Utility.ResumeLayoutAllControls(this);
        }

        private void lblNew_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses of other buttons are ignored on both down and up, so cl is only ever
            // restored after it was saved.
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;
            cl = lblNew.BackColor;
            lblNew.BackColor = Color.Thistle;
        }

        private void lblNew_MouseUp(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) != MouseButtons.Left) return;

            //一覧を隠して新規作成画面を表示
            Utility.SetControlVisible(cMainForm, false);
            Controls.Add(new DetailData(pnlMain));

            lblNew.BackColor = cl;
        }
    }
}
