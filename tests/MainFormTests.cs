/*
 * Drives the real MainForm against the application's own INI file. Each test rewrites that file,
 * opens a fresh form, raises events on named controls through reflection, and then checks both the
 * rows and the file's lines. Parallel runs are disabled because every test shares one file and one
 * message loop. Press answers any confirmation box from a timer, because a modal box would
 * otherwise block the raised mouse-up.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Rimamo;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Rimamo.Tests
{
    /// <summary>MainForm を開き、ユーザーと同じようにラベルボタンを押して INI ファイルを読む</summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Section 2 is absent and Contents joins two items with |, which the edit test expects
        /// back as separate lines.
        /// </summary>
        const string NOTES = "[1]\nDate=2026/12/01\nType=1\nStatus=1\nTitle=買い物\nContents=牛乳|卵\n"
                           + "[3]\nDate=2026/12/02\nType=0\nStatus=0\nTitle=Meeting\nContents=x\n";

        MainForm form;

        /// <summary>
        /// The file is deleted first, so passing null starts with no file at all. DoEvents then
        /// processes pending messages before any assertion runs.
        /// </summary>
        void Start(string _ini)
        {
            form?.Dispose();
            File.Delete(ConstantsValue.INI_PATH);
            if (_ini != null) File.WriteAllText(ConstantsValue.INI_PATH, _ini);
            form = new MainForm();
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            form.Dispose();
        }

        T Find<T>(string _name) where T : Control
        {
            // Single throws if a name is missing or found twice in the tree. This makes each
            // lookup also assert that exactly one such control exists.
            return (T)form.Controls.Find(_name, true).Single();
        }

        Contents[] Rows()
        {
            // Only direct children of pnlMain are returned, in collection order, which is the
            // order the list shows.
            return Find<Panel>("pnlMain").Controls.OfType<Contents>().ToArray();
        }

        string Title(Control _row)
        {
            return _row.Controls["lblTitle"].Text;
        }

        string[] Lines()
        {
            return File.ReadAllLines(ConstantsValue.INI_PATH);
        }

        /// <summary>左ボタンで押して離す。確認の箱が出れば _answer のボタンで答える</summary>
        static void Press(Control _c, string _answer = "No")
        {
            // This Windows Forms timer ticks on the UI thread, even inside a message box's modal
            // loop, every 100 ms until it is disposed.
            using (Timer t = new Timer { Interval = 100 })
            {
                t.Tick += (s, e) =>
                {
                    // ToArray takes a snapshot first, since clicking a button can close a form and
                    // change OpenForms while it is being enumerated.
                    foreach (Button b in Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>()).Where(b => b.Text == _answer).ToArray())
                        b.PerformClick();
                };
                t.Start();
                // Simulates one left click at (5,5), which lies inside the small labels.
                MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                Raise(_c, "OnMouseDown", args);
                Raise(_c, "OnMouseUp", args);
            }
            Application.DoEvents();
        }

        static void Click(Control _c)
        {
            Raise(_c, "OnClick", EventArgs.Empty);
            Application.DoEvents();
        }

        static void Raise(Control _c, string _method, EventArgs _e)
        {
            // OnMouseDown, OnMouseUp and OnClick are protected, so they are invoked by reflection.
            // This runs the attached handlers without real input.
            typeof(Control).GetMethod(_method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_c, new object[] { _e });
        }

        [Fact]
        public void Start_ListsEveryNote_EmptyListWithoutFile()
        {
            Start(NOTES);
            Assert.Equal(new[] { "買い物", "Meeting" }, Rows().Select(Title));
            Assert.Equal(new[] { "2026/12/01", "2026/12/02" }, Rows().Select(r => r.Controls["lblDate"].Text));
            Assert.Equal(new[] { true, false }, Rows().Select(r => ((CheckBox)r.Controls["chkStat"]).Checked));
            // Adjacent rows must get different shading from SetBackColor.
            Assert.NotEqual(Rows()[0].BackColor, Rows()[1].BackColor);

            Start(null);
            Assert.Empty(Rows());
        }

        [Fact]
        public void NewNote_NoWritesNothing_YesWritesHighestSectionPlusOne()
        {
            // Sections are out of order, so the new note must be 7+1, not one more than the last
            // section 3.
            string ini = "[1]\nTitle=a\n[7]\nTitle=b\n[3]\nTitle=c\n";
            Start(ini);
            Press(Find<Label>("lblNew"));
            string today = DateTime.Now.Date.ToString("yyyy/MM/dd");
            Assert.Equal(today, Find<DetailData>("DetailData").Controls["lblDate"].Text);
            // A new note starts with Reminder selected in the combo box.
            Assert.Equal("Reminder", Find<ComboBox>("cmbSelect").SelectedItem);

            Find<ComboBox>("cmbSelect").SelectedIndex = 1;
            Find<TextBox>("txtTitle").Text = "Buy";
            Find<TextBox>("txtContents").Text = "line1" + Environment.NewLine + "line2";
            // Answering No must leave the file unchanged byte for byte and the list hidden.
            Press(Find<Label>("lblUpdate"), "No");
            Assert.Equal(ini, File.ReadAllText(ConstantsValue.INI_PATH));
            Assert.False(Find<Panel>("pnlMainForm").Visible);

            Press(Find<Label>("lblUpdate"), "Yes");
            // Skip(6) passes over the six original lines. Type=1 comes from SelectedIndex 1, and
            // the newline in the text is saved as |.
            Assert.Equal(new[] { "[8]", "Date=" + today, "Type=1", "Status=0", "Title=Buy", "Contents=line1|line2" }, Lines().Skip(6));
            Assert.True(Find<Panel>("pnlMainForm").Visible);
            Assert.Equal(new[] { "a", "b", "c", "Buy" }, Rows().Select(Title));
        }

        [Fact]
        public void EmptyTitle_MarksTitleAndWritesNothing()
        {
            Start(null);
            Press(Find<Label>("lblNew"));
            // A title made only of spaces counts as empty.
            Find<TextBox>("txtTitle").Text = "  ";
            Press(Find<Label>("lblUpdate"), "Yes");
            Assert.Equal(Color.MistyRose, Find<TextBox>("txtTitle").BackColor);
            Assert.Same(Find<TextBox>("txtTitle"), Find<DetailData>("DetailData").ActiveControl);
            // Start(null) removed the file, so it must still be absent.
            Assert.False(File.Exists(ConstantsValue.INI_PATH));
        }

        [Fact]
        public void Edit_FillsFromFile_YesRewritesSectionAndReplacesRow()
        {
            Start(NOTES);
            Click(Rows()[0].Controls["lblTitle"]);
            Assert.False(Find<Panel>("pnlMainForm").Visible);
            Assert.Equal("Editor", Find<ComboBox>("cmbSelect").SelectedItem);
            Assert.Equal("買い物", Find<TextBox>("txtTitle").Text);
            Assert.Equal("牛乳" + Environment.NewLine + "卵", Find<TextBox>("txtContents").Text);

            Find<TextBox>("txtTitle").Text = "買い物2";
            Press(Find<Label>("lblUpdate"), "Yes");
            // Index 4 is the Title line of [1], after its header, Date, Type and Status.
            Assert.Equal("Title=買い物2", Lines()[4]);
            // Twelve lines still means the section was rewritten in place and nothing was
            // appended.
            Assert.Equal(12, Lines().Length);
            // After saving, the edited note's row is listed after Meeting.
            Assert.Equal(new[] { "Meeting", "買い物2" }, Rows().Select(Title));
        }

        [Fact]
        public void Delete_NoKeeps_YesRemovesSectionAndRow_NewNoteIgnores()
        {
            Start(NOTES);
            // Clicking the date label opens the same update screen as the title.
            Click(Rows()[0].Controls["lblDate"]);
            Press(Find<Label>("lblDelete"), "No");
            Assert.Equal(NOTES, File.ReadAllText(ConstantsValue.INI_PATH));

            Press(Find<Label>("lblDelete"), "Yes");
            // Only the whole [1] section is gone; [3] keeps its lines in order.
            Assert.Equal(new[] { "[3]", "Date=2026/12/02", "Type=0", "Status=0", "Title=Meeting", "Contents=x" }, Lines());
            Assert.Equal(new[] { "Meeting" }, Rows().Select(Title));
            Assert.True(Find<Panel>("pnlMainForm").Visible);

            Press(Find<Label>("lblNew"));
            // Delete on a note that was never saved writes nothing, and the screen stays open.
            Press(Find<Label>("lblDelete"), "Yes");
            Assert.Single(form.Controls.OfType<DetailData>());
            Assert.Equal(6, Lines().Length);
        }

        [Fact]
        public void Cancel_ReturnsToListAndWritesNothing()
        {
            Start(NOTES);
            // Clicking the row background also opens editing.
            Click(Rows()[1]);
            Find<TextBox>("txtTitle").Text = "changed";
            Press(Find<Label>("lblCancel"));
            Assert.True(Find<Panel>("pnlMainForm").Visible);
            Assert.Empty(form.Controls.OfType<DetailData>());
            Assert.Equal(NOTES, File.ReadAllText(ConstantsValue.INI_PATH));
        }

        [Fact]
        public void Status_CheckBoxWritesIt_AndSavedEditKeepsIt()
        {
            Start(NOTES);
            // The raised click toggles the box first, then the row's handler writes Status. Index
            // 9 is Status in section [3].
            Click(Rows()[1].Controls["chkStat"]);
            Assert.Equal("Status=1", Lines()[9]);

            Click(Rows()[1]);
            Press(Find<Label>("lblUpdate"), "Yes");
            // Saving the edit must keep the status that the checkbox wrote.
            Assert.Equal("Status=1", Lines()[9]);
            Assert.True(((CheckBox)Rows()[1].Controls["chkStat"]).Checked);
        }
    }
}
