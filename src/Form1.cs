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

        // ---------------------------------------
        // 登録の実行
        // ---------------------------------------

        private ArrayList runRequestLists = new ArrayList();   // 登録先ごとのリクエスト列
        private int runListIndex;
        private int runRequestIndex;
        private bool waitPage = false;                          // ページの読み込み待ち

        // 登録開始：選んだサイトを、チェックした登録先へ順に登録する
        private void buttonStart_Click(object sender, EventArgs e)
        {
            ArrayList lists = new ArrayList();
            foreach (object item in checkedListBoxLinkSite.CheckedItems)
            {
                lists.Add(linkSite.getLinkRequestArrayList(item.ToString(), comboBoxSite.SelectedIndex));
            }
            startRun(lists);
        }

        internal void startRun(ArrayList requestLists)
        {
            runRequestLists = requestLists;
            runListIndex = 0;
            runRequestIndex = -1;
            textBoxResult.Text = "";
            nextRequest();
        }

        // 次のリクエストを実行する
        private void nextRequest()
        {
            waitPage = false;
            runRequestIndex++;
            while (runListIndex < runRequestLists.Count && runRequestIndex >= ((ArrayList)runRequestLists[runListIndex]).Count)
            {
                runListIndex++;
                runRequestIndex = 0;
            }
            if (runListIndex >= runRequestLists.Count)
            {
                labelMsg.Text = "登録が終了しました";
                return;
            }

            Request request = (Request)((ArrayList)runRequestLists[runListIndex])[runRequestIndex];
            string method = request.getMETHOD();
            labelMsg.Text = "";
            if ("GET".Equals(method))
            {
                waitPage = true;
                webBrowser1.Navigate(request.getGET_URL());
            }
            else if ("GET_kooli".Equals(method))
            {
                // 今のページをリファラにする
                waitPage = true;
                webBrowser1.Navigate(request.getGET_URL(), null, null, "Referer: " + webBrowser1.Url + "\r\n");
            }
            else if ("POST".Equals(method) || "POST2".Equals(method))
            {
                waitPage = true;
                post(request);
            }
            else if ("DAMY".Equals(method))
            {
                // 選択項目だけセットして、ユーザーの操作を待つ
                waitPage = true;
                setTextData(webBrowser1.Document.All, request.getPOST_SELECT_DATA());
                labelMsg.Text = request.getPOST_MSG();
            }
            else if ("MSG".Equals(method))
            {
                showMessage(request.getPOST_MSG());
            }
            else if ("CHECKTEXT".Equals(method) || "GETTEXT".Equals(method))
            {
                textBoxResult.AppendText(getResultText(request, webBrowser1.DocumentText));
                nextRequest();
            }
            else
            {
                nextRequest();
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (waitPage)
            {
                nextRequest();
            }
        }

        // フォームに入力して、送信する（POST_SUBMIT_YESNO が "0" の時）か、ユーザーの送信を待つ
        private void post(Request request)
        {
            HtmlDocument document = webBrowser1.Document;
            HtmlElement form = null;
            if (!"".Equals(request.getPOST_FORM_NUM()))
            {
                int formNum = Convert.ToInt32(request.getPOST_FORM_NUM());
                if (formNum < document.Forms.Count)
                {
                    form = document.Forms[formNum];
                }
            }
            else if (!"".Equals(request.getPOST_BUTTON_NAME()))
            {
                foreach (HtmlElement f in document.Forms)
                {
                    if (form == null && f.All.GetElementsByName(request.getPOST_BUTTON_NAME()).Count > 0)
                    {
                        form = f;
                    }
                }
            }

            if ("POST2".Equals(request.getMETHOD()))
            {
                setText2Data(document, request.getPOST_TEXT_DATA());
            }
            if (form != null)
            {
                if ("POST".Equals(request.getMETHOD()))
                {
                    setTextData(form.All, request.getPOST_TEXT_DATA());
                }
                setTextData(form.All, request.getPOST_SELECT_DATA());
                setCheckData(form.All, request.getPOST_CHECK_DATA());
                HtmlElementCollection focus = form.All.GetElementsByName(request.getPOST_FOCUS());
                if (focus.Count > 0)
                {
                    focus[0].Focus();
                }
            }
            labelMsg.Text = request.getPOST_MSG();

            if ("0".Equals(request.getPOST_SUBMIT_YESNO()) && form != null)
            {
                HtmlElementCollection button = form.All.GetElementsByName(request.getPOST_BUTTON_NAME());
                if (!"".Equals(request.getPOST_BUTTON_NAME()) && button.Count > 0)
                {
                    button[0].InvokeMember("click");
                }
                else
                {
                    form.InvokeMember("submit");
                }
            }
        }

        // "name=value|name=value" を分ける（@KEYWORD01 は '|'、@KEYWORD02 は '=' に戻す）
        private static ArrayList splitData(string data)
        {
            ArrayList list = new ArrayList();
            foreach (string pair in data.Split('|'))
            {
                string[] tokens = pair.Split('=');
                for (int i = 0; i < tokens.Length; i++)
                {
                    tokens[i] = tokens[i].Replace("@KEYWORD01", "|").Replace("@KEYWORD02", "=");
                }
                if (tokens.Length >= 2)
                {
                    list.Add(tokens);
                }
            }
            return list;
        }

        // テキストも選択項目も、その名前の項目に値をセットする
        private void setTextData(HtmlElementCollection elements, string data)
        {
            foreach (string[] tokens in splitData(data))
            {
                HtmlElementCollection found = elements.GetElementsByName(tokens[0]);
                if (found.Count > 0)
                {
                    found[0].SetAttribute("value", tokens[1]);
                }
            }
        }

        // name=n : その名前の n 番目（0から）のチェックボックスをチェックする
        private void setCheckData(HtmlElementCollection elements, string data)
        {
            foreach (string[] tokens in splitData(data))
            {
                HtmlElementCollection found = elements.GetElementsByName(tokens[0]);
                int index = Convert.ToInt32(tokens[1]);
                if (index < found.Count)
                {
                    found[index].SetAttribute("checked", "true");
                }
            }
        }

        // POST2: "フォーム番号=項目番号=値"
        private void setText2Data(HtmlDocument document, string data)
        {
            foreach (string[] tokens in splitData(data))
            {
                int formNum = Convert.ToInt32(tokens[0]);
                if (tokens.Length < 3 || formNum >= document.Forms.Count)
                {
                    continue;
                }
                ArrayList items = new ArrayList();
                foreach (HtmlElement element in document.Forms[formNum].All)
                {
                    if ("INPUT".Equals(element.TagName) || "SELECT".Equals(element.TagName) || "TEXTAREA".Equals(element.TagName) || "BUTTON".Equals(element.TagName))
                    {
                        items.Add(element);
                    }
                }
                int itemNum = Convert.ToInt32(tokens[1]);
                if (itemNum < items.Count)
                {
                    ((HtmlElement)items[itemNum]).SetAttribute("value", tokens[2]);
                }
            }
        }

        // CHECKTEXT: START_STRING があれば登録完了
        // GETTEXT: START_STRING から END_STRING までのテキスト（DELTE_STRING は取り除く）
        private static string getResultText(Request request, string source)
        {
            string head = "【" + request.getSITENAME() + "】";
            int start = source.IndexOf(request.getSTART_STRING());
            if ("CHECKTEXT".Equals(request.getMETHOD()))
            {
                return head + (start >= 0 ? "登録完了" : "登録失敗") + "\r\n";
            }
            int end = start < 0 ? -1 : source.IndexOf(request.getEND_STRING(), start + request.getSTART_STRING().Length);
            if (end < 0)
            {
                return head + "登録失敗\r\n";
            }
            start += request.getSTART_STRING().Length;
            string text = source.Substring(start, end - start);
            if (request.getDELTE_STRING() != null)
            {
                foreach (string delete in request.getDELTE_STRING().Split('|'))
                {
                    if (delete.Length > 0)
                    {
                        text = text.Replace(delete, "");
                    }
                }
            }
            return head + "\r\n" + text.Trim() + "\r\n";
        }

        // MSG: "幅|高さ|テキスト" のメッセージウインドウ。閉じると次へ進む
        private void showMessage(string msg)
        {
            string[] tokens = msg.Split(new char[] { '|' }, 3);
            Form window = new Form();
            window.Name = "formMessage";
            window.Text = "お知らせ";
            window.ClientSize = new System.Drawing.Size(Convert.ToInt32(tokens[0]), Convert.ToInt32(tokens[1]));
            window.StartPosition = FormStartPosition.CenterParent;
            Label label = new Label();
            label.Dock = DockStyle.Fill;
            label.Padding = new Padding(10);
            label.Text = tokens[2];
            Button button = new Button();
            button.Text = "OK";
            button.Dock = DockStyle.Bottom;
            button.Click += delegate { window.Close(); };
            window.Controls.Add(label);
            window.Controls.Add(button);
            window.FormClosed += delegate { nextRequest(); };
            window.Show(this);
        }
    }
}
