/*
 * Runs registration steps end to end through Form1, with a directories.py process started once per
 * test class and set as the default proxy for every WebRequest. Each test first replaces the site
 * list with one record. It then either presses 登録開始 with ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ ticked, asks LinkSite for a
 * directory's steps, or feeds hand-built Request steps to startRun against a local HTML page.
 * Outcomes are read from labelMsg, textBoxResult and the page fields found as controls of Form1.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace WebBrowser.Tests
{
    // The directory stand-in (stubs/directories.py), as the proxy of every request.
    public class DirectoryStandIn : IDisposable
    {
        /// <summary>
        /// The python3 process behind the proxy; it runs until Dispose kills it.
        /// </summary>
        private readonly Process process;

        public DirectoryStandIn()
        {
            // The folder four levels above the test binaries is taken as the root that holds
            // stubs/directories.py.
            string root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            ProcessStartInfo start = new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "directories.py") + "\" --port 0");
            // Standard output can only be redirected with UseShellExecute off.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // ReadLine blocks until the script prints its first line; if the script exits first,
            // line is null and the constructor throws.
            string line = process.StandardOutput.ReadLine();
            WebRequest.DefaultWebProxy = new WebProxy("http://" + line.Substring(line.LastIndexOf(' ') + 1));
        }

        public void Dispose()
        {
            process.Kill();
        }
    }

    /// <summary>
    /// IClassFixture makes xUnit build one DirectoryStandIn before this class's first test and
    /// share it, so every test here runs with the proxy already set.
    /// </summary>
    public class RunTests : IClassFixture<DirectoryStandIn>
    {
        /// <summary>
        /// The 14 tab-separated fields follow the order MySite's getters read. The ID nanako is the
        /// fourth field, and memo, the last, is what getEtc returns.
        /// </summary>
        private static void OneSite(string memo)
        {
            MySite mySite = MySite.GetInstance();
            mySite.siteArrayList.Clear();
            mySite.siteArrayList.Add(string.Join("\t", new string[] { "ﾅﾅｺ", "ﾅﾅｺの待受", "ﾅﾅｺの待受画像", "nanako", "pw", "n@example.jp",
                "http://example.jp/?p=1", "デコメ/素材", "説明20", "説明30", "ﾅﾅｺの待受画像ｻｲﾄです", "#FF0080", "ななこ", memo }));
            mySite.Save();
        }

        // 登録開始 with ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ ticked and one site with that memo; then what the user does.
        private static void RunGirlsRanking(string memo, Action<Form1, Label> user)
        {
            using (new WorkDir())
            {
                OneSite(memo);
                // With IsInit "false" the ticked directories come from linkSiteNames, so
                // ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ is the only one ticked when buttonStart is pressed.
                Config.GetInstance().IsInit = "false";
                Config.GetInstance().linkSiteNames = "ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ";
                Ui.Run(() =>
                {
                    Form1 form = new Form1();
                    form.Show();
                    Ui.Find<Button>(form, "buttonStart").PerformClick();
                    user(form, Ui.Find<Label>(form, "labelMsg"));
                    form.Close();
                });
            }
        }

        [Fact]
        public void GirlsRankingLogsInWithTheMemoEntersTheSiteAndShowsTheTag()
        {
            // The gw= entry in the memo supplies the login, so no message window opens and the run
            // stops to wait for func_doregist.
            RunGirlsRanking("memo,gw=girl@example.jp/secret", (form, msg) =>
            {
                // msg.Text is passed as the failure message, so a failure shows the label's actual
                // text.
                Assert.True(Ui.WaitFor(() => msg.Text == "登録ﾎﾞﾀﾝを押して下さい"), msg.Text);
                Ui.Find<Button>(form, "func_doregist").PerformClick();
                Assert.True(Ui.WaitFor(() => msg.Text == "登録が終了しました"), msg.Text);
                // Expected result: the header line, then one link whose key is the site ID nanako
                // and whose id is any run of digits, each line ending in CRLF.
                Assert.Matches("^【ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ】\r\n<a href=\"http://gw.tv/rank/girls/in.php\\?id=[0-9]+&key=nanako\">ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ</a>\r\n$",
                    Ui.Find<TextBox>(form, "textBoxResult").Text);
            });
        }

        [Fact]
        public void WithoutALoginInTheMemoAMessageWindowShowsAndTheRunGoesOnWhenItCloses()
        {
            RunGirlsRanking("", (form, msg) =>
            {
                Form window = null;
                // With an empty memo the run opens formMessage asking for gw=ID/ﾊﾟｽﾜｰﾄﾞ; the
                // assignment inside the lambda keeps that window for the checks below.
                Assert.True(Ui.WaitFor(() => (window = Application.OpenForms["formMessage"]) != null));
                Assert.Contains("gw=ID/ﾊﾟｽﾜｰﾄﾞ", window.Controls[0].Text);
                Assert.Equal(new System.Drawing.Size(590, 125), window.ClientSize);
                Assert.NotEqual("登録が終了しました", msg.Text);
                window.Close();
                Assert.True(Ui.WaitFor(() => msg.Text == "登録が終了しました"), msg.Text);
            });
        }

        [Fact]
        public void ThePostStepSendsTheSiteCategoryAsSelectData()
        {
            using (new WorkDir())
            {
                OneSite("");
                foreach (string[] directory in new string[][] { new string[] { "最強無料ｷﾗﾗﾒ凸", "CATE=310490" }, new string[] { "恋叶☆姫ﾘﾎﾞﾝﾗﾝｷﾝｸﾞ", "CATE=79363" } })
                {
                    Request post = null;
                    // Only the first POST step of each list is kept; if a list had no POST step,
                    // post stays null and the assertion line throws.
                    foreach (Request step in LinkSite.GetInstance().getLinkRequestArrayList(directory[0], 0))
                    {
                        if (post == null && step.getMETHOD() == "POST")
                        {
                            post = step;
                        }
                    }
                    Assert.Equal(directory[1], post.getPOST_SELECT_DATA());
                }
            }
        }

        private static Request Step(string method, string url = "")
        {
            // Every hand-built step carries the site name テスト, which is why each result line
            // starts with 【テスト】.
            Request request = new Request();
            request.setMETHOD(method);
            request.setGET_URL(url);
            request.setSITENAME("テスト");
            return request;
        }

        private static ArrayList Run(params Request[] requests)
        {
            // startRun takes a list of step lists; the steps become its single inner list.
            return new ArrayList { new ArrayList(requests) };
        }

        [Fact]
        public void StepsFillTheChosenFormAndReadTheResultPage()
        {
            using (WorkDir dir = new WorkDir())
            {
                string page = Path.Combine(dir.Path, "page.html");
                // Written in code page 932: two identical forms whose submit buttons differ (go in
                // the first, send in the second), then the text the result steps read.
                File.WriteAllText(page, "<html><body>\n"
                    + "<form><input name=\"x\"><input type=\"checkbox\" name=\"c\"><input type=\"checkbox\" name=\"c\">"
                    + "<select name=\"s\"><option value=\"1\">one</option><option value=\"x=y\">xy</option></select><input type=\"submit\" name=\"go\" value=\"A\"></form>\n"
                    + "<form><input name=\"x\"><input type=\"checkbox\" name=\"c\"><input type=\"checkbox\" name=\"c\">"
                    + "<select name=\"s\"><option value=\"1\">one</option><option value=\"x=y\">xy</option></select><input type=\"submit\" name=\"send\" value=\"B\"></form>\n"
                    + "<p>結果<tt>[<b>ﾀｸﾞ</b><hr>です]</tt>終わり</p></body></html>", Encoding.GetEncoding(932));
                string url = new Uri(page).AbsoluteUri;
                OneSite("");
                Ui.Run(() =>
                {
                    Form1 form = new Form1();
                    form.Show();
                    Label msg = Ui.Find<Label>(form, "labelMsg");
                    // Page inputs are found as controls of Form1 by their name attribute, nested
                    // ones included, one match per form in page order.
                    Func<string, Control[]> fields = name => form.Controls.Find(name, true);

                    // by number: form 1, with '|' and '=' restored; the n-th checkbox of that name
                    Request byNumber = Step("POST");
                    // Form number 1 is the second form, since the second x gets the value.
                    // @KEYWORD01 and @KEYWORD02 become '|' and '=', so x is "a|b=c", while the
                    // plain '|' separates pairs and none=1 matches no field. c=1 ticks the second
                    // c box of that form, the fourth overall, and s=x=y picks the option shown as
                    // xy.
                    byNumber.setPOST_FORM_NUM("1");
                    byNumber.setPOST_TEXT_DATA("x=a@KEYWORD01b@KEYWORD02c|none=1");
                    byNumber.setPOST_SELECT_DATA("s=x@KEYWORD02y");
                    byNumber.setPOST_CHECK_DATA("c=1");
                    byNumber.setPOST_SUBMIT_YESNO("1");
                    byNumber.setPOST_MSG("番号");
                    form.startRun(Run(Step("GET", url), byNumber));
                    Assert.True(Ui.WaitFor(() => msg.Text == "番号"), msg.Text);
                    Assert.Equal(new string[] { "", "a|b=c" }, Array.ConvertAll(fields("x"), f => f.Text));
                    Assert.Equal(new bool[] { false, false, false, true }, Array.ConvertAll(fields("c"), f => ((CheckBox)f).Checked));
                    Assert.Equal(new object[] { "one", "xy" }, Array.ConvertAll(fields("s"), f => ((ComboBox)f).SelectedItem));

                    // by button name: the form that holds it; POST2: form=element=value
                    Request byButton = Step("POST");
                    // Naming a button picks the form that holds it, here the first. Each run
                    // starts with its own GET, so the second form's x is empty again.
                    byButton.setPOST_BUTTON_NAME("go");
                    byButton.setPOST_TEXT_DATA("x=v");
                    byButton.setPOST_MSG("ﾎﾞﾀﾝ");
                    Request post2 = Step("POST2");
                    post2.setPOST_BUTTON_NAME("send");
                    // POST2 reads form=element=value, so 1=0=w puts w into element 0 of the second
                    // form, its x field.
                    post2.setPOST_TEXT_DATA("1=0=w");
                    post2.setPOST_SUBMIT_YESNO("1");
                    post2.setPOST_MSG("POST2");
                    form.startRun(Run(Step("GET", url), byButton));
                    Assert.True(Ui.WaitFor(() => msg.Text == "ﾎﾞﾀﾝ"), msg.Text);
                    Assert.Equal(new string[] { "v", "" }, Array.ConvertAll(fields("x"), f => f.Text));
                    form.startRun(Run(Step("GET", url), post2));
                    Assert.True(Ui.WaitFor(() => msg.Text == "POST2"), msg.Text);
                    Assert.Equal(new string[] { "", "w" }, Array.ConvertAll(fields("x"), f => f.Text));

                    // the result page: the text between the markers less DELTE_STRING, found or not
                    Request getText = Step("GETTEXT");
                    getText.setSTART_STRING("<tt>[");
                    getText.setEND_STRING("]</tt>");
                    // '|' separates the strings removed from the found text, so "<b>ﾀｸﾞ</b><hr>です"
                    // between the markers becomes "ﾀｸﾞです" under a 【テスト】 line.
                    getText.setDELTE_STRING("<b>|</b>|<hr>");
                    Request checkText = Step("CHECKTEXT");
                    checkText.setSTART_STRING("結果");
                    Request checkMissing = Step("CHECKTEXT");
                    checkMissing.setSTART_STRING("Redirecting");
                    Request getMissing = Step("GETTEXT");
                    getMissing.setSTART_STRING("<tt>[");
                    getMissing.setEND_STRING("<textarea>");
                    form.startRun(Run(Step("GET", url), getText, checkText, checkMissing, getMissing));
                    Assert.True(Ui.WaitFor(() => msg.Text == "登録が終了しました"), msg.Text);
                    // After the GETTEXT lines come: 結果 found gives 登録完了, Redirecting absent gives
                    // 登録失敗, and a GETTEXT whose end marker <textarea> is absent also gives 登録失敗.
                    Assert.Equal("【テスト】\r\nﾀｸﾞです\r\n【テスト】登録完了\r\n【テスト】登録失敗\r\n【テスト】登録失敗\r\n",
                        Ui.Find<TextBox>(form, "textBoxResult").Text);
                    form.Close();
                });
            }
        }
    }
}
