/*
 * Builds, for each of several link directories, an ordered ArrayList of Request steps that the
 * browser side replays in list order. The step kinds are page visits (GET), form fills and submits
 * (POST), user messages (MSG) and a capture of text between a start and an end marker (GETTEXT).
 * Each method reads the site record at index mySiteNum from mySite and turns its category label
 * into the directory's own code or entry URL through an exact-match if/else chain. It then packs
 * the site's fields into pipe-separated name=value strings for the form. The two ranking methods
 * first read a login pair from the site's etc field and stop early with a message step if it is
 * incomplete. Some methods add no form steps for certain categories.
 */
using System;
using System.Collections;
using System.Windows.Forms;

// 各リンク集登録先のリクエストクラス
namespace WebBrowser
{
    public partial class LinkSite
    {
        /* ガールズランキング */
        private ArrayList getRequest_girlsranking2()
        {
            // The returned list is the step order, so each later step relies on the pages and
            // logins opened by the steps before it.
            ArrayList requestList = new ArrayList();

            System.DateTime now = System.DateTime.Now;

            // The year is concatenated with getXX of month, day, hour, minute and second, so the
            // value changes from second to second. It is sent as the time query parameter on both
            // the home page visit and the login page visit.
            String time = now.Year + "" + getXX(now.Month) + "" + getXX(now.Day) + "" + getXX(now.Hour) + "" + getXX(now.Minute) + "" + getXX(now.Second) + "";
            Request req = new Request();
            req.setMETHOD("GET");
            req.setGET_URL("http://gw.tv/rank/girls/pc/?time=" + time);
            requestList.Add(req);

            // The etc field is read as comma-separated entries, and the login for this directory
            // is the entry carrying gw=. For example, "memo,gw=abc/xyz" yields id abc and password
            // xyz.
            String etc = mySite.getEtc(this.mySiteNum);

            String id = "";
            String pass = "";

            String[] etcArray = etc.Split(',');
            for (int i = 0; i < etcArray.Length; i++)
            {
                // IndexOf accepts gw= anywhere in an entry, not only at its start. When several
                // entries match, each valid one overwrites id and pass, so the last valid entry
                // wins.
                if (etcArray[i].IndexOf("gw=") >= 0)
                {
                    String accounts = etcArray[i];
                    // Replace strips every gw= occurrence in the entry, not just the first.
                    accounts = accounts.Replace("gw=", "");
                    String[] values = accounts.Split('/');
                    // Exactly one slash is required. "gw=abc" splits into one part and "gw=a/b/c"
                    // into three, so both are ignored and id and pass stay empty unless another
                    // entry fills them.
                    if (values.Length == 2)
                    {
                        id = values[0];
                        pass = values[1];
                    }
                }
            }

            // If either half of the login is empty, the sequence ends here. The list then holds
            // only the home page visit and one MSG step asking the user to store the login in the
            // site settings, so no login or entry form is attempted.
            if ("".Equals(id) || "".Equals(pass))
            {
                Request reqMsgBox = new Request();
                reqMsgBox.setMETHOD("MSG");
                reqMsgBox.setPOST_MSG("590|125|ｻｲﾄ設定の備考欄に、ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞﾛｸﾞｲﾝのIDとﾊﾟｽﾜｰﾄﾞを「gw=ID/ﾊﾟｽﾜｰﾄﾞ」の形で登録して下さい");
                requestList.Add(reqMsgBox);
                return requestList;
            }

            Request req2 = new Request();
            req2.setMETHOD("GET");
            // The login page visit reuses the time value built above rather than reading the clock
            // again.
            req2.setGET_URL("http://gw.tv/rank/girls/pc/login.html?time=" + time);
            requestList.Add(req2);

            // id and pass are inserted as read from etc. The site fields further down, by
            // contrast, all pass through getConvertString first.
            String post_text_data = "mailaddress=" + id + "|password=" + pass;

            Request req3 = new Request();
            req3.setMETHOD("POST");
            req3.setPOST_TEXT_DATA(post_text_data);
            req3.setSITENAME("ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ");
            // The login fill names func_dologin as its button and uses submit flag 0, with no user
            // prompt attached.
            req3.setPOST_BUTTON_NAME("func_dologin");
            req3.setPOST_SUBMIT_YESNO("0");
            requestList.Add(req3);

            // The label must equal one of the fixed strings exactly, since String.Equals is
            // ordinal and case-sensitive. Several labels share a code: ロゴ/イラスト, 歌詞/手書, デコメ/素材,
            // オリジナル/手書き and 待ち受け画像 all give c=7.
            String category = mySite.getCategory(this.mySiteNum);
            String regUrl = "";
            if ("キャラ/アニメ".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=18";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=9";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=7";
            }
            else if ("ディズニー".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=24";
            }
            else if ("歌詞/手書".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=7";
            }
            else if ("デコメ/素材".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=7";
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=7";
            }
            else if ("待ち受け画像".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=7";
            }
            else if ("着うた/着メロ".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=6";
            }
            else if ("占い".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=1";
            }
            else if ("ゲーム".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=19";
            }
            else if ("金融".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=18";
            }
            else if ("美容/健康".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=4";
            }
            else if ("ショッピング".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=15";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=16";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=25";
            }
            else
            {
                // Any unmatched category, including null (a literal's Equals(null) is false), gets
                // c=18, the same as キャラ/アニメ and 金融. As a result, this method always reaches the
                // entry page once the login is present.
                regUrl = "http://gw.tv/rank/girls/pc/site_entry.html?c=18";
            }

            // The entry page is visited only after the login fill, relying on the session that
            // step leaves behind.
            Request req4 = new Request();
            req4.setMETHOD("GET");
            req4.setSITENAME("ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ");
            req4.setGET_URL(regUrl);
            requestList.Add(req4);

            // The converted ID is cut to its first 8 characters, so "abcdefghij" becomes
            // "abcdefgh". IDs of 8 characters or fewer pass through unchanged.
            String siteid = getConvertString(mySite.getSiteID(this.mySiteNum));
            if (siteid.Length > 8)
            {
                siteid = siteid.Substring(0, 8);
            }
            String info = getConvertString(mySite.getSiteInfo50(this.mySiteNum));

            // The field names before each '=' must match the input names on the entry page. Each
            // value is the converted site field, and site_key carries the truncated ID.
            String post_text_data2 = "site_name=" + getConvertString(mySite.getSiteName10(this.mySiteNum))
                + "|site_url=" + getConvertString(mySite.getUrl(this.mySiteNum))
                + "|site_desc=" + info
                + "|site_key=" + siteid;

            Request req5 = new Request();
            req5.setMETHOD("POST");
            req5.setPOST_TEXT_DATA(post_text_data2);
            req5.setSITENAME("ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ");
            // This fill uses button func_doconf with flag 0. The final submit of the form is left
            // to the user through the next step.
            req5.setPOST_BUTTON_NAME("func_doconf");
            req5.setPOST_SUBMIT_YESNO("0");
            requestList.Add(req5);

            // The final step targets form 0 with flag 1 and a prompt asking the user to press the
            // register button.
            Request reqSubmit = new Request();
            reqSubmit.setMETHOD("POST");
            reqSubmit.setSITENAME("ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ");
            reqSubmit.setPOST_FORM_NUM("0");
            reqSubmit.setPOST_SUBMIT_YESNO("1");
            reqSubmit.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
            requestList.Add(reqSubmit);

            // Once registered, GETTEXT takes the text between this exact textarea opening markup
            // and </textarea>. The start marker has to match the page's attributes, their order
            // and their quoting character for character.
            Request reqResponse = new Request();
            reqResponse.setMETHOD("GETTEXT");
            reqResponse.setSITENAME("ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ");
            reqResponse.setSTART_STRING("<textarea rows=\"2\" name=\"tag\" cols=\"27\">");
            reqResponse.setEND_STRING("</textarea>");
            requestList.Add(reqResponse);

            return requestList;
        }

        /* ボーイズランキング */
        private ArrayList getRequest_boysranking2()
        {
            // Follows the same step sequence as getRequest_girlsranking2, but with the boys paths,
            // the bw= marker and its own category codes. A change to one flow usually needs the
            // same change in the other.
            ArrayList requestList = new ArrayList();

            System.DateTime now = System.DateTime.Now;

            // The same timestamp rule as in getRequest_girlsranking2 applies, and the result is
            // shared by the home page visit and the login page visit.
            String time = now.Year + "" + getXX(now.Month) + "" + getXX(now.Day) + "" + getXX(now.Hour) + "" + getXX(now.Minute) + "" + getXX(now.Second) + "";
            Request req = new Request();
            req.setMETHOD("GET");
            req.setGET_URL("http://gw.tv/rank/boys/pc/?time=" + time);
            requestList.Add(req);

            String etc = mySite.getEtc(this.mySiteNum);

            String id = "";
            String pass = "";

            String[] etcArray = etc.Split(',');
            for (int i = 0; i < etcArray.Length; i++)
            {
                // Parsing follows the same rules as the gw= entry: the marker may sit anywhere in
                // an entry, exactly one slash is needed, and the last valid entry wins.
                if (etcArray[i].IndexOf("bw=") >= 0)
                {
                    String accounts = etcArray[i];
                    accounts = accounts.Replace("bw=", "");
                    String[] values = accounts.Split('/');
                    if (values.Length == 2)
                    {
                        id = values[0];
                        pass = values[1];
                    }
                }
            }

            // An incomplete bw= login returns just the home page visit and the message step.
            if ("".Equals(id) || "".Equals(pass))
            {
                Request reqMsgBox = new Request();
                reqMsgBox.setMETHOD("MSG");
                reqMsgBox.setPOST_MSG("590|125|ｻｲﾄ設定の備考欄に、ﾎﾞｰｲｽﾞﾗﾝｷﾝｸﾞﾛｸﾞｲﾝのIDとﾊﾟｽﾜｰﾄﾞを「bw=ID/ﾊﾟｽﾜｰﾄﾞ」の形で登録して下さい");
                requestList.Add(reqMsgBox);
                return requestList;
            }

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://gw.tv/rank/boys/pc/login.html?time=" + time);
            requestList.Add(req2);

            String post_text_data = "mailaddress=" + id + "|password=" + pass;

            Request req3 = new Request();
            req3.setMETHOD("POST");
            req3.setPOST_TEXT_DATA(post_text_data);
            req3.setSITENAME("ﾎﾞｰｲｽﾞﾗﾝｷﾝｸﾞ");
            req3.setPOST_BUTTON_NAME("func_dologin");
            req3.setPOST_SUBMIT_YESNO("0");
            requestList.Add(req3);

            String category = mySite.getCategory(this.mySiteNum);
            String regUrl = "";
            // The codes differ from the girls directory. For example, キャラ/アニメ, 占い and ゲーム share
            // c=80, and five labels share c=40.
            if ("キャラ/アニメ".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=80";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=20";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=40";
            }
            else if ("ディズニー".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=190";
            }
            else if ("歌詞/手書".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=40";
            }
            else if ("デコメ/素材".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=40";
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=40";
            }
            else if ("待ち受け画像".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=40";
            }
            else if ("着うた/着メロ".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=50";
            }
            else if ("占い".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=80";
            }
            else if ("ゲーム".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=80";
            }
            else if ("金融".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=190";
            }
            else if ("美容/健康".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=100";
            }
            else if ("ショッピング".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=130";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=60";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=70";
            }
            else
            {
                // Unmatched categories fall back to c=190, the same code as ディズニー and 金融, so an
                // entry page visit is always added.
                regUrl = "http://gw.tv/rank/boys/pc/site_entry.html?c=190";
            }

            Request req4 = new Request();
            req4.setMETHOD("GET");
            req4.setSITENAME("ﾎﾞｰｲｽﾞﾗﾝｷﾝｸﾞ");
            req4.setGET_URL(regUrl);
            requestList.Add(req4);

            // The same 8-character cut applies to the converted ID before it becomes site_key.
            String siteid = getConvertString(mySite.getSiteID(this.mySiteNum));
            if (siteid.Length > 8)
            {
                siteid = siteid.Substring(0, 8);
            }
            String info = getConvertString(mySite.getSiteInfo50(this.mySiteNum));

            String post_text_data2 = "site_name=" + getConvertString(mySite.getSiteName10(this.mySiteNum))
                + "|site_url=" + getConvertString(mySite.getUrl(this.mySiteNum))
                + "|site_desc=" + info
                + "|site_key=" + siteid;

            Request req5 = new Request();
            req5.setMETHOD("POST");
            req5.setPOST_TEXT_DATA(post_text_data2);
            req5.setSITENAME("ﾎﾞｰｲｽﾞﾗﾝｷﾝｸﾞ");
            req5.setPOST_BUTTON_NAME("func_doconf");
            req5.setPOST_SUBMIT_YESNO("0");
            requestList.Add(req5);

            // As in the girls flow, the user presses the register button on form 0 after the
            // automated confirmation fill.
            Request reqSubmit = new Request();
            reqSubmit.setMETHOD("POST");
            reqSubmit.setSITENAME("ﾎﾞｰｲｽﾞﾗﾝｷﾝｸﾞ");
            reqSubmit.setPOST_FORM_NUM("0");
            reqSubmit.setPOST_SUBMIT_YESNO("1");
            reqSubmit.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
            requestList.Add(reqSubmit);

            // The capture markers are identical to the girls directory's, so both pages must keep
            // the same textarea markup.
            Request reqResponse = new Request();
            reqResponse.setMETHOD("GETTEXT");
            reqResponse.setSITENAME("ﾎﾞｰｲｽﾞﾗﾝｷﾝｸﾞ");
            reqResponse.setSTART_STRING("<textarea rows=\"2\" name=\"tag\" cols=\"27\">");
            reqResponse.setEND_STRING("</textarea>");
            requestList.Add(reqResponse);

            return requestList;
        }

        /* ギガサーチ */
        private ArrayList getRequest_gigasearch()
        {
            // This directory needs no login or time parameter. The first two steps open the top
            // page and then the registration page where the form lives.
            ArrayList requestList = new ArrayList();

            Request req = new Request();
            req.setMETHOD("GET");
            req.setGET_URL("http://gigasearch.tv/");
            requestList.Add(req);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://gigasearch.tv/regist.php");
            requestList.Add(req2);

            // regAvailable gates every form step. Each labelled branch sets it to true, so only an
            // unlisted category leaves it false.
            bool regAvailable = false;
            String category = mySite.getCategory(this.mySiteNum);
            String sub = "";
            // The codes are strings taken from the subcategory drop-down, and several labels share
            // one. For example, 占い and ゲーム both give 5k, and ロゴ/イラスト and 待ち受け画像 both give 1.
            if ("キャラ/アニメ".Equals(category))
            {
                sub = "1a";
                regAvailable = true;
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                sub = "1d";
                regAvailable = true;
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                sub = "1";
                regAvailable = true;
            }
            else if ("ディズニー".Equals(category))
            {
                sub = "1a";
                regAvailable = true;
            }
            else if ("歌詞/手書".Equals(category))
            {
                sub = "1";
                regAvailable = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                sub = "17";
                regAvailable = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                sub = "1";
                regAvailable = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                sub = "1";
                regAvailable = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                sub = "3";
                regAvailable = true;
            }
            else if ("占い".Equals(category))
            {
                sub = "5k";
                regAvailable = true;
            }
            else if ("ゲーム".Equals(category))
            {
                sub = "5k";
                regAvailable = true;
            }
            else if ("金融".Equals(category))
            {
                sub = "18";
                regAvailable = true;
            }
            else if ("美容/健康".Equals(category))
            {
                sub = "11f";
                regAvailable = true;
            }
            else if ("ショッピング".Equals(category))
            {
                sub = "4a";
                regAvailable = true;
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                sub = "16";
                regAvailable = true;
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                sub = "12a";
                regAvailable = true;
            }
            else
            {
                // For an unlisted category regAvailable stays false, so the method returns only
                // the two page visits.
                sub = "234544";
            }

            if (regAvailable)
            {
                // Each value passes through getConvertString. The name and description come from
                // getSiteName20 and getSiteInfo30, which are different getters from the ones the
                // ranking methods use.
                String post_text_data = "site_name=" + getConvertString(mySite.getSiteName20(this.mySiteNum))
                    + "|site_url=" + getConvertString(mySite.getUrl(this.mySiteNum))
                    + "|note=" + getConvertString(mySite.getSiteInfo30(this.mySiteNum))
                    + "|applicant_email=" + getConvertString(mySite.getMail(this.mySiteNum));

                // The select data sets the subcategory drop-down to the chosen code. For example,
                // ショッピング gives subcategory=4a.
                String post_select_data = "subcategory=" + sub;

                // check=0 goes in as check data next to the text and select fields of the same
                // fill.
                String post_check_data = "check=0";

                Request req3 = new Request();
                req3.setMETHOD("POST");
                req3.setPOST_TEXT_DATA(post_text_data);
                req3.setPOST_SELECT_DATA(post_select_data);
                req3.setPOST_CHECK_DATA(post_check_data);
                req3.setSITENAME("ｷﾞｶﾞｻｰﾁ");
                // This step fills the form, moves focus to sec_code and asks the user to type the
                // security code, with flag 1 on form 0.
                req3.setPOST_FOCUS("sec_code");
                req3.setPOST_FORM_NUM("0");
                req3.setPOST_SUBMIT_YESNO("1");
                req3.setPOST_MSG("ｾｷｭﾘﾃｨｰｺｰﾄﾞを入力して下さい");
                requestList.Add(req3);

                // A second prompt follows for the register button, so this directory takes two
                // user actions before the link text can be read.
                Request reqSubmit = new Request();
                reqSubmit.setMETHOD("POST");
                reqSubmit.setSITENAME("ｷﾞｶﾞｻｰﾁ");
                reqSubmit.setPOST_FORM_NUM("0");
                reqSubmit.setPOST_SUBMIT_YESNO("1");
                reqSubmit.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
                requestList.Add(reqSubmit);

                Request req2SS = new Request();
                req2SS.setMETHOD("GETTEXT");
                req2SS.setSITENAME("ｷﾞｶﾞｻｰﾁ");
                // The start marker must match this page's textarea attributes exactly, including
                // their order.
                req2SS.setSTART_STRING("<textarea cols=\"100\" rows=\"5\" name=\"link\">");
                req2SS.setEND_STRING("</textarea>");
                requestList.Add(req2SS);
            }
            return requestList;
        }

        /* 画像★KING */
        private ArrayList getRequest_gazouking()
        {
            ArrayList requestList = new ArrayList();

            Request req = new Request();
            req.setMETHOD("GET");
            // As on the other directories, the listing page is visited before the registration
            // form page.
            req.setGET_URL("http://ranking.froute.jp/gazou/");
            requestList.Add(req);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://ranking.froute.jp/reg/?ppi=rsForm&id=gazou");
            requestList.Add(req2);

            // Here regAvailable stays false for 金融, 美容/健康 and ショッピング as well as for unmatched
            // labels. Those categories return only the two visits even though sub is assigned a
            // value.
            bool regAvailable = false;
            String category = mySite.getCategory(this.mySiteNum);
            String sub = "";
            if ("キャラ/アニメ".Equals(category))
            {
                // Codes are shared across labels. キャラ/アニメ and ディズニー both give 176, and 着うた/着メロ,
                // ゲーム and 掲示板/ブログ all give 189.
                sub = "176";
                regAvailable = true;
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                sub = "180";
                regAvailable = true;
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                sub = "178";
                regAvailable = true;
            }
            else if ("ディズニー".Equals(category))
            {
                sub = "176";
                regAvailable = true;
            }
            else if ("歌詞/手書".Equals(category))
            {
                sub = "179";
                regAvailable = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                sub = "179";
                regAvailable = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                sub = "179";
                regAvailable = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                sub = "179";
                regAvailable = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                sub = "189";
                regAvailable = true;
            }
            else if ("占い".Equals(category))
            {
                sub = "186";
                regAvailable = true;
            }
            else if ("ゲーム".Equals(category))
            {
                sub = "189";
                regAvailable = true;
            }
            else if ("金融".Equals(category))
            {
                sub = "20";
            }
            else if ("美容/健康".Equals(category))
            {
                sub = "234544";
            }
            else if ("ショッピング".Equals(category))
            {
                sub = "131773";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                sub = "189";
                regAvailable = true;
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                sub = "188";
                regAvailable = true;
            }
            else
            {
                sub = "234544";
            }

            if (regAvailable)
            {
                // The form carries the site's own ID and password as rs_id and pass, together with
                // name, URL, comment and mail, all passed through getConvertString. Unlike
                // site_key in the ranking methods, rs_id is not shortened here.
                String post_text_data = "rs_id=" + getConvertString(mySite.getSiteID(this.mySiteNum))
                    + "|site=" + getConvertString(mySite.getSiteName10(this.mySiteNum))
                    + "|url=" + getConvertString(mySite.getUrl(this.mySiteNum))
                    + "|comment=" + getConvertString(mySite.getSiteInfo30(this.mySiteNum))
                    + "|email=" + getConvertString(mySite.getMail(this.mySiteNum))
                    + "|pass=" + getConvertString(mySite.getPassword(this.mySiteNum));

                // The cate drop-down receives the code picked above, for example 占い gives
                // cate=186.
                String post_select_data = "cate=" + sub;

                Request req3 = new Request();
                req3.setMETHOD("POST");
                req3.setPOST_TEXT_DATA(post_text_data);
                req3.setPOST_SELECT_DATA(post_select_data);
                req3.setSITENAME("画像★KING");
                // A single prompt asks the user to enter the auth key in the focused auth_key
                // field and submit form 0. No separate register-button step follows.
                req3.setPOST_FOCUS("auth_key");
                req3.setPOST_FORM_NUM("0");
                req3.setPOST_SUBMIT_YESNO("1");
                req3.setPOST_MSG("認証ｷｰを入力して下さい");
                requestList.Add(req3);

                Request req2SS = new Request();
                req2SS.setMETHOD("GETTEXT");
                req2SS.setSITENAME("画像★KING");
                // These upper-case TEXTAREA markers are shared with getRequest_shokotan and
                // getRequest_awalker, so all three depend on the same markup.
                req2SS.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                req2SS.setEND_STRING("</TEXTAREA>");
                requestList.Add(req2SS);
            }
            return requestList;
        }

        /* しょこたん★くらぶ */
        private ArrayList getRequest_shokotan()
        {
            // Has the same layout as getRequest_gazouking, differing only in the directory id in
            // the URLs, the category codes and the site name.
            ArrayList requestList = new ArrayList();

            Request req = new Request();
            req.setMETHOD("GET");
            req.setGET_URL("http://ranking.froute.jp/shokotan/");
            requestList.Add(req);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://ranking.froute.jp/reg/?ppi=rsForm&id=shokotan");
            requestList.Add(req2);

            // regAvailable stays false for 金融, 美容/健康, ショッピング and unmatched labels, so those
            // categories produce only the two page visits.
            bool regAvailable = false;
            String category = mySite.getCategory(this.mySiteNum);
            String sub = "";
            if ("キャラ/アニメ".Equals(category))
            {
                // Shared codes include 5629 for キャラ/アニメ and ディズニー, 5627 for four labels, and 5636
                // for 占い and ゲーム.
                sub = "5629";
                regAvailable = true;
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                sub = "5628";
                regAvailable = true;
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                sub = "5627";
                regAvailable = true;
            }
            else if ("ディズニー".Equals(category))
            {
                sub = "5629";
                regAvailable = true;
            }
            else if ("歌詞/手書".Equals(category))
            {
                sub = "5627";
                regAvailable = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                sub = "5634";
                regAvailable = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                sub = "5627";
                regAvailable = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                sub = "5627";
                regAvailable = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                sub = "5633";
                regAvailable = true;
            }
            else if ("占い".Equals(category))
            {
                sub = "5636";
                regAvailable = true;
            }
            else if ("ゲーム".Equals(category))
            {
                sub = "5636";
                regAvailable = true;
            }
            else if ("金融".Equals(category))
            {
                sub = "";
            }
            else if ("美容/健康".Equals(category))
            {
                sub = "5637";
            }
            else if ("ショッピング".Equals(category))
            {
                sub = "131773";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                sub = "5632";
                regAvailable = true;
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                sub = "5638";
                regAvailable = true;
            }
            else
            {
                sub = "234544";
            }

            if (regAvailable)
            {
                // This uses the same field set and conversions as getRequest_gazouking. Only the
                // category code that goes with it differs.
                String post_text_data = "rs_id=" + getConvertString(mySite.getSiteID(this.mySiteNum))
                    + "|site=" + getConvertString(mySite.getSiteName10(this.mySiteNum))
                    + "|url=" + getConvertString(mySite.getUrl(this.mySiteNum))
                    + "|comment=" + getConvertString(mySite.getSiteInfo30(this.mySiteNum))
                    + "|email=" + getConvertString(mySite.getMail(this.mySiteNum))
                    + "|pass=" + getConvertString(mySite.getPassword(this.mySiteNum));

                String post_select_data = "cate=" + sub;

                Request req3 = new Request();
                req3.setMETHOD("POST");
                req3.setPOST_TEXT_DATA(post_text_data);
                req3.setPOST_SELECT_DATA(post_select_data);
                req3.setSITENAME("しょこたん★くらぶ");
                // One user action is required here: enter the auth key and submit form 0.
                req3.setPOST_FOCUS("auth_key");
                req3.setPOST_FORM_NUM("0");
                req3.setPOST_SUBMIT_YESNO("1");
                req3.setPOST_MSG("認証ｷｰを入力して下さい");
                requestList.Add(req3);

                // After submission, the text inside the first matching TEXTAREA is captured as the
                // link tag.
                Request req2SS = new Request();
                req2SS.setMETHOD("GETTEXT");
                req2SS.setSITENAME("しょこたん★くらぶ");
                req2SS.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                req2SS.setEND_STRING("</TEXTAREA>");
                requestList.Add(req2SS);
            }
            return requestList;
        }

        /* AWALKER */
        private ArrayList getRequest_awalker()
        {
            ArrayList requestList = new ArrayList();

            System.DateTime now = System.DateTime.Now;

            // The time value is attached only to the top page visit. The entry page visits that
            // follow carry none.
            String time = now.Year + "" + getXX(now.Month) + "" + getXX(now.Day) + "" + getXX(now.Hour) + "" + getXX(now.Minute) + "" + getXX(now.Second) + "";
            Request req = new Request();
            req.setMETHOD("GET");
            req.setGET_URL("http://rank.awalker.jp/?time=" + time);
            requestList.Add(req);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://rank.awalker.jp/rank_entry.php");
            requestList.Add(req2);

            // Every branch, including the else branch, sets regAvailable, so the form steps below
            // are always added for this directory.
            bool regAvailable = false;
            String category = mySite.getCategory(this.mySiteNum);
            String regUrl = "";
            // extCode starts as ext3=1, and only 歌詞/手書 and オリジナル/手書き switch it to ext3=3. A newly
            // added label keeps ext3=1 unless its branch sets it.
            String extCode = "ext3=1";
            if ("キャラ/アニメ".Equals(category))
            {
                // The category travels in the cate parameter of the entry URL rather than in a
                // select field. ロゴ/イラスト and four similar labels use cate=1, アイドル/芸能人 uses 5, and
                // all others, including unmatched ones, use 15.
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=5&act=reg";
                regAvailable = true;
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=1&act=reg";
                regAvailable = true;
            }
            else if ("ディズニー".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("歌詞/手書".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=1&act=reg";
                regAvailable = true;
                extCode = "ext3=3";
            }
            else if ("デコメ/素材".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=1&act=reg";
                regAvailable = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=1&act=reg";
                regAvailable = true;
                extCode = "ext3=3";
            }
            else if ("待ち受け画像".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=1&act=reg";
                regAvailable = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("占い".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("ゲーム".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("金融".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("美容/健康".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("ショッピング".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }
            else
            {
                regUrl = "http://rank.awalker.jp/rank_entry.php?cate=15&act=reg";
                regAvailable = true;
            }

            if (regAvailable)
            {
                // The category-specific entry page is opened after the plain rank_entry.php visit
                // and before the form fill, so the form that gets filled is the one on that page.
                Request req3 = new Request();
                req3.setMETHOD("GET");
                req3.setGET_URL(regUrl);
                requestList.Add(req3);

                // The comment uses getSiteInfo20, a different description getter from the other
                // directories.
                String info = getConvertString(mySite.getSiteInfo20(this.mySiteNum));
                // The upper-case field names must match this form's inputs, and ID and PASS come
                // from the site's own ID and password.
                String post_text_data = "ID=" + getConvertString(mySite.getSiteID(this.mySiteNum))
                    + "|PASS=" + getConvertString(mySite.getPassword(this.mySiteNum))
                    + "|SITE=" + getConvertString(mySite.getSiteName10(this.mySiteNum))
                    + "|URL=" + getConvertString(mySite.getUrl(this.mySiteNum))
                    + "|COMMENT=" + info
                    + "|EMAIL=" + getConvertString(mySite.getMail(this.mySiteNum));

                Request req4 = new Request();
                req4.setMETHOD("POST");
                req4.setPOST_TEXT_DATA(post_text_data);
                // extCode is the only select data sent, carrying the ext3 choice made above.
                req4.setPOST_SELECT_DATA(extCode);
                req4.setSITENAME("AWALKER");
                // Focus is moved to COMMENT, and the single prompt asks the user to press the
                // register button on form 0. No code entry is requested.
                req4.setPOST_FOCUS("COMMENT");
                req4.setPOST_FORM_NUM("0");
                req4.setPOST_SUBMIT_YESNO("1");
                req4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
                requestList.Add(req4);

                // The link tag is read with the same upper-case TEXTAREA markers that the froute
                // directories use.
                Request req2SS = new Request();
                req2SS.setMETHOD("GETTEXT");
                req2SS.setSITENAME("AWALKER");
                req2SS.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                req2SS.setEND_STRING("</TEXTAREA>");
                requestList.Add(req2SS);
            }
            return requestList;
        }
    }
}
