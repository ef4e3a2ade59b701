/*
 * Checks what the program reads at start: the encrypted site list, which directories start ticked,
 * and how long the directory list is with and without maitan.txt. It also checks the window place
 * and ticks that closing Form1 saves. Config and LinkSite are shared singletons, so tests that
 * change IsInit or linkSiteNames set them back to "true" and "" at the end.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WebBrowser.Tests
{
    public class StartTests
    {
        /// <summary>
        /// The 14 fields of one site in MySite's getter order, each tagged with n, so two sites
        /// differ in every field except category and colour.
        /// </summary>
        private static string[] Site(string n)
        {
            return new string[] { "名前10" + n, "名前20" + n, "ｻｲﾄ名30" + n, "id" + n, "pw" + n, "m" + n + "@example.jp",
                "http://example.jp/" + n, "デコメ/素材", "説明20" + n, "説明30" + n, "説明50" + n, "#FF80C0", "管理人" + n, "gw=a" + n + "/b" + n };
        }

        [Fact]
        public void MySiteSaveAndLoadBringBackTwoSitesFieldByField()
        {
            using (new WorkDir())
            {
                MySite mySite = MySite.GetInstance();
                mySite.siteArrayList.Clear();
                mySite.siteArrayList.Add(string.Join("\t", Site("1")));
                mySite.siteArrayList.Add(string.Join("\t", Site("2")));
                mySite.Save();
                // Relative names resolve against the current directory. ｻｲﾄ名30 being absent from
                // the file read as code page 932 shows the names are not stored as plain text.
                Assert.True(File.Exists("nanacolink_site.ini.enc"));
                Assert.False(File.Exists("nanacolink_site.ini"));
                Assert.DoesNotContain("ｻｲﾄ名30", File.ReadAllText("nanacolink_site.ini.enc", System.Text.Encoding.GetEncoding(932)));

                mySite.siteArrayList.Clear();
                mySite.Load();
                Assert.Equal(2, mySite.siteArrayList.Count);
                Assert.False(File.Exists("nanacolink_site.ini"));
                for (int i = 0; i < 2; i++)
                {
                    string[] f = Site("" + (i + 1));
                    string[] got = { mySite.getSiteName10(i), mySite.getSiteName20(i), mySite.getSiteName30(i), mySite.getSiteID(i),
                        mySite.getPassword(i), mySite.getMail(i), mySite.getUrl(i), mySite.getCategory(i), mySite.getSiteInfo20(i),
                        mySite.getSiteInfo30(i), mySite.getSiteInfo50(i), mySite.getHtmlColor(i), mySite.getName(i), mySite.getEtc(i) };
                    Assert.Equal(f, got);
                    Assert.Equal("pw" + (i + 1), mySite.siteHashTable["id" + (i + 1)]);
                }
            }
        }

        [Fact]
        public void CheckedDirectoriesAreTheFirstTwoOnTheFreeEditionsFirstStartThenTheSavedOnes()
        {
            Config config = Config.GetInstance();
            LinkSite linkSite = LinkSite.GetInstance();
            // IsInit "true" marks a first start, where Google and Yahoo are ticked; otherwise
            // linkSiteNames is split on '|'.
            config.IsInit = "true";
            Assert.Equal(new string[] { "Google", "Yahoo" }, linkSite.getCheckLinkSiteName());

            config.IsInit = "false";
            config.linkSiteNames = "Bing|ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ";
            Assert.Equal(new string[] { "Bing", "ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ" }, linkSite.getCheckLinkSiteName());
            config.IsInit = "true";
            config.linkSiteNames = "";
        }

        [Fact]
        public void TheDirectoryListHasSixMoreNamesWithMaitanTxt()
        {
            using (new WorkDir())
            {
                Assert.Equal(56, LinkSite.GetInstance().getLinkSiteName().Length);
                // Only the presence of maitan.txt matters, since the file is empty; it adds six
                // names after the 56, the last being ﾃﾞｺﾒＮｏ①.
                File.WriteAllText("maitan.txt", "");
                string[] names = LinkSite.GetInstance().getLinkSiteName();
                Assert.Equal(62, names.Length);
                Assert.Equal("ﾃﾞｺﾒＮｏ①", names[61]);
            }
        }

        [Fact]
        public void ClosingTheMainWindowSavesPlaceAndTicksThatTheNextStartReads()
        {
            using (new WorkDir())
            {
                Config config = Config.GetInstance();
                config.IsInit = "true";
                Ui.Run(() =>
                {
                    Form1 form = new Form1();
                    form.Show();
                    CheckedListBox list = Ui.Find<CheckedListBox>(form, "checkedListBoxLinkSite");
                    Assert.Equal(56, list.Items.Count);
                    Assert.Equal(new object[] { "Google", "Yahoo" }, new System.Collections.ArrayList(list.CheckedItems).ToArray());
                    form.SetBounds(40, 30, 700, 500);
                    // Item 12 is ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ, as the reloaded linkSiteNames shows; ticked names
                    // are saved in list order, joined by '|'.
                    list.SetItemChecked(12, true);
                    // free_version is set to 0 before closing, yet after being reset to 1 it stays
                    // 1 through Load, so the closing save does not bring the 0 back.
                    config.free_version = "0";
                    form.Close();
                });
                // Closing saves the config without leaving a plain nanacolink_config.ini.
                Assert.False(File.Exists("nanacolink_config.ini"));

                // the next start: what was saved comes back, the free edition stays
                config.free_version = "1";
                // Clearing these and setting IsInit to "true" means every asserted value must come
                // from the saved file.
                config.window_x = config.window_y = config.window_width = config.window_height = "";
                config.linkSiteNames = "";
                config.IsInit = "true";
                config.Load();
                Assert.Equal(new string[] { "40", "30", "700", "500" }, new string[] { config.window_x, config.window_y, config.window_width, config.window_height });
                Assert.Equal("Google|Yahoo|ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ", config.linkSiteNames);
                // The saved IsInit is "false", so the next Form1 shows the saved ticks instead of
                // the first-start pair.
                Assert.Equal("false", config.IsInit);
                Assert.Equal("1", config.free_version);
                Ui.Run(() =>
                {
                    Form1 form = new Form1();
                    form.Show();
                    CheckedListBox list = Ui.Find<CheckedListBox>(form, "checkedListBoxLinkSite");
                    Assert.Equal(new object[] { "Google", "Yahoo", "ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ" }, new System.Collections.ArrayList(list.CheckedItems).ToArray());
                    form.Close();
                });
                config.IsInit = "true";
                config.linkSiteNames = "";
            }
        }
    }
}
