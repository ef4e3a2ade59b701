using System;
using System.Drawing;
using System.Windows.Forms;

namespace WebBrowser
{
    // サイト設定ダイアログ（MySite の1行分の14項目を入力する）
    public class FormSiteSetting : Form
    {
        // MySite の項目の順番
        private static readonly string[] captions = new string[]
        {
            "サイト名(10文字)",
            "サイト名(20文字)",
            "サイト名(30文字)",
            "サイトID",
            "パスワード",
            "メールアドレス",
            "URL",
            "カテゴリ",
            "サイト説明(20文字)",
            "サイト説明(30文字)",
            "サイト説明(50文字)",
            "カラー",
            "名前",
            "備考"
        };
        private const int CATEGORY = 7;

        private Control[] fields = new Control[captions.Length];

        // line: 編集するサイトの行（新規は ""）
        public FormSiteSetting(string line)
        {
            string[] tokens = line.Split('\t');
            for (int i = 0; i < captions.Length; i++)
            {
                Label label = new Label();
                label.AutoSize = true;
                label.Location = new Point(12, 15 + i * 28);
                label.Text = captions[i];
                this.Controls.Add(label);

                if (i == CATEGORY)
                {
                    ComboBox comboBox = new ComboBox();
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.Items.AddRange(LinkSite.GetInstance().getCategoryName());
                    comboBox.SelectedItem = i < tokens.Length ? tokens[i] : null;
                    fields[i] = comboBox;
                }
                else
                {
                    fields[i] = new TextBox();
                    fields[i].Text = i < tokens.Length ? tokens[i] : "";
                }
                fields[i].Name = "field" + i;
                fields[i].Location = new Point(150, 12 + i * 28);
                fields[i].Size = new Size(320, 20);
                fields[i].TabIndex = i;
                this.Controls.Add(fields[i]);
            }

            Button buttonOK = new Button();
            buttonOK.Name = "buttonOK";
            buttonOK.Text = "OK";
            buttonOK.DialogResult = DialogResult.OK;
            buttonOK.Location = new Point(300, 20 + captions.Length * 28);
            buttonOK.Size = new Size(80, 24);
            buttonOK.TabIndex = captions.Length;
            this.Controls.Add(buttonOK);

            Button buttonCancel = new Button();
            buttonCancel.Text = "キャンセル";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.Location = new Point(390, 20 + captions.Length * 28);
            buttonCancel.Size = new Size(80, 24);
            buttonCancel.TabIndex = captions.Length + 1;
            this.Controls.Add(buttonCancel);

            this.AcceptButton = buttonOK;
            this.CancelButton = buttonCancel;
            this.ClientSize = new Size(484, 60 + captions.Length * 28);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "サイト設定";
        }

        // 入力された14項目をタブ区切りの1行にする
        public string getSiteLine()
        {
            string line = "";
            for (int i = 0; i < fields.Length; i++)
            {
                if (i > 0)
                {
                    line += "\t";
                }
                line += fields[i].Text;
            }
            return line;
        }
    }
}
