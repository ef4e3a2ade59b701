/*
 * Builds per-directory step lists that walk a registration flow for the site held in mySite at
 * index mySiteNum. Each builder returns an ArrayList of Request objects in order: GET steps for a
 * directory's front page and entry page, then a POST that fills form fields from the site record,
 * and finally a CHECKTEXT or GETTEXT step that looks at the result page. Form values travel as
 * "name=value" pairs joined by "|", split into text, select and checkbox groups. Where a
 * directory's category rules reject the site's category, the list stops after the two GETs.
 * Several builders also read and advance the shared SiteNumber counter.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Mime;

namespace WebBrowser
{
    public partial class LinkSite
    {
        /// <summary>
        /// Always returns four steps: two GETs, a POST with a security-code prompt, and a CHECKTEXT
        /// step. No category is read, so every site gets the same sequence.
        /// </summary>
        private ArrayList getRequest_r25()
        {
            ArrayList access = new ArrayList();

            // The GETs come first so the POST step runs against the registration page reached by
            // the second one.
            Request req1 = new Request();
            req1.setMETHOD("GET");
            req1.setGET_URL("http://r25.jp/");
            access.Add(req1);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://r25.jp/register/index.php");
            access.Add(req2);

            // The same site name and description are written under four suffixed field pairs (_i,
            // _v, _e, _w), so every variant of the form receives identical text.
            string DAT1 = "url=" + getConvertString(mySite.getUrl(mySiteNum)) + "" + "" + "|title_i=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "" + "|comment1_i=" + getConvertString(mySite.getSiteInfo20(mySiteNum))+"|title_v=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|comment1_v=" + getConvertString(mySite.getSiteInfo20(mySiteNum))+"|title_e=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|comment1_e=" + getConvertString(mySite.getSiteInfo20(mySiteNum))+"|title_w=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|comment1_w=" + getConvertString(mySite.getSiteInfo20(mySiteNum));

            // Goes in as checkbox data, not text, with each career_* box given the value 0.
            string DAT2 = "career_i=0" + "" + "|career_v=0" + "|career_e=0" + "|career_w=0";

            Request req3 = new Request();
            req3.setMETHOD("POST");
            req3.setPOST_TEXT_DATA(DAT1);
            req3.setPOST_CHECK_DATA(DAT2);
            req3.setSITENAME("R25式");
            // The focus field is sec_cd, and the message tells the user to enter the security
            // code.
            req3.setPOST_FOCUS("sec_cd");
            // Form number "0" selects the page's first form by index.
            req3.setPOST_FORM_NUM("0");
            req3.setPOST_SUBMIT_YESNO("1");
            req3.setPOST_MSG("ｾｷｭﾘﾃｨｺｰﾄﾞを入力して下さい");
            access.Add(req3);

            // CHECKTEXT is given only a start string, so this step matches that completion text
            // and extracts nothing.
            Request req4 = new Request();
            req4.setMETHOD("CHECKTEXT");
            req4.setSITENAME("R25式");
            req4.setSTART_STRING("登録完了しました");
            access.Add(req4);

            // The order in the list is the order the steps are meant to run.
            return access;
        }

        //ジェリー
        private ArrayList getRequest_jelly()
        {

            ArrayList access = new ArrayList();

            Request req1 = new Request();
            req1.setMETHOD("GET");
            req1.setGET_URL("http://jellygirl.jp/index.cgi?&type=mobile");
            access.Add(req1);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://jellygirl.jp/edit.cgi?mode=regist&id=&type=mobile");
            access.Add(req2);

            // Maps the site's category label to this directory's cat value. The labels are
            // compared exactly, so a label that differs in any character falls through to the
            // final else.
            string tmpKD = mySite.getCategory(mySiteNum);
            string tmpKD2 = "";
            // Several labels share one code. For example, both キャラ/アニメ and 待ち受け画像 give "6", so the
            // form cannot tell them apart.
            if ("キャラ/アニメ".Equals(tmpKD))
            {
                tmpKD2 = "6";
            }
            else if ("アイドル/芸能人".Equals(tmpKD))
            {
                tmpKD2 = "24";
            }
            else if ("ロゴ/イラスト".Equals(tmpKD))
            {
                tmpKD2 = "6";
            }
            else if ("ディズニー".Equals(tmpKD))
            {
                tmpKD2 = "6";
            }
            else if ("歌詞/手書".Equals(tmpKD))
            {
                tmpKD2 = "6";
            }
            else if ("デコメ/素材".Equals(tmpKD))
            {
                tmpKD2 = "7";
            }
            else if ("オリジナル/手書き".Equals(tmpKD))
            {
                tmpKD2 = "6";
            }
            else if ("待ち受け画像".Equals(tmpKD))
            {
                tmpKD2 = "6";
            }
            else if ("着うた/着メロ".Equals(tmpKD))
            {
                tmpKD2 = "21";
            }
            else if ("占い".Equals(tmpKD))
            {
                tmpKD2 = "14";
            }
            else if ("ゲーム".Equals(tmpKD))
            {
                tmpKD2 = "11";
            }
            else if ("金融".Equals(tmpKD))
            {
                tmpKD2 = "29";
            }
            else if ("美容/健康".Equals(tmpKD))
            {
                tmpKD2 = "17";
            }
            else if ("ショッピング".Equals(tmpKD))
            {
                tmpKD2 = "27";
            }
            else if ("掲示板/ブログ".Equals(tmpKD))
            {
                tmpKD2 = "16";
            }
            else if ("ランキング/リンク集".Equals(tmpKD))
            {
                tmpKD2 = "25";
            }
            else
            {
                tmpKD2 = "29";
            }

            // Uses the 10-variant of the site name and the 20-variant of the description. It also
            // sends the owner name, email and password kept on the site record.
            string DAT1 = "register=" + getConvertString(mySite.getName(mySiteNum)) + "|url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|sub=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|msg=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) + "|email=" + getConvertString(mySite.getMail(mySiteNum)) + "|pswd=" + getConvertString(mySite.getPassword(mySiteNum));

            // Sent as select data, so cat is chosen as a drop-down value rather than typed.
            string DAT2 = "cat=" + tmpKD2;

            Request req3 = new Request();
            req3.setMETHOD("POST");
            req3.setPOST_TEXT_DATA(DAT1);
            req3.setPOST_SELECT_DATA(DAT2);
            req3.setSITENAME("Jelly");
            // Focus goes to msg, and the message asks the user to press the new-registration
            // button. This leaves submission to the user, unlike the R25 step's security-code
            // prompt.
            req3.setPOST_FOCUS("msg");
            req3.setPOST_FORM_NUM("0");
            req3.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
            req3.setPOST_SUBMIT_YESNO("1");
            access.Add(req3);

            // Passes only when the result page contains the completion phrase given as the start
            // string.
            Request req4 = new Request();
            req4.setMETHOD("CHECKTEXT");
            req4.setSITENAME("Jelly");
            req4.setSTART_STRING("登録の処理が完了しました");
            access.Add(req4);

            return access;

        }
        //待ちうけ画像館
        private ArrayList getRequest_zin2561()
        {

            ArrayList access = new ArrayList();

            // The ranking page and its regist.php page are fetched first, both keyed by the same
            // id query parameter.
            Request req1 = new Request();
            req1.setMETHOD("GET");
            req1.setGET_URL("http://mrank.tv/u/rank.php?id=zin2561");
            access.Add(req1);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://mrank.tv/u/regist.php?id=zin2561");
            access.Add(req2);


            // Stays false unless the category is one of the eight picture-related labels tested
            // first.
            bool OK = false;

            // Labels from 着うた/着メロ through ランキング/リンク集 have empty branches, and there is no final
            // else. Those labels and any unknown label all leave OK false.
            string tmpKD = mySite.getCategory(mySiteNum);
            if ("キャラ/アニメ".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("アイドル/芸能人".Equals(tmpKD))
            {
                OK = true;
            }

            else if ("ロゴ/イラスト".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("ディズニー".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("歌詞/手書".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("デコメ/素材".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("オリジナル/手書き".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("待ち受け画像".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("着うた/着メロ".Equals(tmpKD))
            {

            }
            else if ("占い".Equals(tmpKD))
            {

            }
            else if ("ゲーム".Equals(tmpKD))
            {

            }
            else if ("金融".Equals(tmpKD))
            {

            }
            else if ("美容/健康".Equals(tmpKD))
            {

            }
            else if ("ショッピング".Equals(tmpKD))
            {

            }
            else if ("掲示板/ブログ".Equals(tmpKD))
            {

            }
            else if ("ランキング/リンク集".Equals(tmpKD))
            {

            }

            // When OK is false, only the two GETs are returned. For example, ゲーム gives a two-step
            // list and nothing is posted.
            if (OK)
            {
                // Sends Pid from the site ID, the 20-variant name and the 50-variant description.
                // Field names here are capitalised differently from the rknt.jp builders.
                string DAT1 = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|Password=" + getConvertString(mySite.getPassword(mySiteNum));

                // CF_AlertMail is passed as select data with value 0.
                string DAT2 = "CF_AlertMail=0";

                Request req3 = new Request();
                req3.setMETHOD("POST");
                req3.setPOST_TEXT_DATA(DAT1);
                req3.setPOST_SELECT_DATA(DAT2);
                req3.setSITENAME("待ちうけ画像館");
                // PostCode gets focus, and the message asks for a number, so the user types the
                // code before submitting.
                req3.setPOST_FOCUS("PostCode");
                req3.setPOST_FORM_NUM("0");
                req3.setPOST_SUBMIT_YESNO("1");
                req3.setPOST_MSG("数字を入力して下さい");
                access.Add(req3);

                // GETTEXT takes both a start and an end marker. The text between this textarea's
                // opening tag and its closing tag is what this step targets.
                Request req4 = new Request();
                req4.setMETHOD("GETTEXT");
                req4.setSITENAME("待ちうけ画像館");
                // The start string must match the page's tag exactly, including attribute order
                // and quoting, or the step finds nothing.
                req4.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                req4.setEND_STRING("</textarea>");
                access.Add(req4);
            }

            return access;
        }
        //胸キュンデコメ
        private ArrayList getRequest_F0007()
        {

            ArrayList access = new ArrayList();

            Request req1 = new Request();
            req1.setMETHOD("GET");
            req1.setGET_URL("http://mrank.tv/u/rank.php?id=F0007");
            access.Add(req1);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://mrank.tv/u/regist.php?id=F0007");
            access.Add(req2);

            bool OK = false;

            // The same eight labels enable the POST as in getRequest_zin2561. Every other label
            // returns just the two GETs.
            string tmpKD = mySite.getCategory(mySiteNum);
            if ("キャラ/アニメ".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("アイドル/芸能人".Equals(tmpKD))
            {
                OK = true;
            }

            else if ("ロゴ/イラスト".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("ディズニー".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("歌詞/手書".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("デコメ/素材".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("オリジナル/手書き".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("待ち受け画像".Equals(tmpKD))
            {
                OK = true;
            }
            else if ("着うた/着メロ".Equals(tmpKD))
            {

            }
            else if ("占い".Equals(tmpKD))
            {

            }
            else if ("ゲーム".Equals(tmpKD))
            {

            }
            else if ("金融".Equals(tmpKD))
            {

            }
            else if ("美容/健康".Equals(tmpKD))
            {

            }
            else if ("ショッピング".Equals(tmpKD))
            {

            }
            else if ("掲示板/ブログ".Equals(tmpKD))
            {

            }
            else if ("ランキング/リンク集".Equals(tmpKD))
            {

            }

            // Skipped for any category not set to OK above, which leaves a two-element list.
            if (OK)
            {
                string DAT1 = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|Password=" + getConvertString(mySite.getPassword(mySiteNum));

                string DAT2 = "CF_AlertMail=0";

                Request req3 = new Request();
                req3.setMETHOD("POST");
                req3.setPOST_TEXT_DATA(DAT1);
                req3.setPOST_SELECT_DATA(DAT2);
                req3.setSITENAME("胸キュンデコメ");
                req3.setPOST_FOCUS("PostCode");
                req3.setPOST_FORM_NUM("0");
                req3.setPOST_SUBMIT_YESNO("1");
                req3.setPOST_MSG("数字を入力して下さい");
                access.Add(req3);

                // Reads the same textarea markers as the zin2561 builder, so both rely on mrank.tv
                // rendering that tag identically.
                Request req4 = new Request();
                req4.setMETHOD("GETTEXT");
                req4.setSITENAME("胸キュンデコメ");
                req4.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                req4.setEND_STRING("</textarea>");
                access.Add(req4);
            }

            return access;
        }
        //超凸凸ﾃﾞｺﾒｰﾙ
        private ArrayList getRequest_gagagal()
        {

            ArrayList access = new ArrayList();
            DateTime now = DateTime.Now;
            // SiteNumber is appended after the seconds. If the counter is 3, the string ends in
            // "3", and the next builder that reads it sees 4. Two calls within the same second
            // therefore still produce different time values.
            string tmpTime = now.Year + "" + getXX(now.Month) + "" + getXX(now.Day) + "" + getXX(now.Hour) + "" + getXX(now.Minute) + "" + getXX(now.Second) + "" + "" + SiteNumber;
            // Incremented once per call, after it has been read. This is state shared with the
            // other rknt.jp builders.
            SiteNumber++;

            Request req1 = new Request();
            req1.setMETHOD("GET");
            // The time value is passed as a query parameter on both GETs, so each run requests
            // distinct URLs.
            req1.setGET_URL("http://01.rknt.jp/gagagal/?time=" + tmpTime);
            access.Add(req1);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://01.rknt.jp/rank_entry.php?id=gagagal&time=" + tmpTime);
            access.Add(req2);


            // Here the CATE code and the OK flag are set separately: a label can get a code yet
            // still leave OK false.
            bool OK = false;

            string tmpKD = mySite.getCategory(mySiteNum);
            string tmpKD2 = "";
            if ("キャラ/アニメ".Equals(tmpKD))
            {
                tmpKD2 = "179612";
                OK = true;
            }
            else if ("アイドル/芸能人".Equals(tmpKD))
            {
                // アイドル/芸能人 gets a code but OK stays false, so for this category only the two GETs
                // are returned.
                tmpKD2 = "179613";
            }
            else if ("ロゴ/イラスト".Equals(tmpKD))
            {
                tmpKD2 = "179614";
                OK = true;
            }
            else if ("ディズニー".Equals(tmpKD))
            {
                tmpKD2 = "179615";
                OK = true;
            }
            else if ("歌詞/手書".Equals(tmpKD))
            {
                tmpKD2 = "179618";
                OK = true;
            }
            else if ("デコメ/素材".Equals(tmpKD))
            {
                tmpKD2 = "179617";
                OK = true;
            }
            else if ("オリジナル/手書き".Equals(tmpKD))
            {
                tmpKD2 = "179618";
                OK = true;
            }
            else if ("待ち受け画像".Equals(tmpKD))
            {
                tmpKD2 = "179614";
                OK = true;
            }
            else if ("着うた/着メロ".Equals(tmpKD))
            {
                tmpKD2 = "179616";
                OK = true;
            }
            else if ("占い".Equals(tmpKD))
            {
                // 占い, ゲーム, 金融 and the final else all give "20" without setting OK. None of them
                // posts.
                tmpKD2 = "20";
            }
            else if ("ゲーム".Equals(tmpKD))
            {
                tmpKD2 = "20";
            }
            else if ("金融".Equals(tmpKD))
            {
                tmpKD2 = "20";
            }
            else if ("美容/健康".Equals(tmpKD))
            {
                // 美容/健康 and ショッピング also get codes without OK, which again ends the list after the
                // GETs.
                tmpKD2 = "268872";
            }
            else if ("ショッピング".Equals(tmpKD))
            {
                tmpKD2 = "131773";
            }
            else if ("掲示板/ブログ".Equals(tmpKD))
            {
                tmpKD2 = "179611";
                OK = true;
            }
            else if ("ランキング/リンク集".Equals(tmpKD))
            {
                tmpKD2 = "179651";
                OK = true;
            }
            else
            {
                tmpKD2 = "20";
            }

            // The list holds four steps only when one of the OK branches matched, and two
            // otherwise.
            if (OK)
            {
                // Uses ID, SITE, URL, COMMENT, EMAIL and PASS, which is the same field set the
                // smatiuke and galdeco builders send.
                string DAT1 = "ID=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|SITE=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|COMMENT=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|EMAIL=" + getConvertString(mySite.getMail(mySiteNum)) + "|PASS=" + getConvertString(mySite.getPassword(mySiteNum));

                // Sent as select data. For example, ディズニー gives "CATE=179615".
                string DAT2 = "CATE=" + tmpKD2;

                // mlchk is sent as checkbox data with value 0, beside the select data on the same
                // request.
                string DAT3 = "mlchk=0";

                Request req3 = new Request();
                req3.setMETHOD("POST");
                req3.setPOST_TEXT_DATA(DAT1);
                req3.setPOST_SELECT_DATA(DAT2);
                req3.setPOST_CHECK_DATA(DAT3);
                req3.setSITENAME("超凸凸ﾃﾞｺﾒｰﾙ");
                // PHOT03 gets focus while the message asks the user to press the new-registration
                // button.
                req3.setPOST_FOCUS("PHOT03");
                req3.setPOST_FORM_NUM("0");
                req3.setPOST_SUBMIT_YESNO("1");
                req3.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                access.Add(req3);

                Request req4 = new Request();
                req4.setMETHOD("GETTEXT");
                req4.setSITENAME("超凸凸ﾃﾞｺﾒｰﾙ");
                // The uppercase TEXTAREA markers differ from the lowercase ones used on mrank.tv.
                // The match depends on this exact casing and these attributes.
                req4.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                req4.setEND_STRING("</TEXTAREA>");
                access.Add(req4);
            }

            return access;
        }
        //姫ﾃﾞｺﾒﾗﾝｷﾝｸﾞ
        private ArrayList getRequest_smatiuke()
        {

            ArrayList access = new ArrayList();
            DateTime now = DateTime.Now;
            // Appends the same shared counter and advances it by one, so the time suffix keeps
            // rising across the rknt.jp builders in call order.
            string tmpTime = now.Year + "" + getXX(now.Month) + "" + getXX(now.Day) + "" + getXX(now.Hour) + "" + getXX(now.Minute) + "" + getXX(now.Second) + "" + "" + SiteNumber;
            SiteNumber++;

            Request req1 = new Request();
            req1.setMETHOD("GET");
            req1.setGET_URL("http://01.rknt.jp/smatiuke/?time=" + tmpTime);
            access.Add(req1);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://01.rknt.jp/rank_entry.php?id=smatiuke&time=" + tmpTime);
            access.Add(req2);


            bool OK = false;

            string tmpKD = mySite.getCategory(mySiteNum);
            string tmpKD2 = "";
            // キャラ/アニメ and ディズニー both map to "234540", and 歌詞/手書 and オリジナル/手書き share "234536".
            if ("キャラ/アニメ".Equals(tmpKD))
            {
                tmpKD2 = "234540";
                OK = true;
            }
            else if ("アイドル/芸能人".Equals(tmpKD))
            {
                // アイドル/芸能人, 金融 and ショッピング get codes but leave OK false. Only for these three
                // listed labels does the list stop after the GETs.
                tmpKD2 = "234538";
            }
            else if ("ロゴ/イラスト".Equals(tmpKD))
            {
                tmpKD2 = "234539";
                OK = true;
            }
            else if ("ディズニー".Equals(tmpKD))
            {
                tmpKD2 = "234540";
                OK = true;
            }
            else if ("歌詞/手書".Equals(tmpKD))
            {
                tmpKD2 = "234536";
                OK = true;
            }
            else if ("デコメ/素材".Equals(tmpKD))
            {
                tmpKD2 = "310490";
                OK = true;
            }
            else if ("オリジナル/手書き".Equals(tmpKD))
            {
                tmpKD2 = "234536";
                OK = true;
            }
            else if ("待ち受け画像".Equals(tmpKD))
            {
                tmpKD2 = "352677";
                OK = true;
            }
            else if ("着うた/着メロ".Equals(tmpKD))
            {
                tmpKD2 = "234544";
                OK = true;
            }
            else if ("占い".Equals(tmpKD))
            {
                // Unlike the gagagal builder, 占い and ゲーム are accepted here and sent with the same
                // code "234542".
                tmpKD2 = "234542";
                OK = true;
            }
            else if ("ゲーム".Equals(tmpKD))
            {
                tmpKD2 = "234542";
                OK = true;
            }
            else if ("金融".Equals(tmpKD))
            {
                tmpKD2 = "20";
            }
            else if ("美容/健康".Equals(tmpKD))
            {
                tmpKD2 = "234544";
                OK = true;
            }
            else if ("ショッピング".Equals(tmpKD))
            {
                tmpKD2 = "131773";
            }
            else if ("掲示板/ブログ".Equals(tmpKD))
            {
                tmpKD2 = "234565";
                OK = true;
            }
            else if ("ランキング/リンク集".Equals(tmpKD))
            {
                tmpKD2 = "234565";
                OK = true;
            }
            else
            {
                // An unknown label gets "234544" but OK stays false. A category outside the list
                // is therefore never posted, even though it receives a code.
                tmpKD2 = "234544";
            }

            if (OK)
            {
                // The field string matches the one in getRequest_gagagal, but no mlchk checkbox
                // data is sent on this request.
                string DAT1 = "ID=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|SITE=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|COMMENT=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|EMAIL=" + getConvertString(mySite.getMail(mySiteNum)) + "|PASS=" + getConvertString(mySite.getPassword(mySiteNum));

                // For example, 待ち受け画像 gives "CATE=352677", sent as select data.
                string DAT2 = "CATE=" + tmpKD2;

                Request req3 = new Request();
                req3.setMETHOD("POST");
                req3.setPOST_TEXT_DATA(DAT1);
                req3.setPOST_SELECT_DATA(DAT2);
                req3.setSITENAME("姫ﾃﾞｺﾒﾗﾝｷﾝｸﾞ");
                req3.setPOST_FOCUS("PHOT03");
                req3.setPOST_FORM_NUM("0");
                req3.setPOST_SUBMIT_YESNO("1");
                req3.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                access.Add(req3);

                // Reads back the same uppercase TEXTAREA block as the other rknt.jp builders.
                Request req4 = new Request();
                req4.setMETHOD("GETTEXT");
                req4.setSITENAME("姫ﾃﾞｺﾒﾗﾝｷﾝｸﾞ");
                req4.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                req4.setEND_STRING("</TEXTAREA>");
                access.Add(req4);
            }

            return access;
        }
        //最強無料ｷﾗﾗﾒ凸
        private ArrayList getRequest_galdeco()
        {

            ArrayList access = new ArrayList();
            DateTime now = DateTime.Now;
            // Reads SiteNumber and then advances it, the same shared step taken by the other
            // rknt.jp builders.
            string tmpTime = now.Year + "" + getXX(now.Month) + "" + getXX(now.Day) + "" + getXX(now.Hour) + "" + getXX(now.Minute) + "" + getXX(now.Second) + "" + "" + SiteNumber;
            SiteNumber++;

            Request req1 = new Request();
            req1.setMETHOD("GET");
            // Both GETs use the 01s host, and the entry page takes id=galdeco with the same time
            // value.
            req1.setGET_URL("http://01s.rknt.jp/galdeco/?time=" + tmpTime);
            access.Add(req1);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://01s.rknt.jp/rank_entry.php?id=galdeco&time=" + tmpTime);
            access.Add(req2);


            // Here アイドル/芸能人 and 占い are accepted. ゲーム, 美容/健康, 掲示板/ブログ and ランキング/リンク集 get codes but
            // leave OK false.
            bool OK = false;

            string tmpKD = mySite.getCategory(mySiteNum);
            string tmpKD2 = "";
            if ("キャラ/アニメ".Equals(tmpKD))
            {
                tmpKD2 = "234540";
                OK = true;
            }
            else if ("アイドル/芸能人".Equals(tmpKD))
            {
                tmpKD2 = "234538";
                OK = true;
            }
            else if ("ロゴ/イラスト".Equals(tmpKD))
            {
                tmpKD2 = "234539";
                OK = true;
            }
            else if ("ディズニー".Equals(tmpKD))
            {
                tmpKD2 = "234540";
                OK = true;
            }
            else if ("歌詞/手書".Equals(tmpKD))
            {
                tmpKD2 = "234536";
                OK = true;
            }
            else if ("デコメ/素材".Equals(tmpKD))
            {
                tmpKD2 = "310490";
                OK = true;
            }
            else if ("オリジナル/手書き".Equals(tmpKD))
            {
                tmpKD2 = "234536";
                OK = true;
            }
            else if ("待ち受け画像".Equals(tmpKD))
            {
                tmpKD2 = "352677";
                OK = true;
            }
            else if ("着うた/着メロ".Equals(tmpKD))
            {
                // 着うた/着メロ is given "179616" without OK, so for this label only the two GETs are
                // returned.
                tmpKD2 = "179616";
            }
            else if ("占い".Equals(tmpKD))
            {
                tmpKD2 = "234542";
                OK = true;
            }
            else if ("ゲーム".Equals(tmpKD))
            {
                tmpKD2 = "234542";
            }
            else if ("金融".Equals(tmpKD))
            {
                tmpKD2 = "20";
            }
            else if ("美容/健康".Equals(tmpKD))
            {
                tmpKD2 = "234544";
            }
            else if ("ショッピング".Equals(tmpKD))
            {
                tmpKD2 = "131773";
            }
            else if ("掲示板/ブログ".Equals(tmpKD))
            {
                tmpKD2 = "234565";
            }
            else if ("ランキング/リンク集".Equals(tmpKD))
            {
                tmpKD2 = "234565";
            }
            else
            {
                tmpKD2 = "234544";
            }

            // Only the eight picture-related labels plus アイドル/芸能人 and 占い reach this block.
            if (OK)
            {
                string DAT1 = "ID=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|SITE=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|COMMENT=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|EMAIL=" + getConvertString(mySite.getMail(mySiteNum)) + "|PASS=" + getConvertString(mySite.getPassword(mySiteNum));

                string DAT2 = "CATE=" + tmpKD2;

                string DAT3 = "mlchk=0";

                // This request carries text data, the category as select data and checkbox data.
                Request req3 = new Request();
                req3.setMETHOD("POST");
                req3.setPOST_TEXT_DATA(DAT1);
                req3.setPOST_SELECT_DATA(DAT2);
                // Sends mlchk=0 as checkbox data, as the gagagal builder does.
                req3.setPOST_CHECK_DATA(DAT3);
                req3.setSITENAME("最強無料ｷﾗﾗﾒ凸");
                req3.setPOST_FOCUS("PHOT03");
                req3.setPOST_FORM_NUM("0");
                req3.setPOST_SUBMIT_YESNO("1");
                req3.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                access.Add(req3);

                // Reads the same uppercase TEXTAREA block, so a change to that page's markup
                // affects all the rknt.jp builders together.
                Request req4 = new Request();
                req4.setMETHOD("GETTEXT");
                req4.setSITENAME("最強無料ｷﾗﾗﾒ凸");
                req4.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                req4.setEND_STRING("</TEXTAREA>");
                access.Add(req4);
            }

            return access;
        }

        //姫ﾃﾞｺﾒﾗﾝｷﾝｸﾞ
        private ArrayList getRequest_himedecomernk()
        {

            ArrayList access = new ArrayList();
            DateTime now = DateTime.Now;
            // Also advances the shared SiteNumber counter, so calling this after another rknt.jp
            // builder gives a different time suffix.
            string tmpTime = now.Year + "" + getXX(now.Month) + "" + getXX(now.Day) + "" + getXX(now.Hour) + "" + getXX(now.Minute) + "" + getXX(now.Second) + "" + "" + SiteNumber;
            SiteNumber++;

            Request req1 = new Request();
            req1.setMETHOD("GET");
            // Uses the smatiuke front page and entry page, with the id and time value in the
            // query.
            req1.setGET_URL("http://01.rknt.jp/smatiuke/?time=" + tmpTime);
            access.Add(req1);

            Request req2 = new Request();
            req2.setMETHOD("GET");
            req2.setGET_URL("http://01.rknt.jp/rank_entry.php?id=smatiuke&time=" + tmpTime);
            access.Add(req2);

            // Built before the category lookup and in a different field order (ID, PASS, SITE,
            // URL, EMAIL, COMMENT). The key names match the other rknt.jp builders.
            string tmpDAT1 = "ID=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|PASS=" + getConvertString(mySite.getPassword(mySiteNum)) + "|SITE=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|EMAIL=" + getConvertString(mySite.getMail(mySiteNum)) + "|COMMENT=" + getConvertString(mySite.getSiteInfo50(mySiteNum));

            // Every label maps to a code, and there is no OK flag. For example, 金融 gives "234544"
            // here, while getRequest_smatiuke skips the POST for it.
            string tmpKD = mySite.getCategory(mySiteNum);
            string tmpKD2 = "";
            if ("キャラ/アニメ".Equals(tmpKD))
            {
                tmpKD2 = "234540";
            }
            else if ("アイドル/芸能人".Equals(tmpKD))
            {
                tmpKD2 = "234538";
            }
            else if ("ロゴ/イラスト".Equals(tmpKD))
            {
                tmpKD2 = "234539";
            }
            else if ("ディズニー".Equals(tmpKD))
            {
                tmpKD2 = "234540";
            }
            else if ("歌詞/手書".Equals(tmpKD))
            {
                tmpKD2 = "234536";
            }
            else if ("デコメ/素材".Equals(tmpKD))
            {
                tmpKD2 = "310490";
            }
            else if ("オリジナル/手書き".Equals(tmpKD))
            {
                tmpKD2 = "234536";
            }
            else if ("待ち受け画像".Equals(tmpKD))
            {
                tmpKD2 = "352677";
            }
            else if ("着うた/着メロ".Equals(tmpKD))
            {
                tmpKD2 = "234544";
            }
            else if ("占い".Equals(tmpKD))
            {
                tmpKD2 = "234544";
            }
            else if ("ゲーム".Equals(tmpKD))
            {
                tmpKD2 = "234544";
            }
            else if ("金融".Equals(tmpKD))
            {
                tmpKD2 = "234544";
            }
            else if ("美容/健康".Equals(tmpKD))
            {
                tmpKD2 = "234544";
            }
            else if ("ショッピング".Equals(tmpKD))
            {
                tmpKD2 = "234544";
            }
            else if ("掲示板/ブログ".Equals(tmpKD))
            {
                tmpKD2 = "234565";
            }
            else if ("ランキング/リンク集".Equals(tmpKD))
            {
                tmpKD2 = "234565";
            }
            else
            {
                // Unknown labels share "234544" with the six labels from 着うた/着メロ through ショッピング.
                tmpKD2 = "234544";
            }
            // Sent as select data next to the text fields.
            string tmpDAT2 = "CATE=" + tmpKD2;
            Request req3 = new Request();
            req3.setMETHOD("POST");
            req3.setPOST_TEXT_DATA(tmpDAT1);
            req3.setPOST_SELECT_DATA(tmpDAT2);
            // Form number "1" picks the second form on the page, while every other builder in this
            // class uses "0".
            req3.setPOST_FORM_NUM("1");
            req3.setSITENAME("姫ﾃﾞｺﾒﾗﾝｷﾝｸﾞ");
            req3.setPOST_SUBMIT_YESNO("1");
            access.Add(req3);

            // Reads the same TEXTAREA block as getRequest_smatiuke. The step list always has four
            // entries in this builder.
            Request req4 = new Request();
            req4.setMETHOD("GETTEXT");
            req4.setSITENAME("姫ﾃﾞｺﾒﾗﾝｷﾝｸﾞ");
            req4.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
            req4.setEND_STRING("</TEXTAREA>");
            access.Add(req4);

            return access;
        }

    }
}
