using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace NorvoBex
{
    /// <summary>
    /// 输入PIN码: modal dialog; after ShowDialog, passText holds what was typed when OK was pressed
    /// (empty when the dialog was cancelled).
    /// </summary>
    public class frmPassWord : Form
    {
        public string passText = "";
        private TextBox txtPassWord;
        private Button btnOK;
        private Button btnCancel;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmPassWord()
        {
            InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            txtPassWord = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            txtPassWord.Location = new Point(12, 12);
            txtPassWord.Size = new Size(260, 21);
            txtPassWord.PasswordChar = '*';
            btnOK.Location = new Point(116, 44);
            btnOK.Size = new Size(75, 23);
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Location = new Point(197, 44);
            btnCancel.Size = new Size(75, 23);
            btnCancel.Text = "取消";
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 79);
            Controls.Add(txtPassWord);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "请输入PIN码";
            ResumeLayout(false);
            PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, EventArgs e)
        {
            passText = txtPassWord.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
