/*
 * Builds, one method per ranking or link site, an ordered ArrayList of Request objects that
 * describes a registration visit. Each list starts with GETs for the site's top page and its entry
 * page, sometimes followed by a third GET chosen by category, then a POST holding the form values
 * and a GETTEXT step holding a start and end marker. Every method reads the same shared state, the
 * mySite record selected by mySiteNum. Each one maps that record's category string through an
 * if/else chain, which picks a URL or select value or decides whether the POST and GETTEXT are
 * appended. Form values pass through getConvertString and are joined as name=value pairs separated
 * by '|'.
 */
using System;
using System.Collections;

namespace WebBrowser
{

	
	public partial class LinkSite {

        /// <summary>
        /// Always returns five requests, whatever the category. The category only decides which
        /// numbered reg.cgi directory the third GET fetches, never whether the POST and GETTEXT are
        /// added.
        /// </summary>
        private ArrayList getRequest_tatuzin() {
            ArrayList requestList = new ArrayList();

            //トップページ
            Request request0 = new Request();
            request0.setMETHOD("GET");
            request0.setGET_URL("http://www.tatuzin.com/r/");
            requestList.Add(request0);
            Request request1 = new Request();
            request1.setMETHOD("GET");
            request1.setGET_URL("http://www.tatuzin.com/r/cgi/help.cgi?mode=reg");
            requestList.Add(request1);

            // The literal is the receiver of each Equals call, so a null category fails every test
            // instead of throwing, and it falls to the final else along with any unlisted label.
            // For example, 占い selects directory 7, while an unlisted label selects directory 16.
            String cate = mySite.getCategory(mySiteNum);
            String URL = "";
            // Each label appears once in the chain, so at most one branch can match. The eight
            // image-style labels at the top all share directory 1.
            if ("キャラ/アニメ".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/1/reg.cgi";
            } else if ("アイドル/芸能人".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/1/reg.cgi";
            } else if ("ロゴ/イラスト".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/1/reg.cgi";
            } else if ("ディズニー".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/1/reg.cgi";
            } else if ("歌詞/手書".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/1/reg.cgi";
            } else if ("デコメ/素材".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/1/reg.cgi";
            } else if ("オリジナル/手書き".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/1/reg.cgi";
            } else if ("待ち受け画像".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/1/reg.cgi";
            } else if ("着うた/着メロ".Equals(cate)) {
                // The remaining labels are spread over directories 2, 4, 7, 9 and 10. Several
                // labels share directory 7, so changing one of them means editing only that
                // branch.
                URL = "http://www.tatuzin.com/r/2/reg.cgi";
            } else if ("占い".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/7/reg.cgi";
            } else if ("ゲーム".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/7/reg.cgi";
            } else if ("金融".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/9/reg.cgi";
            } else if ("美容/健康".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/7/reg.cgi";
            } else if ("ショッピング".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/7/reg.cgi";
            } else if ("掲示板/ブログ".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/4/reg.cgi";
            } else if ("ランキング/リンク集".Equals(cate)) {
                URL = "http://www.tatuzin.com/r/10/reg.cgi";
            } else {
                URL = "http://www.tatuzin.com/r/16/reg.cgi";
            }
            // This GET of the category-specific form page comes before the POST in the list, so
            // the POST follows the page it belongs to in list order.
            Request request2 = new Request();
            request2.setMETHOD("GET");
            request2.setGET_URL(URL);
            requestList.Add(request2);
            // Text fields are joined as key=value pairs with '|' between them, and every value
            // goes through getConvertString. This method uses the 20 variant of the site name and
            // the 30 variant of the description, while other methods in this class call the 10, 20
            // or 50 variants on the same record.
            String data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|ti=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|ir=" + getConvertString(mySite.getSiteInfo30(mySiteNum)) + "|mi=" + getConvertString(mySite.getMail(mySiteNum)) + "|pw=" + getConvertString(mySite.getPassword(mySiteNum));
            // Checkbox values are kept apart from the text fields and passed through
            // setPOST_CHECK_DATA in the same pipe-joined form. All three boxes are given the value
            // 0.
            String check = "im=0|js=0|ez=0";
            Request request3 = new Request();
            request3.setMETHOD("POST");
            request3.setPOST_TEXT_DATA(data);
            request3.setPOST_CHECK_DATA(check);
            request3.setSITENAME("達人ﾗﾝｷﾝｸﾞ");
            // Focus is set to mi, the same key that carries the mail address in the text data
            // above.
            request3.setPOST_FOCUS("mi");
            request3.setPOST_FORM_NUM("0");
            request3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
            request3.setPOST_SUBMIT_YESNO("1");
            requestList.Add(request3);

            // The GETTEXT step carries only the site name and a marker pair. Here the pair is the
            // opening tag of a textarea named nashi and its closing tag.
            Request request4 = new Request();
            request4.setMETHOD("GETTEXT");
            request4.setSITENAME("達人ﾗﾝｷﾝｸﾞ");
            request4.setSTART_STRING("<textarea name=\"nashi\">");
            request4.setEND_STRING("</textarea>");
            requestList.Add(request4);
            return requestList;
        }
        /// <summary>
        /// Returns four requests for the eight image-style categories and only the two GETs for
        /// every other label, null included. For example, 金融 never sets isOK, so no POST or GETTEXT
        /// is appended.
        /// </summary>
        private ArrayList getRequest_gekikawagazouten() {
            ArrayList requestList = new ArrayList();

            //トップページ
            Request request0 = new Request();
            request0.setMETHOD("GET");
            request0.setGET_URL("http://mrank.tv/u/rank.php?id=LOVEimage");
            requestList.Add(request0);
            Request request1 = new Request();
            request1.setMETHOD("GET");
            request1.setGET_URL("http://mrank.tv/u/regist.php?id=LOVEimage");
            requestList.Add(request1);

            // The flag starts false, and only the eight listed labels set it. No final else
            // exists, so an unlisted or null category keeps it false.
            Boolean isOK = false;
            String cate = mySite.getCategory(mySiteNum);
            if ("キャラ/アニメ".Equals(cate)) {
                isOK = true;
            } else if ("アイドル/芸能人".Equals(cate)) {
                isOK = true;
            } else if ("ロゴ/イラスト".Equals(cate)) {
                isOK = true;
            } else if ("ディズニー".Equals(cate)) {
                isOK = true;
            } else if ("歌詞/手書".Equals(cate)) {
                isOK = true;
            } else if ("デコメ/素材".Equals(cate)) {
                isOK = true;
            } else if ("オリジナル/手書き".Equals(cate)) {
                isOK = true;
            } else if ("待ち受け画像".Equals(cate)) {
                isOK = true;
            }

            if (isOK) {
                // Uses the key set Pid, Title, URL, Comment, Email and Password, which
                // getRequest_gazousouko and getRequest_amail also use. The name comes from the 20
                // variant and the description from the 30 variant.
                String data = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|Comment=" + getConvertString(mySite.getSiteInfo30(mySiteNum)) + "|Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|Password=" + getConvertString(mySite.getPassword(mySiteNum));
                // Select-box data goes through setPOST_SELECT_DATA, separate from the text fields.
                // It sets CF_AlertMail to 0.
                String selectedData = "CF_AlertMail=0";
                Request request2 = new Request();
                request2.setMETHOD("POST");
                request2.setPOST_TEXT_DATA(data);
                request2.setPOST_SELECT_DATA(selectedData);
                request2.setSITENAME("激ｶﾜ★画像店");
                // Focus is set to PostCode, a field that none of the text data keys fill from the
                // site record. The message set below refers to entering a number.
                request2.setPOST_FOCUS("PostCode");
                request2.setPOST_FORM_NUM("0");
                request2.setPOST_SUBMIT_YESNO("1");
                request2.setPOST_MSG("数字を入力して下さい");
                requestList.Add(request2);

                Request request3 = new Request();
                request3.setMETHOD("GETTEXT");
                request3.setSITENAME("激ｶﾜ★画像店");
                // The start marker must match the page's tag text exactly, attributes and quotes
                // included, with the closing textarea tag as the end marker.
                request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                request3.setEND_STRING("</textarea>");
                requestList.Add(request3);
            }
            return requestList;
        }
        /// <summary>
        /// Only the eight image-style categories reach the POST. Each of them sends CATE=223040,
        /// except the idol label, which sends 223041. Every other category returns just the two
        /// GETs.
        /// </summary>
        private ArrayList getRequest_vivategaki() {
            ArrayList requestList = new ArrayList();

            //トップページ
            Request request0 = new Request();
            request0.setMETHOD("GET");
            request0.setGET_URL("http://rknt.jp/s/vivaviva/");
            requestList.Add(request0);
            Request request1 = new Request();
            request1.setMETHOD("GET");
            request1.setGET_URL("http://rknt.jp/s/rank_entry.php?id=vivaviva");
            requestList.Add(request1);

            Boolean isOK = false;
            String cate = mySite.getCategory(mySiteNum);
            // Starts empty, but every branch, including the final else, assigns a value before it
            // is read.
            String categoryNumber = "";
            if ("キャラ/アニメ".Equals(cate)) {
                // For example, a キャラ/アニメ site sets categoryNumber to 223040 and isOK to true,
                // which leads to a POST with CATE=223040.
                categoryNumber = "223040"; isOK = true;
            } else if ("アイドル/芸能人".Equals(cate)) {
                categoryNumber = "223041"; isOK = true;
            } else if ("ロゴ/イラスト".Equals(cate)) {
                categoryNumber = "223040"; isOK = true;
            } else if ("ディズニー".Equals(cate)) {
                categoryNumber = "223040"; isOK = true;
            } else if ("歌詞/手書".Equals(cate)) {
                categoryNumber = "223040"; isOK = true;
            } else if ("デコメ/素材".Equals(cate)) {
                categoryNumber = "223040"; isOK = true;
            } else if ("オリジナル/手書き".Equals(cate)) {
                categoryNumber = "223040"; isOK = true;
            } else if ("待ち受け画像".Equals(cate)) {
                categoryNumber = "223040"; isOK = true;
            } else if ("着うた/着メロ".Equals(cate)) {
                // From this branch on, the labels assign a number but leave isOK false, so their
                // values never reach a request.
                categoryNumber = "179616";
            } else if ("占い".Equals(cate)) {
                categoryNumber = "223041";
            } else if ("ゲーム".Equals(cate)) {
                categoryNumber = "234542";
            } else if ("金融".Equals(cate)) {
                categoryNumber = "20";
            } else if ("美容/健康".Equals(cate)) {
                categoryNumber = "234544";
            } else if ("ショッピング".Equals(cate)) {
                categoryNumber = "131773";
            } else if ("掲示板/ブログ".Equals(cate)) {
                categoryNumber = "234565";
            } else if ("ランキング/リンク集".Equals(cate)) {
                categoryNumber = "234565";
            } else {
                categoryNumber = "234544";
            }
            if (isOK) {
                // Uses upper-case keys ID, SITE, URL, COMMENT, EMAIL and PASS. The name comes from
                // the 10 variant and the description from the 20 variant, shorter getters than the
                // 20 and 30 variants used by getRequest_tatuzin.
                String data = "ID=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|SITE=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|COMMENT=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) + "|EMAIL=" + getConvertString(mySite.getMail(mySiteNum)) + "|PASS=" + getConvertString(mySite.getPassword(mySiteNum));
                // The select value is built from the number chosen above. For example, a ディズニー
                // site produces CATE=223040.
                String selData = "CATE=" + categoryNumber;
                Request request2 = new Request();
                request2.setMETHOD("POST");
                request2.setPOST_TEXT_DATA(data);
                request2.setPOST_SELECT_DATA(selData);
                request2.setSITENAME("ﾋﾞﾊﾞてがきがぞう");
                // Focus is set to artchk, another field that the text data does not fill.
                // getRequest_premium uses the same focus and message.
                request2.setPOST_FOCUS("artchk");
                request2.setPOST_FORM_NUM("0");
                request2.setPOST_SUBMIT_YESNO("1");
                request2.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                requestList.Add(request2);

                Request request3 = new Request();
                request3.setMETHOD("GETTEXT");
                request3.setSITENAME("ﾋﾞﾊﾞてがきがぞう");
                // Upper-case TEXTAREA markers with rows and cols attributes. getRequest_premium
                // uses the identical pair.
                request3.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                request3.setEND_STRING("</TEXTAREA>");
                requestList.Add(request3);
            }
            return requestList;
        }
        /// <summary>
        /// Same shape and category rule as getRequest_gekikawagazouten. It differs only in the id
        /// query value in both GET URLs and in the site name on the POST and GETTEXT.
        /// </summary>
        private ArrayList getRequest_gazousouko() {
            ArrayList requestList = new ArrayList();

            //トップページ
            Request request0 = new Request();
            request0.setMETHOD("GET");
            request0.setGET_URL("http://mrank.tv/u/rank.php?id=imagewarehouse");
            requestList.Add(request0);
            Request request1 = new Request();
            request1.setMETHOD("GET");
            request1.setGET_URL("http://mrank.tv/u/regist.php?id=imagewarehouse");
            requestList.Add(request1);

            // Only the eight image-style labels set the flag. Any other label, or null, returns a
            // two-request list.
            Boolean isOK = false;
            String cate = mySite.getCategory(mySiteNum);
            if ("キャラ/アニメ".Equals(cate)) {
                isOK = true;
            } else if ("アイドル/芸能人".Equals(cate)) {
                isOK = true;
            } else if ("ロゴ/イラスト".Equals(cate)) {
                isOK = true;
            } else if ("ディズニー".Equals(cate)) {
                isOK = true;
            } else if ("歌詞/手書".Equals(cate)) {
                isOK = true;
            } else if ("デコメ/素材".Equals(cate)) {
                isOK = true;
            } else if ("オリジナル/手書き".Equals(cate)) {
                isOK = true;
            } else if ("待ち受け画像".Equals(cate)) {
                isOK = true;
            }

            if (isOK) {
                // Same keys, getters and CF_AlertMail select value as getRequest_gekikawagazouten,
                // so a change to that form's fields needs the same edit in both methods.
                String data = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|Comment=" + getConvertString(mySite.getSiteInfo30(mySiteNum)) + "|Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|Password=" + getConvertString(mySite.getPassword(mySiteNum));
                String selectedData = "CF_AlertMail=0";
                Request request2 = new Request();
                request2.setMETHOD("POST");
                request2.setPOST_TEXT_DATA(data);
                request2.setPOST_SELECT_DATA(selectedData);
                request2.setSITENAME("●画像倉庫●");
                request2.setPOST_FOCUS("PostCode");
                request2.setPOST_FORM_NUM("0");
                request2.setPOST_SUBMIT_YESNO("1");
                request2.setPOST_MSG("数字を入力して下さい");
                requestList.Add(request2);

                Request request3 = new Request();
                request3.setMETHOD("GETTEXT");
                request3.setSITENAME("●画像倉庫●");
                // The textarea marker is identical to the one in getRequest_gekikawagazouten.
                request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                request3.setEND_STRING("</textarea>");
                requestList.Add(request3);
            }
            return requestList;
        }
        /// <summary>
        /// Here isOK is the usual case. Every listed category except 金融 sets it, so only 金融,
        /// unlisted labels and null return the two GETs alone.
        /// </summary>
        private ArrayList getRequest_galswalker() {
            ArrayList requestList = new ArrayList();

            //トップページ
            Request request0 = new Request();
            request0.setMETHOD("GET");
            request0.setGET_URL("http://galswalker.com/");
            requestList.Add(request0);
            Request request1 = new Request();
            request1.setMETHOD("GET");
            request1.setGET_URL("http://galswalker.com/regist/regist_form.php");
            requestList.Add(request1);

            Boolean isOK = false;
            String cate = mySite.getCategory(mySiteNum);
            String categoryNumber = "";
            // Genre values repeat across labels. For example, ロゴ/イラスト and the other hand-drawn,
            // decoration and wallpaper labels send genre=1, both 占い and ゲーム send 9, and キャラ/アニメ
            // and ディズニー send 3.
            if ("キャラ/アニメ".Equals(cate)) {
                categoryNumber = "3"; isOK = true;
            } else if ("アイドル/芸能人".Equals(cate)) {
                categoryNumber = "7"; isOK = true;
            } else if ("ロゴ/イラスト".Equals(cate)) {
                categoryNumber = "1"; isOK = true;
            } else if ("ディズニー".Equals(cate)) {
                categoryNumber = "3"; isOK = true;
            } else if ("歌詞/手書".Equals(cate)) {
                categoryNumber = "1"; isOK = true;
            } else if ("デコメ/素材".Equals(cate)) {
                categoryNumber = "1"; isOK = true;
            } else if ("オリジナル/手書き".Equals(cate)) {
                categoryNumber = "1"; isOK = true;
            } else if ("待ち受け画像".Equals(cate)) {
                categoryNumber = "1"; isOK = true;
            } else if ("着うた/着メロ".Equals(cate)) {
                categoryNumber = "5"; isOK = true;
            } else if ("占い".Equals(cate)) {
                categoryNumber = "9"; isOK = true;
            } else if ("ゲーム".Equals(cate)) {
                categoryNumber = "9"; isOK = true;
            } else if ("金融".Equals(cate)) {
                // This is the only listed label that leaves isOK false. Its value, like the one in
                // the final else, is never placed in a request.
                categoryNumber = "15";
            } else if ("美容/健康".Equals(cate)) {
                categoryNumber = "14"; isOK = true;
            } else if ("ショッピング".Equals(cate)) {
                categoryNumber = "16"; isOK = true;
            } else if ("掲示板/ブログ".Equals(cate)) {
                categoryNumber = "10"; isOK = true;
            } else if ("ランキング/リンク集".Equals(cate)) {
                categoryNumber = "20"; isOK = true;
            } else { categoryNumber = "20";
            }
            if (isOK) {
                // Uses lower-case keys, with pwd for the password. The name comes from the 10
                // variant and the description from the 30 variant.
                String data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|title=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|comment=" + getConvertString(mySite.getSiteInfo30(mySiteNum)) + "|email=" + getConvertString(mySite.getMail(mySiteNum)) + "|pwd=" + getConvertString(mySite.getPassword(mySiteNum));
                // The select field is named genre rather than CATE, so the value chosen above is
                // sent, for example, as genre=14 for 美容/健康.
                String selData = "genre=" + categoryNumber;
                Request request2 = new Request();
                request2.setMETHOD("POST");
                request2.setPOST_TEXT_DATA(data);
                request2.setPOST_SELECT_DATA(selData);
                request2.setSITENAME("galswalker");
                request2.setPOST_FOCUS("PostCode");
                request2.setPOST_FORM_NUM("0");
                request2.setPOST_SUBMIT_YESNO("1");
                request2.setPOST_MSG("数字を入力して下さい");
                requestList.Add(request2);

                Request request3 = new Request();
                request3.setMETHOD("GETTEXT");
                request3.setSITENAME("galswalker");
                // The start and end markers are the same string, unlike the opening and closing
                // tag pairs used by the other methods.
                request3.setSTART_STRING("<hr color=blue>");
                request3.setEND_STRING("<hr color=blue>");
                requestList.Add(request3);
            }
            return requestList;
        }
        /// <summary>
        /// Builds the POST for most categories. 金融, ショッピング, unlisted labels and null leave isOK
        /// false and return only the two GETs.
        /// </summary>
        private ArrayList getRequest_premium() {
            ArrayList requestList = new ArrayList();

            //トップページ
            Request request0 = new Request();
            request0.setMETHOD("GET");
            request0.setGET_URL("http://1.rank-nation.jp/?premium");
            requestList.Add(request0);
            Request request1 = new Request();
            request1.setMETHOD("GET");
            request1.setGET_URL("http://1.rank-nation.jp/rank_entry.php?id=premium&rank_name=PREMIUM-RANK");
            requestList.Add(request1);

            Boolean isOK = false;
            String cate = mySite.getCategory(mySiteNum);
            String categoryNumber = "";
            // Several labels share a value. For example, キャラ/アニメ, ロゴ/イラスト, ディズニー and デコメ/素材 send
            // CATE=116070, while 歌詞/手書, オリジナル/手書き and 待ち受け画像 send 26857.
            if ("キャラ/アニメ".Equals(cate)) {
                categoryNumber = "116070"; isOK = true;
            } else if ("アイドル/芸能人".Equals(cate)) {
                categoryNumber = "116069"; isOK = true;
            } else if ("ロゴ/イラスト".Equals(cate)) {
                categoryNumber = "116070"; isOK = true;
            } else if ("ディズニー".Equals(cate)) {
                categoryNumber = "116070"; isOK = true;
            } else if ("歌詞/手書".Equals(cate)) {
                categoryNumber = "26857"; isOK = true;
            } else if ("デコメ/素材".Equals(cate)) {
                categoryNumber = "116070"; isOK = true;
            } else if ("オリジナル/手書き".Equals(cate)) {
                categoryNumber = "26857"; isOK = true;
            } else if ("待ち受け画像".Equals(cate)) {
                categoryNumber = "26857"; isOK = true;
            } else if ("着うた/着メロ".Equals(cate)) {
                categoryNumber = "26860"; isOK = true;
            } else if ("占い".Equals(cate)) {
                categoryNumber = "26917"; isOK = true;
            } else if ("ゲーム".Equals(cate)) {
                categoryNumber = "26917"; isOK = true;
            } else if ("金融".Equals(cate)) {
                categoryNumber = "16";
            } else if ("美容/健康".Equals(cate)) {
                categoryNumber = "26920"; isOK = true;
            } else if ("ショッピング".Equals(cate)) {
                categoryNumber = "16";
            } else if ("掲示板/ブログ".Equals(cate)) {
                categoryNumber = "26858"; isOK = true;
            } else if ("ランキング/リンク集".Equals(cate)) {
                categoryNumber = "26976"; isOK = true;
            } else {
                categoryNumber = "16";
            }
            if (isOK) {
                // Same layout as getRequest_vivategaki, with the same getter variants, except that
                // the id key is IDD instead of ID.
                String data = "IDD=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|SITE=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|COMMENT=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) + "|EMAIL=" + getConvertString(mySite.getMail(mySiteNum)) + "|PASS=" + getConvertString(mySite.getPassword(mySiteNum));
                String selData = "CATE=" + categoryNumber;
                // This is the only POST in the class that carries both select data and check data.
                // Here a checkbox named mlchk is set to 0.
                String checkData = "mlchk=0";
                Request request2 = new Request();
                request2.setMETHOD("POST");
                request2.setPOST_TEXT_DATA(data);
                request2.setPOST_SELECT_DATA(selData);
                request2.setPOST_CHECK_DATA(checkData);
                request2.setSITENAME("激ﾚｱ画像ﾍﾞｽﾄ100");
                request2.setPOST_FOCUS("artchk");
                request2.setPOST_FORM_NUM("0");
                request2.setPOST_SUBMIT_YESNO("1");
                request2.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                requestList.Add(request2);

                Request request3 = new Request();
                request3.setMETHOD("GETTEXT");
                request3.setSITENAME("激ﾚｱ画像ﾍﾞｽﾄ100");
                request3.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
                request3.setEND_STRING("</TEXTAREA>");
                requestList.Add(request3);
            }
            return requestList;
        }
        /// <summary>
        /// Follows the eight-image-category rule of getRequest_gekikawagazouten. It differs in
        /// taking the description from the 50 variant and in sending no select or check data.
        /// </summary>
        private ArrayList getRequest_amail() {
            ArrayList requestList = new ArrayList();

            //トップページ
            Request request0 = new Request();
            request0.setMETHOD("GET");
            request0.setGET_URL("http://mega-r.com/u/rank.php?id=amail");
            requestList.Add(request0);
            Request request1 = new Request();
            request1.setMETHOD("GET");
            request1.setGET_URL("http://mega-r.com/u/regist.php?id=amail");
            requestList.Add(request1);

            // The flag is left false for any category outside the eight listed labels, including
            // null.
            Boolean isOK = false;
            String cate = mySite.getCategory(mySiteNum);
            if ("キャラ/アニメ".Equals(cate)) {
                isOK = true;
            } else if ("アイドル/芸能人".Equals(cate)) {
                isOK = true;
            } else if ("ロゴ/イラスト".Equals(cate)) {
                isOK = true;
            } else if ("ディズニー".Equals(cate)) {
                isOK = true;
            } else if ("歌詞/手書".Equals(cate)) {
                isOK = true;
            } else if ("デコメ/素材".Equals(cate)) {
                isOK = true;
            } else if ("オリジナル/手書き".Equals(cate)) {
                isOK = true;
            } else if ("待ち受け画像".Equals(cate)) {
                isOK = true;
            }

            if (isOK) {
                // Same keys as the other Pid/Title forms, but the Comment value comes from
                // getSiteInfo50, so the description text can differ from what the 30 variant gives
                // for the same record.
                String data = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|Password=" + getConvertString(mySite.getPassword(mySiteNum));
                Request request2 = new Request();
                request2.setMETHOD("POST");
                request2.setPOST_TEXT_DATA(data);
                request2.setSITENAME("");
                // Focus and message match the other PostCode-based forms in this class.
                request2.setPOST_FOCUS("PostCode");
                request2.setPOST_FORM_NUM("0");
                request2.setPOST_SUBMIT_YESNO("1");
                request2.setPOST_MSG("数字を入力して下さい");
                requestList.Add(request2);

                Request request3 = new Request();
                request3.setMETHOD("GETTEXT");
                request3.setSITENAME("");
                request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
                request3.setEND_STRING("</textarea>");
                requestList.Add(request3);
            }
            return requestList;
        }
        /// <summary>
        /// Always returns five requests. The category only picks the ct code on the third GET, and
        /// the POST and GETTEXT are appended unconditionally.
        /// </summary>
        private ArrayList getRequest_mwalker() {
            ArrayList requestList = new ArrayList();

            //トップページ
            Request request0 = new Request();
            request0.setMETHOD("GET");
            request0.setGET_URL("http://rank.j-walker.jp/m/");
            requestList.Add(request0);
            Request request1 = new Request();
            request1.setMETHOD("GET");
            request1.setGET_URL("http://rank.j-walker.jp/m/user/user.php?m=choice_ct");
            requestList.Add(request1);

            String cate = mySite.getCategory(mySiteNum);
            String URL = "";
            // For example, キャラ/アニメ and ディズニー give ct=01, アイドル/芸能人 gives 03, ロゴ/イラスト gives 02,
            // 掲示板/ブログ and ランキング/リンク集 give 08, and unlisted labels or null give 09. Most other
            // labels share 05.
            if ("キャラ/アニメ".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=01";
            } else if ("アイドル/芸能人".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=03";
            } else if ("ロゴ/イラスト".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=02";
            } else if ("ディズニー".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=01";
            } else if ("歌詞/手書".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("デコメ/素材".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("オリジナル/手書き".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("待ち受け画像".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("着うた/着メロ".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("占い".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("ゲーム".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("金融".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("美容/健康".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("ショッピング".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
            } else if ("掲示板/ブログ".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=08";
            } else if ("ランキング/リンク集".Equals(cate)) {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=08";
            } else {
                URL = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=09";
            }
            // The chosen URL is fetched before the POST, so the form that the POST targets comes
            // from the category-specific page.
            Request request2 = new Request();
            request2.setMETHOD("GET");
            request2.setGET_URL(URL);
            requestList.Add(request2);
            // The password is sent twice, under pass and pass2, both from the same getPassword
            // call. The name comes from the 10 variant and the description from the 20 variant.
            String data = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|name=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|comment=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) + "|mail=" + getConvertString(mySite.getMail(mySiteNum)) + "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) + "|pass2=" + getConvertString(mySite.getPassword(mySiteNum));
            Request request3 = new Request();
            request3.setMETHOD("POST");
            request3.setPOST_TEXT_DATA(data);
            request3.setSITENAME("待ち受けWalker");
            // Focus is set to pass2, the last key in the text data.
            request3.setPOST_FOCUS("pass2");
            request3.setPOST_FORM_NUM("0");
            request3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
            request3.setPOST_SUBMIT_YESNO("1");
            requestList.Add(request3);

            Request request4 = new Request();
            request4.setMETHOD("GETTEXT");
            request4.setSITENAME("待ち受けWalker");
            // These markers are the opening of a text input's value attribute and the characters
            // that close it, so the text between them is an attribute value rather than textarea
            // content.
            request4.setSTART_STRING("<input type=\"text\" size=\"80\" value=\"");
            request4.setEND_STRING("\" /><br />");
            requestList.Add(request4);

            return requestList;
        }
	}
}
