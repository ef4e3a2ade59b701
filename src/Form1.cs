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
