using System;
using System.Collections;
using System.Windows.Forms;

namespace WebBrowser
{
    // メインウインドウ
    public partial class Form1 : Form
    {
        private Config config = Config.GetInstance();
        private MySite mySite = MySite.GetInstance();
        private LinkSite linkSite = LinkSite.GetInstance();

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // 自分のサイト
            mySite.Load();
            setSiteComboBox(0);

            // 登録先リンク集
            string[] checkNames = linkSite.getCheckLinkSiteName();
            foreach (string name in linkSite.getLinkSiteName())
            {
                checkedListBoxLinkSite.Items.Add(name, Array.IndexOf(checkNames, name) >= 0);
            }
        }

        // サイトのドロップダウンを作り直す
        private void setSiteComboBox(int selectIndex)
        {
            comboBoxSite.Items.Clear();
            for (int i = 0; i < mySite.siteArrayList.Count; i++)
            {
                comboBoxSite.Items.Add(mySite.getSiteName30(i));
            }
            if (selectIndex < comboBoxSite.Items.Count)
            {
                comboBoxSite.SelectedIndex = selectIndex;
            }
        }

        // 新規
        private void buttonNew_Click(object sender, EventArgs e)
        {
            FormSiteSetting dialog = new FormSiteSetting("");
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                mySite.siteArrayList.Add(dialog.getSiteLine());
                saveSite(mySite.siteArrayList.Count - 1);
            }
        }

        // 編集
        private void buttonEdit_Click(object sender, EventArgs e)
        {
            int index = comboBoxSite.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            FormSiteSetting dialog = new FormSiteSetting(mySite.siteArrayList[index].ToString());
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                mySite.siteArrayList[index] = dialog.getSiteLine();
                saveSite(index);
            }
        }

        // 削除
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            int index = comboBoxSite.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            mySite.siteHashTable.Remove(mySite.getSiteID(index));
            mySite.siteArrayList.RemoveAt(index);
            mySite.Save();
            setSiteComboBox(0);
        }

        // 追加・変更したサイトを保存してドロップダウンに反映する
        private void saveSite(int index)
        {
            mySite.siteHashTable[mySite.getSiteID(index)] = mySite.getPassword(index);
            mySite.Save();
            setSiteComboBox(index);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // ウインドウの位置とサイズ
            config.window_x = "" + this.Left;
            config.window_y = "" + this.Top;
            config.window_width = "" + this.Width;
            config.window_height = "" + this.Height;

            // チェックしたリンク集
            string names = "";
            foreach (object item in checkedListBoxLinkSite.CheckedItems)
            {
                if (names.Length > 0)
                {
                    names += "|";
                }
                names += item.ToString();
            }
            config.linkSiteNames = names;
            config.IsInit = "false";
            config.Save();
        }

        private void buttonStart_Click(object sender, EventArgs e)
        {
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }
    }
}
