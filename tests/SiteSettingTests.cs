/*
 * Enters a site through the サイト設定 dialog with the New button, then changes its memo with the Edit
 * button. It checks that MySite saves, reloads and re-saves the record field by field. Each dialog
 * is answered by a WinForms timer armed before the button click that opens it.
 */
using System.Windows.Forms;
using Xunit;

namespace WebBrowser.Tests
{
    public class SiteSettingTests
    {
        // Fills the サイト設定 dialog, once it is open, and presses OK.
        private static void AnswerDialog(string[] values)
        {
            // This Timer ticks on the UI thread every 50 ms. Each tick scans the open forms, and
            // the timer stops at the first FormSiteSetting, so it answers only one dialog.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms)
                {
                    if (dialog is FormSiteSetting)
                    {
                        timer.Stop();
                        for (int i = 0; i < values.Length; i++)
                        {
                            // Fields named field0 to field13 take the values by index; a ComboBox
                            // is set through SelectedItem, any other control through Text.
                            Control field = Ui.Find<Control>(dialog, "field" + i);
                            if (field is ComboBox)
                            {
                                ((ComboBox)field).SelectedItem = values[i];
                            }
                            else
                            {
                                field.Text = values[i];
                            }
                        }
                        Ui.Find<Button>(dialog, "buttonOK").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }

        [Fact]
        public void ASiteEnteredAndChangedThroughTheDialogReadsBackThroughMySite()
        {
            using (new WorkDir())
            {
                MySite mySite = MySite.GetInstance();
                mySite.siteArrayList.Clear();
                mySite.siteHashTable.Clear();
                string[] values = { "ﾅﾅｺ", "ﾅﾅｺの待受", "ﾅﾅｺの待受画像ｻｲﾄ", "nanako", "pass1", "n@example.jp", "http://example.jp/n/",
                    "占い", "説明20", "説明30", "説明50", "#FF0080", "ななこ", "gw=n@example.jp/pw" };
                Ui.Run(() =>
                {
                    Form1 form = new Form1();
                    form.Show();
                    AnswerDialog(values);
                    Ui.Find<Button>(form, "buttonNew").PerformClick();
                    // Only the memo changes for the edit, so the combo still listing one site, by
                    // its third name field, shows the edit replaced the record.
                    values[13] = "gw=n@example.jp/pw2,yahoo=n/y";
                    AnswerDialog(values);
                    Ui.Find<Button>(form, "buttonEdit").PerformClick();
                    ComboBox sites = Ui.Find<ComboBox>(form, "comboBoxSite");
                    Assert.Equal(new object[] { "ﾅﾅｺの待受画像ｻｲﾄ" }, new System.Collections.ArrayList(sites.Items).ToArray());
                    form.Close();
                });

                // Clearing the list before Load makes every checked value come from the saved
                // file.
                mySite.siteArrayList.Clear();
                mySite.Load();
                Assert.Equal(1, mySite.siteArrayList.Count);
                string[] got = { mySite.getSiteName10(0), mySite.getSiteName20(0), mySite.getSiteName30(0), mySite.getSiteID(0),
                    mySite.getPassword(0), mySite.getMail(0), mySite.getUrl(0), mySite.getCategory(0), mySite.getSiteInfo20(0),
                    mySite.getSiteInfo30(0), mySite.getSiteInfo50(0), mySite.getHtmlColor(0), mySite.getName(0), mySite.getEtc(0) };
                Assert.Equal(values, got);
                // siteHashTable maps the site ID to its password.
                Assert.Equal("pass1", mySite.siteHashTable["nanako"]);

                // a site whose first and last two fields are empty comes back whole
                values[0] = values[12] = values[13] = "";
                mySite.siteArrayList[0] = string.Join("\t", values);
                mySite.Save();
                mySite.siteArrayList.Clear();
                mySite.Load();
                Assert.Equal(new object[] { string.Join("\t", values) }, mySite.siteArrayList.ToArray());
            }
        }
    }
}
