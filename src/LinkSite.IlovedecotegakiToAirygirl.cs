/*
 * Builds, for the site of mySite chosen by mySiteNum, the ordered list of Request steps that
 * registers that site on one of eight mutual-link ranking sites, one private method per target.
 * Every method takes the same path: a GET of the ranking page, a GET of the registration form,
 * then, only when the site's genre is accepted, a POST that fills the form and a GETTEXT that cuts
 * the completion text out of the page that follows. The genre string read from mySite decides
 * whether the last two steps are added and, for most targets, which category code goes into a
 * select field of the form. The methods share no state beyond reading mySite and mySiteNum, and
 * each returns a new ArrayList whose order is the order in which the steps were added.
 */
using System;
using System.Collections;

namespace WebBrowser
{
    /// <summary>
    /// リンク相互登録サイト
    /// </summary>
    public partial class LinkSite
    {
        /// <summary>
        /// リクエスト列を取得 I-LOVE デコ&手書
        /// </summary>
        /// <returns></returns>
        private ArrayList getRequest_ilovedecotegaki()
        {
            // The list holds only Request objects and is returned unchanged. This method returns
            // two steps when the genre is not accepted and four when it is, never any other count.
            ArrayList requestList = new ArrayList();


            // -------------------------------------------------
            // サイトを巡回するアクセス
            Request request001 = new Request();
            // First step is a plain GET of the target's ranking page, added before the
            // registration page so the form is reached after a visit to the site.
            request001.setMETHOD("GET");
            request001.setGET_URL("http://sp-rank.com/u/rank.php?id=dekodeko");
            requestList.Add(request001);

            // 登録画面アクセス（一時的なもので登録用データではない）
            Request request002 = new Request();
            // Second step is a GET of the registration form page. No later request in this list
            // sets a URL, so this is the last page the list names before the POST that fills a
            // form.
            request002.setMETHOD("GET");
            request002.setGET_URL("http://sp-rank.com/u/regist.php?id=dekodeko");
            requestList.Add(request002);

            // -------------------------------------------------
            // リンク相互サイトに対してデータを登録する
            bool enable = false;

            // The genre is read from mySite at index mySiteNum and compared by exact string
            // equality, so spelling matters: these branches use 歌詞/手書 without the final き while
            // オリジナル/手書き has it, and a value that differs by one character falls through every
            // branch.
            String category = this.mySite.getCategory(this.mySiteNum);//ジャンル
            // Only the first eight genres, キャラ/アニメ through 待ち受け画像, set enable. The next eight
            // branches are empty, and any other value, null included (a string literal's Equals
            // returns false for null), also leaves enable false. This target has no select field,
            // so the genre only decides whether to register at all.
            if("キャラ/アニメ".Equals(category)) 
            {
                enable = true;
            } 
            else if("アイドル/芸能人".Equals(category)) 
            {
                enable = true;
            }
            else if("ロゴ/イラスト".Equals(category)) 
            {
                enable = true;
            } 
            else if("ディズニー".Equals(category)) 
            {
                enable = true;
            } 
            else if("歌詞/手書".Equals(category)) 
            {
                enable = true;
            } 
            else if("デコメ/素材".Equals(category)) 
            {
                enable = true;
            } 
            else if("オリジナル/手書き".Equals(category)) 
            {
                enable = true;
            } 
            else if("待ち受け画像".Equals(category)) 
            {
                enable = true;
            } 
            else if("着うた/着メロ".Equals(category)) 
            {
            } 
            else if("占い".Equals(category)) 
            {
            } 
            else if("ゲーム".Equals(category)) 
            {
            } 
            else if("金融".Equals(category)) 
            {
            } 
            else if("美容/健康".Equals(category)) 
            {
            } 
            else if("ショッピング".Equals(category)) 
            {
            } 
            else if("掲示板/ブログ".Equals(category)) 
            {
            } 
            else if("ランキング/リンク集".Equals(category)) 
            {
            }

            // With enable still false the method returns just the two GET steps, so for a site in
            // the ゲーム genre no form is filled and no completion text is read.
            if(enable) 
            {
                // The form data is a single string of name=value pairs separated by |, each value
                // first passed through getConvertString. The names Pid, Title, URL, Comment, Email
                // and Password must match the target form's input names, case included. This
                // target takes getSiteName20 and getSiteInfo50, while several other targets here
                // take shorter variants.
                String postData = "Pid=" + getConvertString(this.mySite.getSiteID(this.mySiteNum)) + "|Title="
                        + getConvertString(this.mySite.getSiteName20(this.mySiteNum)) + "|URL="
                        + getConvertString(this.mySite.getUrl(this.mySiteNum))+ "|Comment="
                        + getConvertString(this.mySite.getSiteInfo50(this.mySiteNum)) + "|Email="
                        + getConvertString(this.mySite.getMail(this.mySiteNum)) + "|Password="
                        + getConvertString(this.mySite.getPassword(this.mySiteNum));

                // 入力フォーム（画面上の表示）と送信データの値が異なる場合の対策-----
                // リクエスト：リンク相互登録先サイトにアクセスする
                Request request101 = new Request();
                // Third step. No URL is set on it; it carries the text fields, the name of a field
                // to focus, a form number and a submit flag.
                request101.setMETHOD("POST");
                request101.setPOST_TEXT_DATA(postData);
                request101.setSITENAME("I-LOVE デコ&手書");
                // The focus field PostCode is not one of the names in postData, and the text given
                // to setPOST_MSG below asks, in Japanese, for a number to be entered.
                request101.setPOST_FOCUS("PostCode");
                // The form number is passed as the string "0", as on every POST in this class; all
                // setters here take strings, numbers included.
                request101.setPOST_FORM_NUM("0");
                // The submit flag is the string "1" on every POST in this class.
                request101.setPOST_SUBMIT_YESNO("1");
                request101.setPOST_MSG("数字を入力して下さい");
                requestList.Add(request101);

                // リクエスト：登録先リンク相互サイトのテキスト（登録完了メッセージ）を取得
                Request request102 = new Request();
                // Fourth step, added only together with the POST, so the completion text is sought
                // only after a form has been sent.
                request102.setMETHOD("GETTEXT");
                request102.setSITENAME("I-LOVE デコ&手書");
                // Both markers are literal HTML with the quotes escaped for C#; the opening marker
                // spells out the tag with its name, rows and cols attributes in that order, and
                // the same pair is used by kawadecome, murixyoudecome and airygirl.
                request102.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                request102.setEND_STRING("</textarea>");
                requestList.Add(request102);
            }

            // -------------------------------------------------
            return requestList;
        }


        /// <summary>
        /// リクエスト列を取得 激ﾗﾋﾞｭ
        /// </summary>
        /// <returns></returns>
        private ArrayList getRequest_gekilove()
        {
            // Same two-or-four step list as the method above, but here every genre is accepted, so
            // four steps are always returned.
            ArrayList requestList = new ArrayList();


            // -------------------------------------------------
            // サイトを巡回するアクセス
            Request request001 = new Request();
            request001.setMETHOD("GET");
            // First step, the GET of this target's top page.
            request001.setGET_URL("http://gekilove.com/");
            requestList.Add(request001);

            // 登録画面アクセス（一時的なもので登録用データではない）
            Request request002 = new Request();
            request002.setMETHOD("GET");
            // Second step, the GET of the registration form page; like the method above, no later
            // step here sets a URL.
            request002.setGET_URL("http://gekilove.com/regist/regist_form.php");
            requestList.Add(request002);

            // -------------------------------------------------
            // リンク相互サイトに対してデータを登録する

            // 激ﾗﾋﾞｭのジャンル
            // 9 キャラ/アニメ
            // 16 アイドル/芸能人
            // 14 ロゴ/イラスト
            // 7 ディズニー
            // 3 歌詞/手書
            // 10 デコメ/素材
            // 12 オリジナル/手書き
            // 12 待ち受け画像

            // 17 着うた/着メロ
            // 20 占い
            // 20 ゲーム
            // 20 金融
            // 20 美容/健康
            // 20 ショッピング
            // 19 掲示板/ブログ
            // 18 ランキング/リンク集
            bool enable = false;
            // Unlike getRequest_ilovedecotegaki, every branch below sets enable, the final else
            // included.
            String category = this.mySite.getCategory(this.mySiteNum);//ジャンル
            // Starts empty, but every branch below assigns a code, so by the time selectData is
            // built it always holds one of the numbers.
            String gekilovu_category = "";
            // Maps the genre to this target's own genre number, kept as a string. Several genres
            // share a number: オリジナル/手書き and 待ち受け画像 both give 12, and 占い, ゲーム, 金融, 美容/健康 and ショッピング
            // all give 20.
            if("キャラ/アニメ".Equals(category)) 
            {
                gekilovu_category = "9";
                enable = true;
            } 
            else if("アイドル/芸能人".Equals(category)) 
            {
                gekilovu_category = "16";
                enable = true;
            } 
            else if("ロゴ/イラスト".Equals(category)) 
            {
                gekilovu_category = "14";
                enable = true;
            } 
            else if("ディズニー".Equals(category)) 
            {
                gekilovu_category = "7";
                enable = true;
            } 
            else if("歌詞/手書".Equals(category)) 
            {
                gekilovu_category = "3";
                enable = true;
            } 
            else if("デコメ/素材".Equals(category)) 
            {
                gekilovu_category = "10";
                enable = true;
            } 
            else if("オリジナル/手書き".Equals(category)) 
            {
                gekilovu_category = "12";
                enable = true;
            } 
            else if("待ち受け画像".Equals(category)) 
            {
                gekilovu_category = "12";
                enable = true;
            } 
            else if("着うた/着メロ".Equals(category)) 
            {
                // 着うた/着メロ is accepted here with 17, though the eight-genre targets in this class
                // skip it.
                gekilovu_category = "17";
                enable = true;
            } 
            else if("占い".Equals(category)) 
            {
                gekilovu_category = "20";
                enable = true;
            } 
            else if("ゲーム".Equals(category)) 
            {
                gekilovu_category = "20";
                enable = true;
            } 
            else if("金融".Equals(category)) 
            {
                gekilovu_category = "20";
                enable = true;
            } 
            else if("美容/健康".Equals(category)) 
            {
                gekilovu_category = "20";
                enable = true;
            } 
            else if("ショッピング".Equals(category)) 
            {
                gekilovu_category = "20";
                enable = true;
            } 
            else if("掲示板/ブログ".Equals(category)) 
            {
                // 掲示板/ブログ and ランキング/リンク集 get separate codes, 19 and 18, and are both accepted.
                gekilovu_category = "19";
                enable = true;
            } 
            else if("ランキング/リンク集".Equals(category)) 
            {
                gekilovu_category = "18";
                enable = true;
            } 
            else 
            {
                // Any genre outside the sixteen names, null included, is sent as 20, the same code
                // as 占い, and is still registered.
                gekilovu_category = "20";
                enable = true;
            }



            // Always true at this point, since every branch above set it.
            if(enable) 
            {
                // Field names here are lower case (id, title, url, comment, email, pwd), and the
                // title and comment come from getSiteName10 and getSiteInfo30. The string ends
                // with a sub_url pair that has nothing after its equals sign.
                String postData = "id=" + getConvertString(this.mySite.getSiteID(this.mySiteNum)) + "|title="
                        + getConvertString(this.mySite.getSiteName10(this.mySiteNum)) + "|url="
                        + getConvertString(this.mySite.getUrl(this.mySiteNum)) + "|comment="
                        + getConvertString(this.mySite.getSiteInfo30(this.mySiteNum)) + "|email="
                        + getConvertString(this.mySite.getMail(this.mySiteNum)) + "|pwd="
                        + getConvertString(this.mySite.getPassword(this.mySiteNum)) + "|sub_url=";
                
                // Select fields travel apart from text fields, in the same name=value form. For a
                // ゲーム site this becomes genre=20; for ディズニー, genre=7.
                String selectData = "genre=" + gekilovu_category;

                // 入力フォーム（画面上の表示）と送信データの値が異なる場合の対策-----
                // リクエスト：リンク相互登録先サイトにアクセスする
                Request request101 = new Request();
                request101.setMETHOD("POST");
                request101.setPOST_TEXT_DATA(postData);
                request101.setPOST_SELECT_DATA(selectData);
                request101.setSITENAME("激ﾗﾋﾞｭ");
                // The focus is pwd, a field that postData does fill, rather than a field left out
                // of it as on the PostCode targets.
                request101.setPOST_FOCUS("pwd");
                request101.setPOST_FORM_NUM("0");
                request101.setPOST_SUBMIT_YESNO("1");
                // This text asks for the register button to be pressed, not for a number as on the
                // PostCode targets.
                request101.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
                requestList.Add(request101);

                // リクエスト：登録先リンク相互サイトのテキスト（登録完了メッセージ）を取得
                Request request102 = new Request();
                request102.setMETHOD("GETTEXT");
                request102.setSITENAME("激ﾗﾋﾞｭ");
                // Start and end markers are the same literal horizontal-rule tag, unlike the
                // textarea pairs the other targets use.
                request102.setSTART_STRING("<hr color=white>");
                request102.setEND_STRING("<hr color=white>");
                requestList.Add(request102);
            }

            // -------------------------------------------------
            return requestList;
        }

        /// <summary>
        /// リクエスト列を取得 むちゃ可愛ﾃﾞｺﾒｰﾙ
        /// </summary>
        /// <returns></returns>
        private ArrayList getRequest_kawadecome()
        {
            // Built like getRequest_ilovedecotegaki, with one extra select pair on the POST.
            ArrayList requestList = new ArrayList();


            // -------------------------------------------------
            // サイトを巡回するアクセス
            Request request001 = new Request();
            request001.setMETHOD("GET");
            // First step, the GET of the ranking page; this host and path are shared with
            // murixyoudecome and airygirl, and only the id query value differs.
            request001.setGET_URL("http://mrank.tv/u/rank.php?id=vmail");
            requestList.Add(request001);

            // 登録画面アクセス（一時的なもので登録用データではない）
            Request request002 = new Request();
            request002.setMETHOD("GET");
            // Second step, the GET of the registration page for the same id; no later step sets a
            // URL.
            request002.setGET_URL("http://mrank.tv/u/regist.php?id=vmail");
            requestList.Add(request002);

            // -------------------------------------------------
            // リンク相互サイトに対してデータを登録する

            bool enable = false;

            // Exact-match genre test, as in getRequest_ilovedecotegaki; null or unknown values
            // leave enable false.
            String category = this.mySite.getCategory(this.mySiteNum);//ジャンル
            // The same eight genres are accepted as in getRequest_ilovedecotegaki, and the last
            // eight branches are empty. No code is chosen, because this target's POST sends a
            // fixed select value.
            if("キャラ/アニメ".Equals(category)) 
            {
                enable = true;
            } 
            else if("アイドル/芸能人".Equals(category)) 
            {
                enable = true;
            }
            else if("ロゴ/イラスト".Equals(category)) 
            {
                enable = true;
            } 
            else if("ディズニー".Equals(category)) 
            {
                enable = true;
            } 
            else if("歌詞/手書".Equals(category)) 
            {
                enable = true;
            } 
            else if("デコメ/素材".Equals(category)) 
            {
                enable = true;
            } 
            else if("オリジナル/手書き".Equals(category)) 
            {
                enable = true;
            } 
            else if("待ち受け画像".Equals(category)) 
            {
                enable = true;
            } 
            else if("着うた/着メロ".Equals(category)) 
            {
            } 
            else if("占い".Equals(category)) 
            {
            } 
            else if("ゲーム".Equals(category)) 
            {
            } 
            else if("金融".Equals(category)) 
            {
            } 
            else if("美容/健康".Equals(category)) 
            {
            } 
            else if("ショッピング".Equals(category)) 
            {
            } 
            else if("掲示板/ブログ".Equals(category)) 
            {
            } 
            else if("ランキング/リンク集".Equals(category)) 
            {
            }

            // False for the last eight genres and for unknown values, giving a two-step list.
            if(enable) 
            {
                // The same Pid, Title, URL, Comment, Email and Password names as
                // getRequest_ilovedecotegaki, with getSiteName20 and getSiteInfo50.
                String postData = "Pid=" + getConvertString(this.mySite.getSiteID(this.mySiteNum)) + "|Title="+ getConvertString(this.mySite.getSiteName20(this.mySiteNum)) + "|URL="
                        + getConvertString(this.mySite.getUrl(this.mySiteNum)) + "|Comment="+ getConvertString(this.mySite.getSiteInfo50(this.mySiteNum)) + "|Email="
                        + getConvertString(this.mySite.getMail(this.mySiteNum)) + "|Password="+ getConvertString(this.mySite.getPassword(this.mySiteNum));

                // 入力フォーム（画面上の表示）と送信データの値が異なる場合の対策-----
                // リクエスト：リンク相互登録先サイトにアクセスする
                Request request101 = new Request();
                request101.setMETHOD("POST");
                request101.setPOST_TEXT_DATA(postData);
                // A fixed select pair, CF_AlertMail=0, sent whatever the genre is.
                request101.setPOST_SELECT_DATA("CF_AlertMail=0");
                request101.setSITENAME("むちゃ可愛ﾃﾞｺﾒｰﾙ");
                // PostCode again is the focus and is not filled by postData; the text set below
                // asks for a number.
                request101.setPOST_FOCUS("PostCode");
                request101.setPOST_FORM_NUM("0");
                request101.setPOST_SUBMIT_YESNO("1");
                request101.setPOST_MSG("数字を入力して下さい");
                requestList.Add(request101);

                // リクエスト：登録先リンク相互サイトのテキスト（登録完了メッセージ）を取得
                Request request102 = new Request();
                request102.setMETHOD("GETTEXT");
                request102.setSITENAME("むちゃ可愛ﾃﾞｺﾒｰﾙ");
                // Same textarea markers as getRequest_ilovedecotegaki.
                request102.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                request102.setEND_STRING("</textarea>");
                requestList.Add(request102);
            }

            // -------------------------------------------------
            return requestList;
        }

        /// <summary>
        /// リクエスト列を取得 無料新作ﾃﾞｺﾒｰﾙ
        /// </summary>
        /// <returns></returns>
        private ArrayList getRequest_murixyoudecome()
        {
            // Same steps as getRequest_kawadecome, aimed at a different id on the same host.
            ArrayList requestList = new ArrayList();


            // -------------------------------------------------
            // サイトを巡回するアクセス
            Request request001 = new Request();
            request001.setMETHOD("GET");
            // First step, the ranking page GET; only the id query value differs from kawadecome
            // and airygirl.
            request001.setGET_URL("http://mrank.tv/u/rank.php?id=amail");
            requestList.Add(request001);

            // 登録画面アクセス（一時的なもので登録用データではない）
            Request request002 = new Request();
            request002.setMETHOD("GET");
            // Second step, the registration page GET for the same id.
            request002.setGET_URL("http://mrank.tv/u/regist.php?id=amail");
            requestList.Add(request002);

            // -------------------------------------------------
            // リンク相互サイトに対してデータを登録する

            bool enable = false;

            // Exact-match genre test; a null or unlisted genre leaves enable false.
            String category = this.mySite.getCategory(this.mySiteNum);//ジャンル
            // Accepts the same eight genres as kawadecome and leaves enable false for the rest.
            if("キャラ/アニメ".Equals(category)) 
            {
                enable = true;
            } 
            else if("アイドル/芸能人".Equals(category)) 
            {
                enable = true;
            }
            else if("ロゴ/イラスト".Equals(category)) 
            {
                enable = true;
            } 
            else if("ディズニー".Equals(category)) 
            {
                enable = true;
            } 
            else if("歌詞/手書".Equals(category)) 
            {
                enable = true;
            } 
            else if("デコメ/素材".Equals(category)) 
            {
                enable = true;
            } 
            else if("オリジナル/手書き".Equals(category)) 
            {
                enable = true;
            } 
            else if("待ち受け画像".Equals(category)) 
            {
                enable = true;
            } 
            else if("着うた/着メロ".Equals(category)) 
            {
            } 
            else if("占い".Equals(category)) 
            {
            } 
            else if("ゲーム".Equals(category)) 
            {
            } 
            else if("金融".Equals(category)) 
            {
            } 
            else if("美容/健康".Equals(category)) 
            {
            } 
            else if("ショッピング".Equals(category)) 
            {
            } 
            else if("掲示板/ブログ".Equals(category)) 
            {
            } 
            else if("ランキング/リンク集".Equals(category)) 
            {
            }

            // False means the list ends after the two GET steps.
            if(enable) 
            {
                // Field names and getters match getRequest_kawadecome: getSiteName20 for Title and
                // getSiteInfo50 for Comment.
                String postData = "Pid=" + getConvertString(this.mySite.getSiteID(this.mySiteNum)) + "|Title=" + getConvertString(this.mySite.getSiteName20(this.mySiteNum)) + "|URL="
                          + getConvertString(this.mySite.getUrl(this.mySiteNum)) + "|Comment=" + getConvertString(this.mySite.getSiteInfo50(this.mySiteNum)) + "|Email="
                          + getConvertString(this.mySite.getMail(this.mySiteNum)) + "|Password=" + getConvertString(this.mySite.getPassword(this.mySiteNum));
                // 入力フォーム（画面上の表示）と送信データの値が異なる場合の対策-----
                // リクエスト：リンク相互登録先サイトにアクセスする
                Request request101 = new Request();
                request101.setMETHOD("POST");
                request101.setPOST_TEXT_DATA(postData);
                // Same fixed select pair as kawadecome, independent of the genre.
                request101.setPOST_SELECT_DATA("CF_AlertMail=0");
                // The name set here differs from kawadecome even though the host and form fields
                // are the same.
                request101.setSITENAME("無料新作ﾃﾞｺﾒｰﾙ");
                request101.setPOST_FOCUS("PostCode");
                request101.setPOST_FORM_NUM("0");
                request101.setPOST_SUBMIT_YESNO("1");
                request101.setPOST_MSG("数字を入力して下さい");
                requestList.Add(request101);

                // リクエスト：登録先リンク相互サイトのテキスト（登録完了メッセージ）を取得
                Request request102 = new Request();
                request102.setMETHOD("GETTEXT");
                request102.setSITENAME("無料新作ﾃﾞｺﾒｰﾙ");
                // Textarea markers identical to the other PostCode targets.
                request102.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                request102.setEND_STRING("</textarea>");
                requestList.Add(request102);
            }

            // -------------------------------------------------
            return requestList;
        }

        /// <summary>
        /// リクエスト列を取得 画画画画画像
        /// </summary>
        /// <returns></returns>
        private ArrayList getRequest_gagagaga()
        {
            // Registers on a target whose entry page is shared with moni45 and mati, selecting a
            // category code by genre.
            ArrayList requestList = new ArrayList();


            // -------------------------------------------------
            // サイトを巡回するアクセス
            Request request001 = new Request();
            request001.setMETHOD("GET");
            // First step, the GET of this target's top page.
            request001.setGET_URL("http://rknt.jp/gagagaga/");
            requestList.Add(request001);

            // 登録画面アクセス（一時的なもので登録用データではない）
            Request request002 = new Request();
            request002.setMETHOD("GET");
            // Second step, the GET of the shared entry page; the id query value picks this target
            // rather than moni45 or mati.
            request002.setGET_URL("http://rknt.jp/rank_entry.php?id=gagagaga");
            requestList.Add(request002);

            // -------------------------------------------------
            // リンク相互サイトに対してデータを登録する

            // 画画画画画像のジャンル
            // 14765 キャラ/ｷｸﾞﾙﾐ
            // 14768 歌手/ｷｸﾞﾙﾐ
            // 14764 絵文字/ﾛｺﾞ/ｷｸﾞﾙﾐ
            // 14765 ディズニー/ｷｸﾞﾙﾐ
            // 14761 デコメ/ｷｸﾞﾙﾐ
            // 14764 歌詞/手書き/ｷｸﾞﾙﾐ
            // 14763 オリジナル/ｷｸﾞﾙﾐ
            // 14762 待ち受け/ｷｸﾞﾙﾐ

            // 17 着うた/ｷｸﾞﾙﾐ
            // 20 占い/ｷｸﾞﾙﾐ
            // 20 ゲーム/ｷｸﾞﾙﾐ
            // 20 金融/ｷｸﾞﾙﾐ
            // 20 美容/健康/ｷｸﾞﾙﾐ
            // 20 ｼｮｯﾋﾟﾝｸﾞ/ｷｸﾞﾙﾐ
            // 19 掲示板/ﾌﾞﾛｸﾞ/ｷｸﾞﾙﾐ
            // 18 ﾗﾝｷﾝｸﾞ/ﾘﾝｸ集/ｷｸﾞﾙﾐ
            bool enable = false;
            // Exact-match genre test, as in the other methods.
            String category = this.mySite.getCategory(this.mySiteNum);//ジャンル
            // Every branch assigns a code, but only the first eight also set enable.
            String gagagaga_category = "";
            // The first eight genres map to five-digit codes and are accepted: キャラ/アニメ and ディズニー
            // both give 14765, ロゴ/イラスト and 歌詞/手書 both give 14764, and デコメ/素材 gives 14761.
            if("キャラ/アニメ".Equals(category)) 
            {
                gagagaga_category = "14765";
                enable = true;
            } 
            else if("アイドル/芸能人".Equals(category)) 
            {
                gagagaga_category = "14768";
                enable = true;
            } 
            else if("ロゴ/イラスト".Equals(category)) 
            {
                gagagaga_category = "14764";
                enable = true;
            } 
            else if("ディズニー".Equals(category)) 
            {
                gagagaga_category = "14765";
                enable = true;
            } 
            else if("歌詞/手書".Equals(category)) 
            {
                gagagaga_category = "14764";
                enable = true;
            } 
            else if("デコメ/素材".Equals(category)) 
            {
                gagagaga_category = "14761";
                enable = true;
            } 
            else if("オリジナル/手書き".Equals(category)) 
            {
                gagagaga_category = "14763";
                enable = true;
            } 
            else if("待ち受け画像".Equals(category)) 
            {
                gagagaga_category = "14762";
                enable = true;
            } 
            else if("着うた/着メロ".Equals(category)) 
            {
                // From here on each branch assigns a code but leaves enable false, so a site in
                // one of these genres gets only the two GET steps from this method.
                gagagaga_category = "17";
            } 
            else if("占い".Equals(category)) 
            {
                gagagaga_category = "20";
            } 
            else if("ゲーム".Equals(category)) 
            {
                gagagaga_category = "20";
            } 
            else if("金融".Equals(category)) 
            {
                gagagaga_category = "20";
            } 
            else if("美容/健康".Equals(category)) 
            {
                gagagaga_category = "20";
            } 
            else if("ショッピング".Equals(category)) 
            {
                gagagaga_category = "20";
            } 
            else if("掲示板/ブログ".Equals(category)) 
            {
                gagagaga_category = "19";
            } 
            else if("ランキング/リンク集".Equals(category)) 
            {
                gagagaga_category = "18";
            } 
            else 
            {
                // Unlisted or null genres also end here with enable false.
                gagagaga_category = "20";
            }




            // True only for the first eight genres.
            if(enable) 
            {
                // Upper-case field names ID, SITE, URL, COMMENT, EMAIL and PASS, the same set
                // moni45 and mati send; the title and comment come from getSiteName10 and
                // getSiteInfo20.
                String postData = "ID=" + getConvertString(this.mySite.getSiteID(this.mySiteNum)) + "|SITE=" + getConvertString(this.mySite.getSiteName10(this.mySiteNum)) + "|URL="
                    + getConvertString(this.mySite.getUrl(this.mySiteNum)) + "|COMMENT=" + getConvertString(this.mySite.getSiteInfo20(this.mySiteNum)) + "|EMAIL="
                          + getConvertString(this.mySite.getMail(this.mySiteNum)) + "|PASS=" + getConvertString(this.mySite.getPassword(this.mySiteNum));
                // For デコメ/素材 this becomes CATE=14761; for オリジナル/手書き, CATE=14763.
                String selectData = "CATE=" + gagagaga_category;
                // 入力フォーム（画面上の表示）と送信データの値が異なる場合の対策-----
                // リクエスト：リンク相互登録先サイトにアクセスする
                Request request101 = new Request();
                request101.setMETHOD("POST");
                request101.setPOST_TEXT_DATA(postData);
                request101.setPOST_SELECT_DATA(selectData);
                request101.setSITENAME("画画画画画像");
                // The focus is COMMENT, a field that postData does fill.
                request101.setPOST_FOCUS("COMMENT");
                request101.setPOST_FORM_NUM("0");
                request101.setPOST_SUBMIT_YESNO("1");
                // This text asks for the new-registration button to be pressed.
                request101.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                requestList.Add(request101);

                // リクエスト：登録先リンク相互サイトのテキスト（登録完了メッセージ）を取得
                Request request102 = new Request();
                request102.setMETHOD("GETTEXT");
                request102.setSITENAME("画画画画画像");
                // Upper-case TEXTAREA markers with rows and cols but no name attribute, unlike the
                // PostCode targets; moni45 and mati use the same pair.
                request102.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                request102.setEND_STRING("</TEXTAREA>");
                requestList.Add(request102);
            }

            // -------------------------------------------------
            return requestList;
        }

        /// <summary>
        /// リクエスト列を取得 美意識ﾗﾝｷﾝｸﾞ
        /// </summary>
        /// <returns></returns>
        private ArrayList getRequest_moni45()
        {
            // Same shape as getRequest_gagagaga, on the same entry page with a different id, but
            // with a different set of accepted genres.
            ArrayList requestList = new ArrayList();


            // -------------------------------------------------
            // サイトを巡回するアクセス
            Request request001 = new Request();
            request001.setMETHOD("GET");
            // First step, the GET of this target's top page.
            request001.setGET_URL("http://rknt.jp/moni45/");
            requestList.Add(request001);

            // 登録画面アクセス（一時的なもので登録用データではない）
            Request request002 = new Request();
            request002.setMETHOD("GET");
            // Second step, the GET of the shared entry page with this target's id.
            request002.setGET_URL("http://rknt.jp/rank_entry.php?id=moni45");
            requestList.Add(request002);

            // -------------------------------------------------
            // リンク相互サイトに対してデータを登録する

            // 美意識ﾗﾝｷﾝｸﾞのジャンル
            // 268945 キャラ/ｱﾆﾒ/ﾏﾝｶ
            // 268945 ｱｲﾄﾞﾙ/芸能人
            // 268945 ロゴ/イラスト
            // 268945 ディズニー
            // 268945 歌詞/手書き
            // 268945 デコメ/素材
            // 268945 オリジナル/手書き
            // 268945 待ち受け画像

            // 17 着うた/着メロ
            // 20 占い
            // 20 ゲーム
            // 20 金融
            // 268872 美容/健康
            // 20 ショッピング
            // 269660 掲示板/ブログ
            // 269660 ランキング/リンク集
            bool enable = false;
            // Exact-match genre test; an unlisted or null genre ends in the final else.
            String category = this.mySite.getCategory(this.mySiteNum);//ジャンル
            // Every branch assigns a code; enable decides whether the code is sent.
            String moni45_category = "";
            // All of the first eight genres give the same code, 268945, and are accepted.
            if("キャラ/アニメ".Equals(category)) 
            {
                moni45_category = "268945";
                enable = true;
            } 
            else if("アイドル/芸能人".Equals(category)) 
            {
                moni45_category = "268945";
                enable = true;
            } 
            else if("ロゴ/イラスト".Equals(category)) 
            {
                moni45_category = "268945";
                enable = true;
            } 
            else if("ディズニー".Equals(category)) 
            {
                moni45_category = "268945";
                enable = true;
            } 
            else if("歌詞/手書".Equals(category)) 
            {
                moni45_category = "268945";
                enable = true;
            } 
            else if("デコメ/素材".Equals(category)) 
            {
                moni45_category = "268945";
                enable = true;
            } 
            else if("オリジナル/手書き".Equals(category)) 
            {
                moni45_category = "268945";
                enable = true;
            } 
            else if("待ち受け画像".Equals(category)) 
            {
                moni45_category = "268945";
                enable = true;
            } 
            else if("着うた/着メロ".Equals(category)) 
            {
                // 着うた/着メロ, 占い, ゲーム, 金融 and ショッピング assign a code but leave enable false.
                moni45_category = "17";
            } 
            else if("占い".Equals(category)) 
            {
                moni45_category = "20";
            } 
            else if("ゲーム".Equals(category)) 
            {
                moni45_category = "20";
            } 
            else if("金融".Equals(category)) 
            {
                moni45_category = "20";
            } 
            else if("美容/健康".Equals(category)) 
            {
                // 美容/健康 is accepted here with 268872, though gagagaga and mati do not accept it.
                moni45_category = "268872";
                enable = true;
            } 
            else if("ショッピング".Equals(category)) 
            {
                moni45_category = "20";
            } 
            else if("掲示板/ブログ".Equals(category)) 
            {
                // 掲示板/ブログ and ランキング/リンク集 share 269660 and are both accepted, so a link-list site
                // gets CATE=269660.
                moni45_category = "269660";
                enable = true;
            } 
            else if("ランキング/リンク集".Equals(category)) 
            {
                moni45_category = "269660";
                enable = true;
            } 
            else 
            {
                // Unlisted genres get 20 with enable false, giving the two-step list.
                moni45_category = "20";
            }



            // True for eleven genres: the first eight, 美容/健康, 掲示板/ブログ and ランキング/リンク集.
            if(enable) 
            {
                // Same field names and getters as getRequest_gagagaga: getSiteName10 for SITE and
                // getSiteInfo20 for COMMENT.
                String postData = "ID=" + getConvertString(this.mySite.getSiteID(this.mySiteNum)) + "|SITE=" + getConvertString(this.mySite.getSiteName10(this.mySiteNum)) + "|URL="+ getConvertString(this.mySite.getUrl(this.mySiteNum)) + "|COMMENT=" 
                        + getConvertString(this.mySite.getSiteInfo20(this.mySiteNum)) + "|EMAIL=" + getConvertString(this.mySite.getMail(this.mySiteNum)) + "|PASS=" + getConvertString(this.mySite.getPassword(this.mySiteNum));
                // For a beauty and health site this becomes CATE=268872; for any of the first
                // eight genres, CATE=268945.
                String selectData = "CATE=" + moni45_category;
                // 入力フォーム（画面上の表示）と送信データの値が異なる場合の対策-----
                // リクエスト：リンク相互登録先サイトにアクセスする
                Request request101 = new Request();
                request101.setMETHOD("POST");
                request101.setPOST_TEXT_DATA(postData);
                request101.setPOST_SELECT_DATA(selectData);
                request101.setSITENAME("美意識ﾗﾝｷﾝｸﾞ");
                // The focus is artchk, a name not among the fields in postData; mati uses the same
                // focus.
                request101.setPOST_FOCUS("artchk");
                request101.setPOST_FORM_NUM("0");
                request101.setPOST_SUBMIT_YESNO("1");
                // Same new-registration text as gagagaga.
                request101.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                requestList.Add(request101);

                // リクエスト：登録先リンク相互サイトのテキスト（登録完了メッセージ）を取得
                Request request102 = new Request();
                request102.setMETHOD("GETTEXT");
                request102.setSITENAME("美意識ﾗﾝｷﾝｸﾞ");
                // Same upper-case TEXTAREA markers as gagagaga and mati.
                request102.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                request102.setEND_STRING("</TEXTAREA>");
                requestList.Add(request102);
            }

            // -------------------------------------------------
            return requestList;
        }

        /// <summary>
        /// リクエスト列を取得 激らびゅ画像庫
        /// </summary>
        /// <returns></returns>
        private ArrayList getRequest_mati()
        {
            // Third target on the shared entry page, with its own genre codes and accepted genres.
            ArrayList requestList = new ArrayList();


            // -------------------------------------------------
            // サイトを巡回するアクセス
            Request request001 = new Request();
            request001.setMETHOD("GET");
            // First step, the GET of this target's top page.
            request001.setGET_URL("http://rknt.jp/mati/");
            requestList.Add(request001);

            // 登録画面アクセス（一時的なもので登録用データではない）
            Request request002 = new Request();
            request002.setMETHOD("GET");
            // Second step, the GET of the shared entry page with this target's id.
            request002.setGET_URL("http://rknt.jp/rank_entry.php?id=mati");
            requestList.Add(request002);

            // -------------------------------------------------
            // リンク相互サイトに対してデータを登録する

            // 激らびゅ画像庫のジャンル
            // 225405 ﾏﾝｶﾞ
            // 225407 芸能人
            // 225406 ロゴ
            // 225436 ディズニー
            // 225408 歌詞/手書き
            // 225409 デコメ
            // 225409 オリジナル/手書き
            // 225409 待ち受け画像

            // 225412 着うた
            // 20     占い
            // 20     ゲーム
            // 20     金融
            // 268872 美容/健康
            // 20     ショッピング
            // 225411 掲示板/ブログ
            // 225411 ランキング/リンク集
            bool enable = false;
            // Exact-match genre test; the final else catches null and unlisted values.
            String category = this.mySite.getCategory(this.mySiteNum);//ジャンル
            // Every branch assigns a code; only some set enable.
            String mati_category = "";
            // Eleven genres are accepted here: the first eight, 着うた/着メロ, 掲示板/ブログ and ランキング/リンク集.
            // デコメ/素材, オリジナル/手書き and 待ち受け画像 all give 225409.
            if("キャラ/アニメ".Equals(category)) 
            {
                mati_category = "225405";
                enable = true;
            } 
            else if("アイドル/芸能人".Equals(category)) 
            {
                mati_category = "225407";
                enable = true;
            } 
            else if("ロゴ/イラスト".Equals(category)) 
            {
                mati_category = "225406";
                enable = true;
            } 
            else if("ディズニー".Equals(category)) 
            {
                mati_category = "225436";
                enable = true;
            } 
            else if("歌詞/手書".Equals(category)) 
            {
                mati_category = "225408";
                enable = true;
            } 
            else if("デコメ/素材".Equals(category)) 
            {
                mati_category = "225409";
                enable = true;
            } 
            else if("オリジナル/手書き".Equals(category)) 
            {
                mati_category = "225409";
                enable = true;
            } 
            else if("待ち受け画像".Equals(category)) 
            {
                mati_category = "225409";
                enable = true;
            } 
            else if("着うた/着メロ".Equals(category)) 
            {
                // Unlike gagagaga and moni45, 着うた/着メロ is accepted here, giving CATE=225412.
                mati_category = "225412";
                enable = true;
            } 
            else if("占い".Equals(category)) 
            {
                mati_category = "20";
            } 
            else if("ゲーム".Equals(category)) 
            {
                mati_category = "20";
            } 
            else if("金融".Equals(category)) 
            {
                mati_category = "20";
            } 
            else if("美容/健康".Equals(category)) 
            {
                // 美容/健康 gets 268872 but, unlike moni45, leaves enable false, so a beauty site gets
                // only the two GET steps from this method.
                mati_category = "268872";
            } 
            else if("ショッピング".Equals(category)) 
            {
                mati_category = "20";
            } 
            else if("掲示板/ブログ".Equals(category)) 
            {
                // 掲示板/ブログ and ランキング/リンク集 share 225411 and are both accepted.
                mati_category = "225411";
                enable = true;
            } 
            else if("ランキング/リンク集".Equals(category)) 
            {
                mati_category = "225411";
                enable = true;
            } 
            else 
            {
                // Unlisted genres get 20 with enable false.
                mati_category = "20";
            }

            // False for 占い, ゲーム, 金融, 美容/健康, ショッピング and unlisted genres.
            if(enable) 
            {
                // Same upper-case fields and getters as gagagaga and moni45.
                String postData = "ID=" + getConvertString(this.mySite.getSiteID(this.mySiteNum)) + "|SITE=" + getConvertString(this.mySite.getSiteName10(this.mySiteNum)) + "|URL="
                        + getConvertString(this.mySite.getUrl(this.mySiteNum)) + "|COMMENT=" + getConvertString(this.mySite.getSiteInfo20(this.mySiteNum)) + "|EMAIL="
                          + getConvertString(this.mySite.getMail(this.mySiteNum)) + "|PASS=" + getConvertString(this.mySite.getPassword(this.mySiteNum));
                // For キャラ/アニメ this becomes CATE=225405; for ディズニー, CATE=225436.
                String selectData = "CATE=" + mati_category;
                // 入力フォーム（画面上の表示）と送信データの値が異なる場合の対策-----
                // リクエスト：リンク相互登録先サイトにアクセスする
                Request request101 = new Request();
                request101.setMETHOD("POST");
                request101.setPOST_TEXT_DATA(postData);
                request101.setPOST_SELECT_DATA(selectData);
                request101.setSITENAME("激らびゅ画像庫");
                // Same artchk focus as moni45.
                request101.setPOST_FOCUS("artchk");
                request101.setPOST_FORM_NUM("0");
                request101.setPOST_SUBMIT_YESNO("1");
                request101.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                requestList.Add(request101);

                // リクエスト：登録先リンク相互サイトのテキスト（登録完了メッセージ）を取得
                Request request102 = new Request();
                request102.setMETHOD("GETTEXT");
                request102.setSITENAME("激らびゅ画像庫");
                // Same TEXTAREA markers as the other two targets on the shared entry page.
                request102.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                request102.setEND_STRING("</TEXTAREA>");
                requestList.Add(request102);
            }

            // -------------------------------------------------
            return requestList;
        }

        /// <summary>
        /// リクエスト列を取得 恋色★ｹｰﾀｲRanking
        /// </summary>
        /// <returns></returns>
        private ArrayList getRequest_airygirl()
        {
            // A PostCode target on the same host as kawadecome and murixyoudecome that also sends
            // a genre code.
            ArrayList requestList = new ArrayList();


            // -------------------------------------------------
            // サイトを巡回するアクセス
            Request request001 = new Request();
            request001.setMETHOD("GET");
            // First step, the ranking page GET with this target's id.
            request001.setGET_URL("http://mrank.tv/u/rank.php?id=airygirl");
            requestList.Add(request001);

            // 登録画面アクセス（一時的なもので登録用データではない）
            Request request002 = new Request();
            request002.setMETHOD("GET");
            // Second step, the registration page GET with the same id.
            request002.setGET_URL("http://mrank.tv/u/regist.php?id=airygirl");
            requestList.Add(request002);

            // -------------------------------------------------
            // リンク相互サイトに対してデータを登録する

            bool enable = false;

            // Exact-match genre test; unlisted values end in the final else.
            String category = this.mySite.getCategory(this.mySiteNum);//ジャンル
            // Every branch assigns a code; only the first eight genres set enable.
            String airygirl_category = "";
            // Accepted genres and their codes: キャラ/アニメ and ディズニー give 22, アイドル/芸能人 5, ロゴ/イラスト 23,
            // and 歌詞/手書, デコメ/素材, オリジナル/手書き and 待ち受け画像 all give 3.
            if("キャラ/アニメ".Equals(category)) 
            {
                airygirl_category = "22";
                enable = true;
            } 
            else if("アイドル/芸能人".Equals(category)) 
            {
                airygirl_category = "5";
                enable = true;
            } 
            else if("ロゴ/イラスト".Equals(category)) 
            {
                airygirl_category = "23";
                enable = true;
            } 
            else if("ディズニー".Equals(category)) 
            {
                airygirl_category = "22";
                enable = true;
            } 
            else if("歌詞/手書".Equals(category)) 
            {
                airygirl_category = "3";
                enable = true;
            } 
            else if("デコメ/素材".Equals(category)) 
            {
                airygirl_category = "3";
                enable = true;
            } 
            else if("オリジナル/手書き".Equals(category)) 
            {
                airygirl_category = "3";
                enable = true;
            } 
            else if("待ち受け画像".Equals(category)) 
            {
                airygirl_category = "3";
                enable = true;
            } 
            else if("着うた/着メロ".Equals(category)) 
            {
                // From here on each genre gets its own code (1, 4, 20, 15, 21, 8, 7, 9 in order),
                // but none of these branches sets enable.
                airygirl_category = "1";
            } 
            else if("占い".Equals(category)) 
            {
                airygirl_category = "4";
            } 
            else if("ゲーム".Equals(category)) 
            {
                airygirl_category = "20";
            } 
            else if("金融".Equals(category)) 
            {
                airygirl_category = "15";
            } 
            else if("美容/健康".Equals(category)) 
            {
                airygirl_category = "21";
            } 
            else if("ショッピング".Equals(category)) 
            {
                airygirl_category = "8";
            } 
            else if("掲示板/ブログ".Equals(category)) 
            {
                airygirl_category = "7";
            } 
            else if("ランキング/リンク集".Equals(category)) 
            {
                airygirl_category = "9";
            } 
            else 
            {
                // Unlisted or null genres get 15 and leave enable false.
                airygirl_category = "15";
            }

            // True only for the first eight genres.
            if(enable) 
            {
                // Same Pid, Title, URL, Comment, Email and Password names as the other PostCode
                // targets, but with the shorter getSiteName10 and getSiteInfo20.
                String postData = "Pid=" + getConvertString(this.mySite.getSiteID(this.mySiteNum)) + "|Title=" + getConvertString(this.mySite.getSiteName10(this.mySiteNum)) + "|URL="
                        + getConvertString(this.mySite.getUrl(this.mySiteNum)) + "|Comment=" + getConvertString(this.mySite.getSiteInfo20(this.mySiteNum)) + "|Email="
                          + getConvertString(this.mySite.getMail(this.mySiteNum)) + "|Password=" + getConvertString(this.mySite.getPassword(this.mySiteNum));
                // Two select pairs joined by |, as in postData: for ロゴ/イラスト the result is
                // CID=23|CF_AlertMail=0. The CF_AlertMail=0 pair is the one kawadecome and
                // murixyoudecome send on its own.
                String selectData = "CID=" + airygirl_category + "|CF_AlertMail=0";
                // 入力フォーム（画面上の表示）と送信データの値が異なる場合の対策-----
                // リクエスト：リンク相互登録先サイトにアクセスする
                Request request101 = new Request();
                request101.setMETHOD("POST");
                request101.setPOST_TEXT_DATA(postData);
                request101.setPOST_SELECT_DATA(selectData);
                request101.setSITENAME("恋色★ｹｰﾀｲRanking");
                // PostCode is the focus, not filled by postData; the text set below asks for a
                // number.
                request101.setPOST_FOCUS("PostCode");
                request101.setPOST_FORM_NUM("0");
                request101.setPOST_SUBMIT_YESNO("1");
                request101.setPOST_MSG("数字を入力して下さい");
                requestList.Add(request101);

                // リクエスト：登録先リンク相互サイトのテキスト（登録完了メッセージ）を取得
                Request request102 = new Request();
                request102.setMETHOD("GETTEXT");
                request102.setSITENAME("恋色★ｹｰﾀｲRanking");
                // Same textarea markers as the other PostCode targets.
                request102.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                request102.setEND_STRING("</textarea>");
                requestList.Add(request102);
            }

            // -------------------------------------------------
            return requestList;
        }
    }
}
