using System;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 记事本：登录用户的记事列表，查看、添加、修改、删除（Connectioncs.GetNotepad）
    /// </summary>
    public partial class NotepadForm : Form
    {
        private int maxOrder = 0;//已有记事的最大顺序号，新记事排在最后

        public NotepadForm()
        {
            InitializeComponent();
            //皮肤
            PublicClass.ShowSkin(MainForm.pMainWin.currentBg, panel1);
            LoadNotes();
        }

        /// <summary>加载记事列表，每条为 pkid☆标题☆内容☆时间☆顺序</summary>
        private void LoadNotes()
        {
            lVNotes.Items.Clear();
            // Reset before every reload, so the next new note is numbered only from the notes that
            // still exist.
            maxOrder = 0;
            string[] notes = Connectioncs.GetNotepad(MainForm.pMainWin.lbUserText, 1, "", "", 0, "");
            if (notes == null)
            {
                MessageBox.Show("记事加载失败！");
                return;
            }
            foreach (string note in notes)
            {
                string[] f = note.Split('☆');
                // Records are pkid☆title☆content☆time☆order. A record with fewer than five fields
                // is skipped, and an order that does not parse is ignored.
                if (f.Length < 5)
                    continue;
                ListViewItem item = new ListViewItem(new string[] { f[1], f[3] });
                // The whole field array is kept on the item, so the content (field 2), which has
                // no column, is still there when the note is selected.
                item.Tag = f;
                lVNotes.Items.Add(item);
                int order;
                if (int.TryParse(f[4], out order) && order > maxOrder)
                    maxOrder = order;
            }
        }

        /// <summary>选中的记事字段，未选中时为 null</summary>
        private string[] Selected()
        {
            return lVNotes.SelectedItems.Count > 0 ? (string[])lVNotes.SelectedItems[0].Tag : null;
        }

        //查看选中的记事
        private void lVNotes_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] f = Selected();
            if (f == null)
                return;
            tBTitle.Text = f[1];
            tBContent.Text = f[2];
            lbTime.Text = "时间：" + f[3];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (tBTitle.Text.Trim() == "")
            {
                MessageBox.Show("请输入标题！");
                return;
            }
            // A null reply means the call failed. The new note is ordered after the current
            // maximum, so maxOrder 7 gives 8.
            if (Connectioncs.GetNotepad(MainForm.pMainWin.lbUserText, 2, tBTitle.Text.Trim(), tBContent.Text, maxOrder + 1, "") == null)
            {
                MessageBox.Show("添加失败！");
                return;
            }
            LoadNotes();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string[] f = Selected();
            if (f == null)
            {
                MessageBox.Show("请先选择一条记事！");
                return;
            }
            if (tBTitle.Text.Trim() == "")
            {
                MessageBox.Show("请输入标题！");
                return;
            }
            // An edit sends order 0 and names the note by its pkid, which is field 0.
            if (Connectioncs.GetNotepad(MainForm.pMainWin.lbUserText, 3, tBTitle.Text.Trim(), tBContent.Text, 0, f[0]) == null)
            {
                MessageBox.Show("修改失败！");
                return;
            }
            LoadNotes();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string[] f = Selected();
            if (f == null)
            {
                MessageBox.Show("请先选择一条记事！");
                return;
            }
            if (Connectioncs.GetNotepad(MainForm.pMainWin.lbUserText, 4, "", "", 0, f[0]) == null)
            {
                MessageBox.Show("删除失败！");
                return;
            }
            // Clear the editor, because the deleted note can no longer be selected after the
            // reload.
            tBTitle.Text = "";
            tBContent.Text = "";
            lbTime.Text = "";
            LoadNotes();
        }
    }
}
