/*
 * Round-trips the group list and the per-site settings through their encrypted files. Values
 * holding '=', CRLF, colours and URLs must come back, and no plain .ini file may be left beside
 * the .enc one. The site tests share the SiteConfig singleton and load with the WorkDir path plus
 * a trailing backslash.
 */
using System.Drawing;
using System.IO;
using Xunit;

namespace WebBrowser.Tests
{
    public class SettingsFilesTests
    {
        [Fact]
        public void GroupListSaveAndLoadBringBackTheGroupsInOrderEncrypted()
        {
            using (WorkDir dir = new WorkDir())
            {
                GroupManager2 groups = GroupManager2.GetInstance();
                groups.groupArrayList.Clear();
                groups.groupHashTable.Clear();
                // The keys are out of alphabetical order, so the later check shows Load keeps the
                // saved order instead of sorting.
                foreach (string key in new string[] { "ﾃﾞｺﾒ", "b", "a" })
                {
                    groups.groupArrayList.Add(key);
                    groups.groupHashTable[key] = "値" + key + "=1";
                }
                groups.Save();
                Assert.True(File.Exists(Path.Combine(dir.Path, "gr2.ini.enc")));

                groups.groupArrayList.Clear();
                groups.groupHashTable.Clear();
                groups.Load();
                Assert.Equal(new object[] { "ﾃﾞｺﾒ", "b", "a" }, groups.groupArrayList.ToArray());
                Assert.Equal("値ﾃﾞｺﾒ=1", groups.groupHashTable["ﾃﾞｺﾒ"]);
                Assert.Equal("値a=1", groups.groupHashTable["a"]);
                // Load leaves no decrypted gr2.ini behind.
                Assert.False(File.Exists(Path.Combine(dir.Path, "gr2.ini")));
            }
        }

        /// <summary>
        /// Plain *.ini files under param, joined by commas; an empty string means there are none,
        /// as *.ini does not match names ending in .enc.
        /// </summary>
        private static string PlainFiles(string dir)
        {
            return string.Join(",", Directory.GetFiles(Path.Combine(dir, "param"), "*.ini"));
        }

        [Fact]
        public void SiteSettingsSaveAndLoadBringBackFieldsColoursAndTextsEncrypted()
        {
            using (WorkDir dir = new WorkDir())
            {
                SiteConfig site = SiteConfig.GetInstance();
                site.title = "ﾀｲﾄﾙ=1";
                site.fontSize = 15;
                site.hiBgColor = ColorTranslator.FromHtml("#102030");
                site.htmlTemp_top = "<html>\r\n<%タイトル%>\r\n";
                site.image1 = "http://example.jp/a.php?w=1&h=2";
                site.Save("siteA");
                Assert.True(File.Exists(Path.Combine(dir.Path, "param", "siteA_config.ini.enc")));
                Assert.Equal("", PlainFiles(dir.Path));

                site.title = "";
                site.fontSize = 0;
                site.hiBgColor = Color.Empty;
                site.htmlTemp_top = "";
                site.image1 = "";
                // Load takes the folder with a trailing backslash plus the name that was passed to
                // Save.
                site.Load(dir.Path + "\\", "siteA");
                // When the file exists, Load fills the current instance in place, so references
                // taken earlier stay valid.
                Assert.Same(site, SiteConfig.GetInstance());
                Assert.Equal("ﾀｲﾄﾙ=1", site.title);
                Assert.Equal(15, site.fontSize);
                Assert.Equal("#102030", ColorTranslator.ToHtml(site.hiBgColor));
                // Line breaks come back as the %%RN%% marker: "<html>\r\n" reloads as
                // "<html>%%RN%%".
                Assert.Equal("<html>%%RN%%<%タイトル%>%%RN%%", site.htmlTemp_top);
                Assert.Equal("http://example.jp/a.php?w=1&h=2", site.image1);
                Assert.Equal("", PlainFiles(dir.Path));
            }
        }

        [Fact]
        public void SiteSettingsLoadWithNoFileSwapsInAFreshInstance()
        {
            using (WorkDir dir = new WorkDir())
            {
                SiteConfig site = SiteConfig.GetInstance();
                site.title = "changed";
                site.Load(dir.Path + "\\", "none");
                // With no saved file, Load swaps in a new instance holding defaults (title
                // ﾎﾑﾍﾟﾀｲﾄﾙ), so the earlier reference no longer matches GetInstance.
                Assert.NotSame(site, SiteConfig.GetInstance());
                Assert.Equal("ﾎﾑﾍﾟﾀｲﾄﾙ", SiteConfig.GetInstance().title);
            }
        }

        [Fact]
        public void SiteSettingsReplaceChangesTheSavedFileForTheNextLoad()
        {
            using (WorkDir dir = new WorkDir())
            {
                SiteConfig site = SiteConfig.GetInstance();
                site.about_txt2 = "古い説明";
                site.Save("siteB");
                // Replace acts on the saved siteB file; the new text is checked only after Load
                // reads that file back.
                site.Replace("siteB", "古い説明", "新しい説明");
                Assert.Equal("", PlainFiles(dir.Path));
                site.Load(dir.Path + "\\", "siteB");
                Assert.Equal("新しい説明", SiteConfig.GetInstance().about_txt2);
            }
        }

        [Fact]
        public void SiteSettingsIsReplaceOKTellsKeyNamesFromOtherText()
        {
            SiteConfig site = SiteConfig.GetInstance();
            // Key names such as homeurl and txt, and the <% tag opener, are refused as replace
            // text, while ordinary text such as 小説 is accepted.
            Assert.False(site.IsReplaceOK("homeurl"));
            Assert.False(site.IsReplaceOK("txt"));
            Assert.False(site.IsReplaceOK("<%"));
            Assert.True(site.IsReplaceOK("小説"));
        }

        [Fact]
        public void SiteSettingsFileCopyMakesASecondSiteThatLoadsTheSame()
        {
            using (WorkDir dir = new WorkDir())
            {
                SiteConfig site = SiteConfig.GetInstance();
                site.copyright = "(c)ななこ";
                site.Save("siteC");
                site.FileCopy("siteC", "siteD");
                site.copyright = "";
                site.Load(dir.Path + "\\", "siteD");
                Assert.Equal("(c)ななこ", SiteConfig.GetInstance().copyright);
            }
        }
    }
}
