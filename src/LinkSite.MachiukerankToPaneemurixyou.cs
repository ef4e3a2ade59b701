/*
 * Turns the current site's details (mySite at index mySiteNum) into an ordered list of Request
 * steps for one directory per method. Each list walks to a sign-up page with GET steps, adds a
 * POST step carrying the form fields, then adds a GETTEXT step whose start and end markers bound
 * the text to read back. Every method compares the site's category against literal category names
 * in an if/else chain. That chain sets kakunin, and kakunin alone decides whether the POST and
 * GETTEXT steps are added; when it stays false, the list ends after the navigation GETs. Five of
 * the methods also build a time value from the clock and the shared SiteNumber counter, and
 * advance that counter on every call.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace WebBrowser
{
    public partial class LinkSite
    {
        //**********ﾏﾁｳｹﾗﾝｸ**********
        private ArrayList getRequest_machiukerank()
        {

            // Builds a fresh list holding the top page GET, the registration page GET, a category
            // page GET, the POST and the GETTEXT. Every branch of the chain below sets kakunin, so
            // this method always returns exactly these five entries.
            ArrayList requestList = new ArrayList();

            Request request_Get_http_www;

            Request request_Get_http_www_touroku;

            String category;
            // kakunin starts false and only the category chain can set it; it is the sole gate for
            // the category GET, the POST and the GETTEXT.
            Boolean kakunin;
            String cat;

            Request request_Get_machiuke;

            String data;              //送信データ
            String data_cat;          //選択ﾘｽﾄのﾃﾞｰﾀ

            Request request_Post_machiuke_ranku;

            Request request_Get_Text_machiuke_ranku;

            request_Get_http_www = new Request();

            request_Get_http_www.setMETHOD("GET");

            request_Get_http_www.setGET_URL("http://machiuke-rank.jp/");

            // The top page goes in first and the registration index second, so the list follows
            // the order a visitor would click through.
            requestList.Add(request_Get_http_www);

            request_Get_http_www_touroku = new Request();

            request_Get_http_www_touroku.setMETHOD("GET");

            request_Get_http_www_touroku.setGET_URL("http://machiuke-rank.jp/reg.html");

            requestList.Add(request_Get_http_www_touroku);



            kakunin = false;
            // Categories are matched by exact, case-sensitive string equality on the literal
            // names. A literal's Equals returns false for null, so a null or unlisted category
            // reaches the final else.
            category = mySite.getCategory(mySiteNum);

            cat = "";

            // キャラ/アニメ
            // アイドル/芸能人
            // ロゴ/イラスト
            // ディズニー
            // 歌詞/手書
            // デコメ/素材
            // オリジナル/手書き
            // 待ち受け画像
            // 着うた/着メロ
            // 占い
            // ゲーム
            // 金融
            // 美容/健康
            // ショッピング
            // 掲示板/ブログ
            // ランキング/リンク集


            if ("キャラ/アニメ".Equals(category))
            {
                // Here cat holds a complete page address rather than a code. Several categories
                // share a page: キャラ/アニメ and ディズニー both use the 04 page, and 着うた/着メロ through
                // 掲示板/ブログ all use the 09 page.
                cat = "http://machiuke-rank.jp/04/h/regist.html";
                kakunin = true;
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                cat = "http://machiuke-rank.jp/03/h/regist.html";
                kakunin = true;
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                cat = "http://machiuke-rank.jp/05/h/regist.html";
                kakunin = true;
            }
            else if ("ディズニー".Equals(category))
            {
                cat = "http://machiuke-rank.jp/04/h/regist.html";
                kakunin = true;
            }
            else if ("歌詞/手書".Equals(category))
            {
                // 歌詞/手書 and デコメ/素材 share the 10 page, and オリジナル/手書き and 待ち受け画像 share the 01 page
                // just below.
                cat = "http://machiuke-rank.jp/10/h/regist.html";
                kakunin = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                cat = "http://machiuke-rank.jp/10/h/regist.html";
                kakunin = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                cat = "http://machiuke-rank.jp/01/h/regist.html";
                kakunin = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                cat = "http://machiuke-rank.jp/01/h/regist.html";
                kakunin = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                cat = "http://machiuke-rank.jp/09/h/regist.html";
                kakunin = true;
            }
            else if ("占い".Equals(category))
            {
                cat = "http://machiuke-rank.jp/09/h/regist.html";
                kakunin = true;
            }
            else if ("ゲーム".Equals(category))
            {
                cat = "http://machiuke-rank.jp/09/h/regist.html";
                kakunin = true;
            }
            else if ("金融".Equals(category))
            {
                cat = "http://machiuke-rank.jp/09/h/regist.html";
                kakunin = true;
            }
            else if ("美容/健康".Equals(category))
            {
                cat = "http://machiuke-rank.jp/09/h/regist.html";
                kakunin = true;
            }
            else if ("ショッピング".Equals(category))
            {
                cat = "http://machiuke-rank.jp/09/h/regist.html";
                kakunin = true;
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                cat = "http://machiuke-rank.jp/09/h/regist.html";
                kakunin = true;
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                // ランキング/リンク集 is the only category that reaches the 08 page.
                cat = "http://machiuke-rank.jp/08/h/regist.html";
                kakunin = true;
            }
            else
            {
                // The fallback reuses the 09 page, so an unknown or null category is still
                // registered here instead of being skipped.
                cat = "http://machiuke-rank.jp/09/h/regist.html";
                kakunin = true;
            }



            // Always true in this method, because every branch above sets it.
            if (kakunin == true)
            {
                request_Get_machiuke = new Request();

                request_Get_machiuke.setMETHOD("GET");

                // The chosen category page is loaded as the third GET, ahead of the POST that
                // fills its form.
                request_Get_machiuke.setGET_URL(cat);

                requestList.Add(request_Get_machiuke);



                //探すﾀｰｹﾞｯﾄのForm
                data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) +
                "|sitename=" + getConvertString(mySite.getSiteName20(mySiteNum)) +
                "|siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) +
                "|comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
                "|email=" + getConvertString(mySite.getMail(mySiteNum)) +
                "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) +
                "|bannerurl=";
                // data, built above, holds the text fields as pipe-separated name=value pairs: id,
                // sitename (from getSiteName20), siteurl, comment (from getSiteInfo50), email,
                // pass, and a bannerurl that is always empty. data_cat puts the chosen page
                // address after cat_no. Each value passes through getConvertString before it is
                // joined.
                data_cat = "cat_no=" + cat;




                request_Post_machiuke_ranku = new Request();

                request_Post_machiuke_ranku.setMETHOD("POST");

                request_Post_machiuke_ranku.setPOST_TEXT_DATA(data);
                // The select-list value goes in through its own setter, so it never appears inside
                // the pipe-separated text string.
                request_Post_machiuke_ranku.setPOST_SELECT_DATA(data_cat);

                // The same label is set on this POST and on the GETTEXT below, so both steps carry
                // this directory's name.
                request_Post_machiuke_ranku.setSITENAME("ﾏﾁｳｹﾗﾝｸ");

                // Focus goes to pass. The other methods in this file put focus on pass2, which
                // appears in their data strings but not in this one.
                request_Post_machiuke_ranku.setPOST_FOCUS("pass");

                // Form number "0" and submit flag "1" are passed as strings, and every POST in
                // this file uses the same pair.
                request_Post_machiuke_ranku.setPOST_FORM_NUM("0");

                request_Post_machiuke_ranku.setPOST_SUBMIT_YESNO("1");

                // The prompt asks the user to press the register button; every POST in this file
                // carries the same text.
                request_Post_machiuke_ranku.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

                requestList.Add(request_Post_machiuke_ranku);





                request_Get_Text_machiuke_ranku = new Request();

                // GETTEXT has no URL. It uses only the label and the two marker strings, which
                // bound the text to capture.
                request_Get_Text_machiuke_ranku.setMETHOD("GETTEXT");

                request_Get_Text_machiuke_ranku.setSITENAME("ﾏﾁｳｹﾗﾝｸ");

                // The markers are an uppercase TEXTAREA opening tag with rows=3 and cols=50, and
                // its closing tag. If the capture matches them literally, any change in case or
                // attributes on the page would leave nothing found.
                request_Get_Text_machiuke_ranku.setSTART_STRING("<TEXTAREA rows=3 cols=50>");
                request_Get_Text_machiuke_ranku.setEND_STRING("</TEXTAREA>");

                requestList.Add(request_Get_Text_machiuke_ranku);
            }

            // Returns a new list on each call and, unlike the methods below, leaves SiteNumber
            // untouched.
            return requestList;
        }

        //**********無料ﾃﾞｺﾒｻｲﾄ**********
        private ArrayList getRequest_decomewalker()
        {

            // Builds the steps for the deco site: the top page, a category-choice page, then the
            // category's register page, the POST and the GETTEXT. The last three are added only
            // when the category is supported.
            ArrayList requestList = new ArrayList();

            Request request_Get_top1;

            Request request_Get_top2;


            String category;
            Boolean kakunin;
            String cat;

            Request request_Get_cat;

            //送信データ
            String data;

            Request request_Post;

            Request request_Get_Text;

            request_Get_top1 = new Request();

            request_Get_top1.setMETHOD("GET");

            request_Get_top1.setGET_URL("http://deco.j-walker.jp/");

            requestList.Add(request_Get_top1);

            request_Get_top2 = new Request();

            request_Get_top2.setMETHOD("GET");

            // The category-choice page is fetched before any register page, matching the click
            // order on the site.
            request_Get_top2.setGET_URL("http://deco.j-walker.jp/user/user.php?m=choice_ct");

            requestList.Add(request_Get_top2);




            kakunin = false;
            // This chain has no final else. A null or unlisted category matches nothing and leaves
            // kakunin false, so the method returns only the two navigation GETs.
            category = mySite.getCategory(mySiteNum);

            cat = "";

            // キャラ/アニメ
            // アイドル/芸能人
            // ロゴ/イラスト
            // ディズニー
            // 歌詞/手書
            // デコメ/素材
            // オリジナル/手書き
            // 待ち受け画像
            // 着うた/着メロ
            // 占い
            // ゲーム
            // 金融
            // 美容/健康
            // ショッピング
            // 掲示板/ブログ
            // ランキング/リンク集


            if ("キャラ/アニメ".Equals(category))
            {
                // cat is the register address with a ct code appended. The code itself picks the
                // category, so no select data is needed on the POST.
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=01";
                kakunin = true;
            }
            else if ("アイドル/芸能人".Equals(category))
            {
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                // ロゴ/イラスト, 歌詞/手書, オリジナル/手書き and 待ち受け画像 all share ct=05.
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=05";
                kakunin = true;
            }
            else if ("ディズニー".Equals(category))
            {
                // ディズニー gets its own code here, whereas the first method files it with キャラ/アニメ.
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=11";
                kakunin = true;
            }
            else if ("歌詞/手書".Equals(category))
            {
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=05";
                kakunin = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=02";
                kakunin = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=05";
                kakunin = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=05";
                kakunin = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
            }
            else if ("占い".Equals(category))
            {
            }
            else if ("ゲーム".Equals(category))
            {
            }
            else if ("金融".Equals(category))
            {
            }
            else if ("美容/健康".Equals(category))
            {
            }
            else if ("ショッピング".Equals(category))
            {
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                // Between this branch and デコメ/素材 sit seven empty branches: アイドル/芸能人, and 着うた/着メロ
                // through ショッピング. For example, 占い sets nothing, and the list stays at two entries.
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=09";
                kakunin = true;
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                cat = "http://deco.j-walker.jp/user/user.php?m=register&ct=10";
                kakunin = true;
            }


            // When true, the list grows from two entries to five.
            if (kakunin == true)
            {
                request_Get_cat = new Request();

                request_Get_cat.setMETHOD("GET");

                // Loading the register page first is the only step that carries the category into
                // the flow, since the POST sets no select data.
                request_Get_cat.setGET_URL(cat);

                requestList.Add(request_Get_cat);



                // The field names differ from the first method: name and url instead of sitename
                // and siteurl, and mail instead of email. The name comes from the shorter
                // getSiteName10 and the comment from getSiteInfo20, and the same password fills
                // both pass and pass2.
                data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) +
                "|name=" + getConvertString(mySite.getSiteName10(mySiteNum)) +
                "|url=" + getConvertString(mySite.getUrl(mySiteNum)) +
                "|comment=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) +
                "|mail=" + getConvertString(mySite.getMail(mySiteNum)) +
                "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) +
                "|pass2=" + getConvertString(mySite.getPassword(mySiteNum));

                request_Post = new Request();

                request_Post.setMETHOD("POST");

                request_Post.setPOST_TEXT_DATA(data);

                request_Post.setSITENAME("無料ﾃﾞｺﾒ(R)ｻｲﾄ");

                // Focus goes to pass2, the last field in data.
                request_Post.setPOST_FOCUS("pass2");

                request_Post.setPOST_FORM_NUM("0");

                // Setter order does not matter here, as long as every setter runs before the entry
                // is added to the list.
                request_Post.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

                request_Post.setPOST_SUBMIT_YESNO("1");

                requestList.Add(request_Post);


                request_Get_Text = new Request();

                request_Get_Text.setMETHOD("GETTEXT");

                request_Get_Text.setSITENAME("無料ﾃﾞｺﾒ(R)ｻｲﾄ");

                // The start marker ends just after an opening value quote of a text input with
                // size 80. The end marker begins with the closing quote, so the capture is the
                // contents of that value attribute.
                request_Get_Text.setSTART_STRING("<input type=\"text\" size=\"80\" value=\"");
                request_Get_Text.setEND_STRING("\" /><br />");

                requestList.Add(request_Get_Text);

            }

            // Holds two entries for unsupported or unknown categories, and five otherwise.
            return requestList;
        }


        /// <summary>
        /// Builds the steps for the decomail section. The first GET carries a time value, the
        /// registration page comes second, and the POST follows directly, with no category page in
        /// between.
        /// </summary>
        private ArrayList getRequest_dekomegal()
        {
            ArrayList requestList = new ArrayList();

            System.DateTime dateTime = System.DateTime.Now;

            // The time value joins Year with getXX of month, day, hour, minute and second, then
            // SiteNumber, with no separators; the empty-string pieces add nothing to the text.
            String time = dateTime.Year.ToString() +
                "" + getXX(dateTime.Month) +
                "" + getXX(dateTime.Day) +
                "" + getXX(dateTime.Hour) +
                "" + getXX(dateTime.Minute) +
                "" + getXX(dateTime.Second) +
                "" + SiteNumber;
            // SiteNumber is read first and advanced afterwards. If it is 7 here, this value ends
            // in 7 and the next call ends in 8, so two calls in the same second still differ. The
            // counter is shared, so every method that builds a time value sees the advanced
            // number.
            SiteNumber = SiteNumber + 1;


            Request request_Get_decomegar;

            request_Get_decomegar = new Request();

            request_Get_decomegar.setMETHOD("GET");

            // Only this first GET carries the time value; the registration page below is requested
            // at a fixed address.
            request_Get_decomegar.setGET_URL("http://rank.hanachu.mobi/decomail/html/?time=" + time);

            requestList.Add(request_Get_decomegar);



            Request request_Get_decomegar_touroku;

            request_Get_decomegar_touroku = new Request();

            request_Get_decomegar_touroku.setMETHOD("GET");

            request_Get_decomegar_touroku.setGET_URL("http://rank.hanachu.mobi/decomail/html/regist.html");

            requestList.Add(request_Get_decomegar_touroku);




            Boolean kakunin;
            String category;
            String cat;

            kakunin = false;
            // Categories are matched exactly, as in the methods above. A null or unlisted category
            // falls to the final else.
            category = mySite.getCategory(mySiteNum);

            cat = "";


            // キャラ/アニメ
            // アイドル/芸能人
            // ロゴ/イラスト
            // ディズニー
            // 歌詞/手書
            // デコメ/素材
            // オリジナル/手書き
            // 待ち受け画像
            // 着うた/着メロ
            // 占い
            // ゲーム
            // 金融
            // 美容/健康
            // ショッピング
            // 掲示板/ブログ
            // ランキング/リンク集


            if ("キャラ/アニメ".Equals(category))
            {
                // Only 歌詞/手書, デコメ/素材, オリジナル/手書き and 待ち受け画像 set kakunin. Every other branch, and
                // the else, leaves it false, and that list stops at the two navigation GETs.
                cat = "79366";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                cat = "79359";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                cat = "79363";
            }
            else if ("ディズニー".Equals(category))
            {
                cat = "79358";
            }
            else if ("歌詞/手書".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                cat = "79362";
            }
            else if ("占い".Equals(category))
            {
                cat = "79515";
            }
            else if ("ゲーム".Equals(category))
            {
                cat = "79515";
            }
            else if ("金融".Equals(category))
            {
                cat = "16";
            }
            else if ("美容/健康".Equals(category))
            {
                cat = "79359";
            }
            else if ("ショッピング".Equals(category))
            {
                cat = "16";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                cat = "11";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                cat = "15";
            }
            else
            {
                cat = "16";
            }



            // True only for the four categories named above.
            if (kakunin == true)
            {

                // The field names match the first method's text data, except that pass2 replaces
                // bannerurl and is filled from getPassword a second time.
                String data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) +
                                    "|sitename=" + getConvertString(mySite.getSiteName20(mySiteNum)) +
                                    "|siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) +
                                    "|comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
                                    "|email=" + getConvertString(mySite.getMail(mySiteNum)) +
                                    "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) +
                                    "|pass2=" + getConvertString(mySite.getPassword(mySiteNum));


                Request request_Post;

                request_Post = new Request();

                request_Post.setMETHOD("POST");

                // Only text data is set, with no select data, so this POST carries the six text
                // fields and nothing else.
                request_Post.setPOST_TEXT_DATA(data);
                // This label is repeated on the GETTEXT below so both steps belong to the same
                // directory.
                request_Post.setSITENAME("ﾃﾞｺﾒｰﾙ ｷﾞｬﾙｱﾚﾝｼﾞ");

                // Focus goes to pass2, as in the deco method.
                request_Post.setPOST_FOCUS("pass2");

                request_Post.setPOST_FORM_NUM("0");

                request_Post.setPOST_SUBMIT_YESNO("1");

                request_Post.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

                requestList.Add(request_Post);



                Request request_Get_Text;

                request_Get_Text = new Request();

                request_Get_Text.setMETHOD("GETTEXT");

                request_Get_Text.setSITENAME("ﾃﾞｺﾒｰﾙ ｷﾞｬﾙｱﾚﾝｼﾞ");

                // The markers are the opening tag of the COMMENT textarea, with cols 16 and rows
                // 5, and its closing tag. The three methods that follow use these same markers.
                request_Get_Text.setSTART_STRING("<textarea name=\"COMMENT\" cols=\"16\" rows=\"5\">");
                request_Get_Text.setEND_STRING("</textarea>");

                requestList.Add(request_Get_Text);
            }
            // Holds two entries for most categories, or four when kakunin is set; there is no
            // category GET in this flow.
            return requestList;
        }


        /// <summary>
        /// Follows the same sequence as getRequest_dekomegal for the gazou section: a time-stamped
        /// first GET, the registration page, then the POST and GETTEXT for the four supported
        /// categories only.
        /// </summary>
        private ArrayList getRequest_matiukemurixyou()
        {
            ArrayList requestList = new ArrayList();

            System.DateTime dateTime = System.DateTime.Now;

            String time = dateTime.Year.ToString() +
                "" + getXX(dateTime.Month) +
                "" + getXX(dateTime.Day) +
                "" + getXX(dateTime.Hour) +
                "" + getXX(dateTime.Minute) +
                "" + getXX(dateTime.Second) +
                "" + SiteNumber;
            // Advances the shared SiteNumber, so calling the time-stamped methods one after
            // another gives each one a distinct trailing number.
            SiteNumber = SiteNumber + 1;


            Request request_Get_decomegar;

            request_Get_decomegar = new Request();

            request_Get_decomegar.setMETHOD("GET");

            // The section path here is gazou; apart from that path, the address pattern matches
            // the decomail method.
            request_Get_decomegar.setGET_URL("http://rank.hanachu.mobi/gazou/html/?time=" + time);

            requestList.Add(request_Get_decomegar);



            Request request_Get_decomegar_touroku;

            request_Get_decomegar_touroku = new Request();

            request_Get_decomegar_touroku.setMETHOD("GET");

            request_Get_decomegar_touroku.setGET_URL("http://rank.hanachu.mobi/gazou/html/regist.html");

            requestList.Add(request_Get_decomegar_touroku);




            Boolean kakunin;
            String category;
            String cat;

            kakunin = false;
            // An unknown or null category falls into the else, which does not set kakunin.
            category = mySite.getCategory(mySiteNum);

            cat = "";


            // キャラ/アニメ
            // アイドル/芸能人
            // ロゴ/イラスト
            // ディズニー
            // 歌詞/手書
            // デコメ/素材
            // オリジナル/手書き
            // 待ち受け画像
            // 着うた/着メロ
            // 占い
            // ゲーム
            // 金融
            // 美容/健康
            // ショッピング
            // 掲示板/ブログ
            // ランキング/リンク集


            if ("キャラ/アニメ".Equals(category))
            {
                cat = "79366";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                cat = "79359";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                cat = "79363";
            }
            else if ("ディズニー".Equals(category))
            {
                cat = "79358";
            }
            else if ("歌詞/手書".Equals(category))
            {
                // As in the decomail method, kakunin is set only for 歌詞/手書, デコメ/素材, オリジナル/手書き and
                // 待ち受け画像.
                cat = "79363";
                kakunin = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                cat = "79362";
            }
            else if ("占い".Equals(category))
            {
                cat = "79515";
            }
            else if ("ゲーム".Equals(category))
            {
                cat = "79515";
            }
            else if ("金融".Equals(category))
            {
                cat = "16";
            }
            else if ("美容/健康".Equals(category))
            {
                cat = "79359";
            }
            else if ("ショッピング".Equals(category))
            {
                cat = "16";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                cat = "11";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                cat = "15";
            }
            else
            {
                cat = "16";
            }



            // When this is false the list returned holds two GETs; when true it holds four
            // entries.
            if (kakunin == true)
            {

                // The fields are identical to the decomail method: id, sitename, siteurl, comment,
                // email, pass and pass2, with the password used twice.
                String data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) +
                                    "|sitename=" + getConvertString(mySite.getSiteName20(mySiteNum)) +
                                    "|siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) +
                                    "|comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
                                    "|email=" + getConvertString(mySite.getMail(mySiteNum)) +
                                    "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) +
                                    "|pass2=" + getConvertString(mySite.getPassword(mySiteNum));


                Request request_Post;

                request_Post = new Request();

                request_Post.setMETHOD("POST");

                request_Post.setPOST_TEXT_DATA(data);
                // The label differs from the decomail method's, and it is the only field of this
                // POST that tells the two directories apart.
                request_Post.setSITENAME("待ち受け画像 無料");

                request_Post.setPOST_FOCUS("pass2");

                request_Post.setPOST_FORM_NUM("0");

                request_Post.setPOST_SUBMIT_YESNO("1");

                request_Post.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

                requestList.Add(request_Post);



                Request request_Get_Text;

                request_Get_Text = new Request();

                request_Get_Text.setMETHOD("GETTEXT");

                request_Get_Text.setSITENAME("待ち受け画像 無料");

                // These are the same COMMENT textarea markers as in the decomail method, so a
                // layout change on that shared form markup would affect both captures alike.
                request_Get_Text.setSTART_STRING("<textarea name=\"COMMENT\" cols=\"16\" rows=\"5\">");
                request_Get_Text.setEND_STRING("</textarea>");

                requestList.Add(request_Get_Text);
            }
            // Returns either the two navigation GETs or those plus the POST and GETTEXT.
            return requestList;
        }



        /// <summary>
        /// Builds the same four-step flow for the tegaki section, with its own label and section
        /// path.
        /// </summary>
        private ArrayList getRequest_tegakimurixyou()
        {
            ArrayList requestList = new ArrayList();

            System.DateTime dateTime = System.DateTime.Now;

            String time = dateTime.Year.ToString() +
                "" + getXX(dateTime.Month) +
                "" + getXX(dateTime.Day) +
                "" + getXX(dateTime.Hour) +
                "" + getXX(dateTime.Minute) +
                "" + getXX(dateTime.Second) +
                "" + SiteNumber;
            // SiteNumber moves on here as well; the time value above already holds the value it
            // had before this call.
            SiteNumber = SiteNumber + 1;



            Request request_Get_decomegar;

            request_Get_decomegar = new Request();

            request_Get_decomegar.setMETHOD("GET");

            // The tegaki section path takes the place of gazou or decomail; the time query and the
            // registration page follow the same pattern.
            request_Get_decomegar.setGET_URL("http://rank.hanachu.mobi/tegaki/html/?time=" + time);

            requestList.Add(request_Get_decomegar);



            Request request_Get_decomegar_touroku;

            request_Get_decomegar_touroku = new Request();

            request_Get_decomegar_touroku.setMETHOD("GET");

            request_Get_decomegar_touroku.setGET_URL("http://rank.hanachu.mobi/tegaki/html/regist.html");

            requestList.Add(request_Get_decomegar_touroku);




            Boolean kakunin;
            String category;
            String cat;

            kakunin = false;
            // Matching is exact, and a null category reaches the else.
            category = mySite.getCategory(mySiteNum);

            cat = "";


            // キャラ/アニメ
            // アイドル/芸能人
            // ロゴ/イラスト
            // ディズニー
            // 歌詞/手書
            // デコメ/素材
            // オリジナル/手書き
            // 待ち受け画像
            // 着うた/着メロ
            // 占い
            // ゲーム
            // 金融
            // 美容/健康
            // ショッピング
            // 掲示板/ブログ
            // ランキング/リンク集


            if ("キャラ/アニメ".Equals(category))
            {
                cat = "79366";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                cat = "79359";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                cat = "79363";
            }
            else if ("ディズニー".Equals(category))
            {
                cat = "79358";
            }
            else if ("歌詞/手書".Equals(category))
            {
                // This is the first of the four branches that enable the POST and GETTEXT steps,
                // the same four as in the sibling methods.
                cat = "79363";
                kakunin = true;
                kakunin = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                cat = "79362";
            }
            else if ("占い".Equals(category))
            {
                cat = "79515";
            }
            else if ("ゲーム".Equals(category))
            {
                cat = "79515";
            }
            else if ("金融".Equals(category))
            {
                cat = "16";
            }
            else if ("美容/健康".Equals(category))
            {
                cat = "79359";
            }
            else if ("ショッピング".Equals(category))
            {
                cat = "16";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                cat = "11";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                cat = "15";
            }
            else
            {
                cat = "16";
            }



            if (kakunin == true)
            {

                // The six text fields are as in the decomail method; pass and pass2 both come from
                // getPassword.
                String data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) +
                                    "|sitename=" + getConvertString(mySite.getSiteName20(mySiteNum)) +
                                    "|siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) +
                                    "|comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
                                    "|email=" + getConvertString(mySite.getMail(mySiteNum)) +
                                    "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) +
                                    "|pass2=" + getConvertString(mySite.getPassword(mySiteNum));



                Request request_Post;

                request_Post = new Request();

                request_Post.setMETHOD("POST");

                request_Post.setPOST_TEXT_DATA(data);
                // Label shared with the GETTEXT below.
                request_Post.setSITENAME("手書き 無料");

                request_Post.setPOST_FOCUS("pass2");

                request_Post.setPOST_FORM_NUM("0");

                request_Post.setPOST_SUBMIT_YESNO("1");

                request_Post.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

                requestList.Add(request_Post);



                Request request_Get_Text;

                request_Get_Text = new Request();

                request_Get_Text.setMETHOD("GETTEXT");

                request_Get_Text.setSITENAME("手書き 無料");

                // The COMMENT textarea markers, unchanged from the decomail method.
                request_Get_Text.setSTART_STRING("<textarea name=\"COMMENT\" cols=\"16\" rows=\"5\">");
                request_Get_Text.setEND_STRING("</textarea>");

                requestList.Add(request_Get_Text);
            }

            // Two entries for most categories, four for the supported ones.
            return requestList;
        }


        /// <summary>
        /// Builds the four-step flow for the kaomoji section: a time-stamped top GET, the
        /// registration page, then the POST and GETTEXT for supported categories.
        /// </summary>
        private ArrayList getRequest_kaomurixyou()
        {
            ArrayList requestList = new ArrayList();

            System.DateTime dateTime = System.DateTime.Now;

            String time = dateTime.Year.ToString() +
                "" + getXX(dateTime.Month) +
                "" + getXX(dateTime.Day) +
                "" + getXX(dateTime.Hour) +
                "" + getXX(dateTime.Minute) +
                "" + getXX(dateTime.Second) +
                "" + SiteNumber;
            // Advancing the counter after building the time value keeps the next method's value
            // distinct.
            SiteNumber = SiteNumber + 1;


            Request request_Get_decomegar;

            request_Get_decomegar = new Request();

            request_Get_decomegar.setMETHOD("GET");

            // The kaomoji path takes the place of the section path used in the sibling methods.
            request_Get_decomegar.setGET_URL("http://rank.hanachu.mobi/kaomoji/html/?time=" + time);

            requestList.Add(request_Get_decomegar);



            Request request_Get_decomegar_touroku;

            request_Get_decomegar_touroku = new Request();

            request_Get_decomegar_touroku.setMETHOD("GET");

            request_Get_decomegar_touroku.setGET_URL("http://rank.hanachu.mobi/kaomoji/html/regist.html");

            requestList.Add(request_Get_decomegar_touroku);




            Boolean kakunin;
            String category;
            String cat;

            kakunin = false;
            // The category comes from the same mySite entry as in every other method, so all
            // directories judge the same category.
            category = mySite.getCategory(mySiteNum);

            cat = "";


            // キャラ/アニメ
            // アイドル/芸能人
            // ロゴ/イラスト
            // ディズニー
            // 歌詞/手書
            // デコメ/素材
            // オリジナル/手書き
            // 待ち受け画像
            // 着うた/着メロ
            // 占い
            // ゲーム
            // 金融
            // 美容/健康
            // ショッピング
            // 掲示板/ブログ
            // ランキング/リンク集


            if ("キャラ/アニメ".Equals(category))
            {
                cat = "79366";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                cat = "79359";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                cat = "79363";
            }
            else if ("ディズニー".Equals(category))
            {
                cat = "79358";
            }
            else if ("歌詞/手書".Equals(category))
            {
                // kakunin is enabled only here and in the next three branches; 占い, for example,
                // leaves it false and yields two GETs.
                cat = "79363";
                kakunin = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                cat = "79362";
            }
            else if ("占い".Equals(category))
            {
                cat = "79515";
            }
            else if ("ゲーム".Equals(category))
            {
                cat = "79515";
            }
            else if ("金融".Equals(category))
            {
                cat = "16";
            }
            else if ("美容/健康".Equals(category))
            {
                cat = "79359";
            }
            else if ("ショッピング".Equals(category))
            {
                cat = "16";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                cat = "11";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                cat = "15";
            }
            else
            {
                cat = "16";
            }



            if (kakunin == true)
            {
                // The fields and sources are the same as in the sibling methods; getSiteName20 and
                // getSiteInfo50 supply the name and comment.
                String data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) +
                                    "|sitename=" + getConvertString(mySite.getSiteName20(mySiteNum)) +
                                    "|siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) +
                                    "|comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
                                    "|email=" + getConvertString(mySite.getMail(mySiteNum)) +
                                    "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) +
                                    "|pass2=" + getConvertString(mySite.getPassword(mySiteNum));


                Request request_Post;

                request_Post = new Request();

                request_Post.setMETHOD("POST");

                request_Post.setPOST_TEXT_DATA(data);
                // This label goes on both the POST and the GETTEXT.
                request_Post.setSITENAME("顔文字 無料");

                request_Post.setPOST_FOCUS("pass2");

                request_Post.setPOST_FORM_NUM("0");

                request_Post.setPOST_SUBMIT_YESNO("1");

                request_Post.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

                requestList.Add(request_Post);



                Request request_Get_Text;

                request_Get_Text = new Request();

                request_Get_Text.setMETHOD("GETTEXT");

                request_Get_Text.setSITENAME("顔文字 無料");

                // Same capture markers as the other hanachu-path methods.
                request_Get_Text.setSTART_STRING("<textarea name=\"COMMENT\" cols=\"16\" rows=\"5\">");
                request_Get_Text.setEND_STRING("</textarea>");

                requestList.Add(request_Get_Text);
            }

            // Either two or four entries, depending on kakunin.
            return requestList;
        }


        /// <summary>
        /// Builds the four-step flow for the panee section in the same order as the other
        /// time-stamped methods.
        /// </summary>
        private ArrayList getRequest_paneemurixyou()
        {
            ArrayList requestList = new ArrayList();

            System.DateTime dateTime = System.DateTime.Now;

            String time = dateTime.Year.ToString() +
                "" + getXX(dateTime.Month) +
                "" + getXX(dateTime.Day) +
                "" + getXX(dateTime.Hour) +
                "" + getXX(dateTime.Minute) +
                "" + getXX(dateTime.Second) +
                "" + SiteNumber;
            // The last method here that advances the shared counter; each of the five time-stamped
            // methods raises it by one per call.
            SiteNumber = SiteNumber + 1;


            Request request_Get_decomegar;

            request_Get_decomegar = new Request();

            request_Get_decomegar.setMETHOD("GET");

            // The panee path takes the place of the section path used in the sibling methods.
            request_Get_decomegar.setGET_URL("http://rank.hanachu.mobi/panee/html/?time=" + time);

            requestList.Add(request_Get_decomegar);




            Request request_Get_decomegar_touroku;

            request_Get_decomegar_touroku = new Request();

            request_Get_decomegar_touroku.setMETHOD("GET");

            request_Get_decomegar_touroku.setGET_URL("http://rank.hanachu.mobi/panee/html/regist.html");

            requestList.Add(request_Get_decomegar_touroku);





            Boolean kakunin;
            String category;
            String cat;

            kakunin = false;
            // Exact matching on the literal names; a null category goes to the else, which leaves
            // kakunin false.
            category = mySite.getCategory(mySiteNum);

            cat = "";


            // キャラ/アニメ
            // アイドル/芸能人
            // ロゴ/イラスト
            // ディズニー
            // 歌詞/手書
            // デコメ/素材
            // オリジナル/手書き
            // 待ち受け画像
            // 着うた/着メロ
            // 占い
            // ゲーム
            // 金融
            // 美容/健康
            // ショッピング
            // 掲示板/ブログ
            // ランキング/リンク集


            if ("キャラ/アニメ".Equals(category))
            {
                cat = "79366";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                cat = "79359";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                cat = "79363";
            }
            else if ("ディズニー".Equals(category))
            {
                cat = "79358";
            }
            else if ("歌詞/手書".Equals(category))
            {
                // As in the siblings, only 歌詞/手書, デコメ/素材, オリジナル/手書き and 待ち受け画像 turn on the
                // registration steps.
                cat = "79363";
                kakunin = true;
            }
            else if ("デコメ/素材".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("待ち受け画像".Equals(category))
            {
                cat = "79363";
                kakunin = true;
            }
            else if ("着うた/着メロ".Equals(category))
            {
                cat = "79362";
            }
            else if ("占い".Equals(category))
            {
                cat = "79515";
            }
            else if ("ゲーム".Equals(category))
            {
                cat = "79515";
            }
            else if ("金融".Equals(category))
            {
                cat = "16";
            }
            else if ("美容/健康".Equals(category))
            {
                cat = "79359";
            }
            else if ("ショッピング".Equals(category))
            {
                cat = "16";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                cat = "11";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                cat = "15";
            }
            else
            {
                cat = "16";
            }



            if (kakunin == true)
            {

                // pass2 repeats the password so both password inputs receive the same value.
                String data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) +
                                    "|sitename=" + getConvertString(mySite.getSiteName20(mySiteNum)) +
                                    "|siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) +
                                    "|comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
                                    "|email=" + getConvertString(mySite.getMail(mySiteNum)) +
                                    "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) +
                                    "|pass2=" + getConvertString(mySite.getPassword(mySiteNum));


                Request request_Post;

                request_Post = new Request();

                request_Post.setMETHOD("POST");

                request_Post.setPOST_TEXT_DATA(data);
                // Label shared with the GETTEXT that follows.
                request_Post.setSITENAME("パネェ 無料");

                request_Post.setPOST_FOCUS("pass2");

                request_Post.setPOST_FORM_NUM("0");

                request_Post.setPOST_SUBMIT_YESNO("1");

                request_Post.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

                requestList.Add(request_Post);



                Request request_Get_Text;

                request_Get_Text = new Request();

                request_Get_Text.setMETHOD("GETTEXT");

                request_Get_Text.setSITENAME("パネェ 無料");

                // The COMMENT textarea markers, the same as in the four methods above.
                request_Get_Text.setSTART_STRING("<textarea name=\"COMMENT\" cols=\"16\" rows=\"5\">");
                request_Get_Text.setEND_STRING("</textarea>");

                requestList.Add(request_Get_Text);
            }

            // Returns a new list: two GETs, or four entries when the category is supported.
            return requestList;
        }
    }
}
