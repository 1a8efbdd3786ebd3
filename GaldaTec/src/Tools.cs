using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace GaldaTec
{
    /// <summary>
    /// 带提示列表的输入框：ChoiceArray 的内容在输入时列在框下，可用鼠标或上下键加回车选取
    /// </summary>
    public class Tools : TextBox
    {
        private ListBox promptList = new ListBox();
        private ArrayList choiceArray = new ArrayList();
        private bool typed = false;//用户正在输入时才弹出提示

        public Tools()
        {
            promptList.Visible = false;
            promptList.IntegralHeight = true;
            promptList.MouseClick += new MouseEventHandler(promptList_MouseClick);
        }

        /// <summary>
        /// 提示列表的文字颜色
        /// </summary>
        public Color PromptForeColor
        {
            get { return promptList.ForeColor; }
            set { promptList.ForeColor = value; }
        }

        /// <summary>
        /// 提示列表的背景颜色
        /// </summary>
        public Color PromptBackColor
        {
            get { return promptList.BackColor; }
            set { promptList.BackColor = value; }
        }

        /// <summary>
        /// 只允许输入提示列表中的值
        /// </summary>
        public bool ChoicOnly { get; set; }

        /// <summary>
        /// 是否允许输入空格
        /// </summary>
        public bool AllowSpace { get; set; }

        /// <summary>
        /// 提示列表
        /// </summary>
        public ArrayList ChoiceArray
        {
            get { return choiceArray; }
            set
            {
                // A null assignment becomes an empty list, so Count and Contains below never see
                // null.
                choiceArray = value ?? new ArrayList();
                ShowPrompt();
            }
        }

        private void ShowPrompt()
        {
            Form form = FindForm();
            // Assigning ChoiceArray from code opens the list only while the user is typing in the
            // focused box. Otherwise the list is hidden.
            if (form == null || !typed || !Focused || choiceArray.Count == 0)
            {
                promptList.Visible = false;
                return;
            }
            promptList.BeginUpdate();
            promptList.Items.Clear();
            foreach (object o in choiceArray)
                promptList.Items.Add(o);
            promptList.EndUpdate();
            // The list is placed on the form rather than the box's parent, so it can extend past
            // the parent's edges and over other controls. It is added only once.
            if (promptList.Parent != form)
                form.Controls.Add(promptList);
            Point p = form.PointToClient(Parent.PointToScreen(new Point(Left, Bottom)));
            // The width is at least 120 px. The height fits at most 8 rows plus 4 px, so 3 items
            // of 13 px give 43 px.
            promptList.SetBounds(p.X, p.Y, Math.Max(Width, 120), promptList.ItemHeight * Math.Min(choiceArray.Count, 8) + 4);
            promptList.Visible = true;
            promptList.BringToFront();
        }

        private void Choose(object item)
        {
            // Clearing typed stops a later ChoiceArray assignment from reopening the list until
            // the user types again.
            typed = false;
            promptList.Visible = false;
            if (item != null)
            {
                Text = item.ToString();
                SelectionStart = Text.Length;
            }
        }

        private void promptList_MouseClick(object sender, MouseEventArgs e)
        {
            Choose(promptList.SelectedItem);
            Focus();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A suppressed space does not count as typing.
            if (e.KeyChar == ' ' && !AllowSpace)
                e.Handled = true;
            else
                typed = true;
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (promptList.Visible && promptList.Items.Count > 0)
            {
                if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
                {
                    int i = promptList.SelectedIndex + (e.KeyCode == Keys.Down ? 1 : -1);
                    // The index is clamped. With nothing selected (-1), both Up and Down pick the
                    // first item.
                    promptList.SelectedIndex = Math.Max(0, Math.Min(promptList.Items.Count - 1, i));
                    e.Handled = true;
                }
                else if (e.KeyCode == Keys.Enter && promptList.SelectedIndex >= 0)
                {
                    Choose(promptList.SelectedItem);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    promptList.Visible = false;
                }
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Focus may move to the list when it is clicked. The list is then left open so the
            // click can pick an item.
            if (!promptList.Focused)
            {
                promptList.Visible = false;
                typed = false;
                // Only text equal to one of the choices is kept. Anything else is cleared when the
                // box loses focus.
                if (ChoicOnly && Text.Length > 0 && !choiceArray.Contains(Text))
                    Text = "";
            }
            base.OnLeave(e);
        }
    }
}
