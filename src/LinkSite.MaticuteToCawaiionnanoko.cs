/*
 * Builds, for each of nine directory entries, an ArrayList of Request objects that describes the
 * page visits and posts needed to register the site selected by mySite and mySiteNum. Every
 * builder first adds two GET requests, one for the directory's ranking page and one for its entry
 * page. It then reads the stored category and decides whether the site is accepted. When it is,
 * the builder appends a POST that carries the site's fields as pipe-separated name=value pairs,
 * plus any select or check values, and a GETTEXT whose start and end markers bracket the textarea
 * on the result page. The builders read only the mySite and mySiteNum members of the partial
 * class, and each call returns a new list.
 */
using System;
using System.Collections;

namespace WebBrowser
{
	public partial class LinkSite
	{
        /// <summary>
        /// Returns four requests (ranking GET, entry GET, POST, GETTEXT) when the category is one
        /// of the first eight checked below, and only the two GETs otherwise. For example, "デコメ/素材"
        /// gives four entries and "占い" gives two.
        /// </summary>
        private ArrayList getRequest_maticute()
        {
            ArrayList requestBox = new ArrayList();

			// The ranking page is visited before the entry page, and both go in ahead of any post,
			// so the list always starts with these two visits whatever the category.
			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://mrank.tv/u/rank.php?id=maticute");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://mrank.tv/u/regist.php?id=maticute");
			requestBox.Add(request1_kako);

            // Starts false and becomes true only when the category matches an accepted entry. It
            // alone decides whether the post and read-back requests are appended.
            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			
			// Each test calls Equals on the literal, so a null category matches nothing and leaves
			// sosinYN false. So does any spelling not listed. The branches from 着うた/着メロ onward are
			// empty, so those categories are rejected as well.
			if ("キャラ/アニメ".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
            }
			else if ("占い".Equals(cate))
			{         
            }
			else if ("ゲーム".Equals(cate))
			{         
            }
			else if ("金融".Equals(cate))
			{         
            }
			else if ("美容/健康".Equals(cate))
			{         
            }
			else if ("ショッピング".Equals(cate))
			{         
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
			}
			
			if (sosinYN == true)
			{
			
				// Joins the site's fields into name=value pairs separated by "|", passing each
				// value through getConvertString first. With ID a1 and name Foo the string starts
				// "Pid=a1|Title=Foo|URL=". The title comes from getSiteName20 and the comment from
				// getSiteInfo50.
				String POST_TEXT_DATA = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + 
										"URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + 
										"Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"Password=" + getConvertString(mySite.getPassword(mySiteNum));
										
                // Select-field values are carried separately from the text fields. This
                // directory's form takes CF_AlertMail, sent as 0.
                String POST_SELECT_DATA = "CF_AlertMail=0";
			
				// The post puts focus on the PostCode field, and its message asks for digits,
				// which is where the user enters the directory's number before submitting. Form
				// index 0 and POST_SUBMIT_YESNO 1 are the same for every directory in this class.
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request2.setSITENAME("Ｃｕｔｅ★待受");
				request2.setPOST_FOCUS("PostCode");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("数字を入力して下さい");
                requestBox.Add(request2);
			
				// The read-back request carries the same SITENAME as the post. Its start and end
				// strings are the textarea tags that enclose the confirmation text on the result
				// page.
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("Ｃｕｔｅ★待受");
				request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			
			// The list is returned in the order it was built: the two visits, then the post and
			// the read-back if sosinYN was set.
			return requestBox;
        }
        /// <summary>
        /// Same host, URL pattern, category gate, field layout and CF_AlertMail value as
        /// getRequest_maticute. Only the id in both URLs and the SITENAME differ.
        /// </summary>
        private ArrayList getRequest_lovedecox()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://mrank.tv/u/rank.php?id=lovedecox");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://mrank.tv/u/regist.php?id=lovedecox");
			requestBox.Add(request1_kako);

            // Category gate identical to the one in getRequest_maticute: eight categories are
            // accepted, while the rest, unlisted values and null are rejected.
            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			
			if ("キャラ/アニメ".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
            }
			else if ("占い".Equals(cate))
			{         
            }
			else if ("ゲーム".Equals(cate))
			{         
            }
			else if ("金融".Equals(cate))
			{         
            }
			else if ("美容/健康".Equals(cate))
			{         
            }
			else if ("ショッピング".Equals(cate))
			{         
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
			}
			
			if (sosinYN == true)
			{
			
				// Same six fields in the same order, Pid through Password, each converted with
				// getConvertString.
				String POST_TEXT_DATA = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + 
										"URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + 
										"Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"Password=" + getConvertString(mySite.getPassword(mySiteNum));
										
                // This form also uses CF_AlertMail, sent as 0.
                String POST_SELECT_DATA = "CF_AlertMail=0";
			
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request2.setSITENAME("LoveDeco");
				request2.setPOST_FOCUS("PostCode");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("数字を入力して下さい");
                requestBox.Add(request2);
			
				// The read-back markers are the same textarea tags used by getRequest_maticute,
				// since both entries share one host.
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("LoveDeco");
				request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			
			return requestBox;
        }
        /// <summary>
        /// Uses a second host with the same rank.php and regist.php pattern and id=kawaii. The
        /// category gate and text fields match the earlier builders, but the select field is named
        /// differently.
        /// </summary>
        private ArrayList getRequest_kawaii()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://mega-r.com/u/rank.php?id=kawaii");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://mega-r.com/u/regist.php?id=kawaii");
			requestBox.Add(request1_kako);

            // Set only by the eight accepted categories below, exactly as in the earlier builders.
            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			
			if ("キャラ/アニメ".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
            }
			else if ("占い".Equals(cate))
			{         
            }
			else if ("ゲーム".Equals(cate))
			{         
            }
			else if ("金融".Equals(cate))
			{         
            }
			else if ("美容/健康".Equals(cate))
			{         
            }
			else if ("ショッピング".Equals(cate))
			{         
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
			}
			
			if (sosinYN == true)
			{
			
				// Same Pid, Title, URL, Comment, Email and Password layout, using getSiteName20
				// and getSiteInfo50.
				String POST_TEXT_DATA = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + 
										"URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + 
										"Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"Password=" + getConvertString(mySite.getPassword(mySiteNum));
										
				// On this host the mail option is named SendRegistMail rather than CF_AlertMail.
				// It is still sent as 0.
				String POST_SELECT_DATA = "SendRegistMail=0";
			
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request2.setSITENAME("激ヵヮデコ取り放題");
				request2.setPOST_FOCUS("PostCode");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("数字を入力して下さい");
                requestBox.Add(request2);
			
				// The result page on this host uses the same textarea markup as the first host, so
				// the markers are unchanged.
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("激ヵヮデコ取り放題");
				request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			
			return requestBox;
        }
        /// <summary>
        /// Matches getRequest_kawaii on the same host in every respect except the id 88888 in both
        /// URLs and its SITENAME value.
        /// </summary>
        private ArrayList getRequest_88888()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://mega-r.com/u/rank.php?id=88888");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://mega-r.com/u/regist.php?id=88888");
			requestBox.Add(request1_kako);

            // The same eight categories turn this on. Any other value, including null, leaves the
            // list at two GET requests.
            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			
			if ("キャラ/アニメ".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
            }
			else if ("占い".Equals(cate))
			{         
            }
			else if ("ゲーム".Equals(cate))
			{         
            }
			else if ("金融".Equals(cate))
			{         
            }
			else if ("美容/健康".Equals(cate))
			{         
            }
			else if ("ショッピング".Equals(cate))
			{         
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
			}
			
			if (sosinYN == true)
			{
			
				String POST_TEXT_DATA = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + 
										"URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + 
										"Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"Password=" + getConvertString(mySite.getPassword(mySiteNum));
										
				// Same SendRegistMail=0 select value as the other entries on this host.
				String POST_SELECT_DATA = "SendRegistMail=0";
			
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request2.setSITENAME("デコメール大好き");
				request2.setPOST_FOCUS("PostCode");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("数字を入力して下さい");
                requestBox.Add(request2);
			
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("デコメール大好き");
				request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			
			return requestBox;
        }
        /// <summary>
        /// Another entry on the same host as getRequest_kawaii, with id dkawa. The URLs, SITENAME
        /// and nothing else differ.
        /// </summary>
        private ArrayList getRequest_dkawa()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://mega-r.com/u/rank.php?id=dkawa");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://mega-r.com/u/regist.php?id=dkawa");
			requestBox.Add(request1_kako);

            // Controls whether the post is added, using the same eight-category rule as the
            // builders above.
            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			
			if ("キャラ/アニメ".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
            }
			else if ("占い".Equals(cate))
			{         
            }
			else if ("ゲーム".Equals(cate))
			{         
            }
			else if ("金融".Equals(cate))
			{         
            }
			else if ("美容/健康".Equals(cate))
			{         
            }
			else if ("ショッピング".Equals(cate))
			{         
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
			}
			
			if (sosinYN == true)
			{
			
				String POST_TEXT_DATA = "Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + 
										"URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + 
										"Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"Password=" + getConvertString(mySite.getPassword(mySiteNum));
										
				// SendRegistMail=0, as for the other entries on this host.
				String POST_SELECT_DATA = "SendRegistMail=0";
			
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request2.setSITENAME("無料超ヵヮデコメ");
				request2.setPOST_FOCUS("PostCode");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("数字を入力して下さい");
                requestBox.Add(request2);
			
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("無料超ヵヮデコメ");
				request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			
			return requestBox;
        }
        /// <summary>
        /// Switches to a different URL scheme: the ranking page is the id as a path, and the entry
        /// page is entry.php?z=pinky. The accepted categories are the same eight. The post uses
        /// lower-case field names, a name from getSiteName10, no select data and a different focus
        /// field.
        /// </summary>
        private ArrayList getRequest_pinky()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://ezrk.jp/pinky");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://ezrk.jp/entry.php?z=pinky");
			requestBox.Add(request1_kako);

            // Gate unchanged from the earlier builders: the first eight categories accept,
            // everything else yields the two GETs alone.
            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			
			if ("キャラ/アニメ".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
            }
			else if ("占い".Equals(cate))
			{         
            }
			else if ("ゲーム".Equals(cate))
			{         
            }
			else if ("金融".Equals(cate))
			{         
            }
			else if ("美容/健康".Equals(cate))
			{         
            }
			else if ("ショッピング".Equals(cate))
			{         
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
			}
			
			if (sosinYN == true)
			{
			
				// The field names are login, name, url, expln, email and passwd, so ID a1 gives
				// "login=a1|name=". This request sets no POST_SELECT_DATA.
				String POST_TEXT_DATA = "login=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"name=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|" + 
										"url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"expln=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + 
										"email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"passwd=" + getConvertString(mySite.getPassword(mySiteNum));
			
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setSITENAME("Ｐinky");
				// Focus goes to digi1, and the message asks the user to type the key into the
				// input field rather than digits into PostCode.
				request2.setPOST_FOCUS("digi1");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("入力欄にｷｰを入力して下さい");
                requestBox.Add(request2);
			
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("Ｐinky");
				// These markers differ from the earlier hosts: cols comes before rows and the
				// width is 40, so the tag text is not the same.
				request3.setSTART_STRING("<textarea cols=\"40\" rows=\"3\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			
			return requestBox;
        }
        /// <summary>
        /// Follows the layout of getRequest_pinky on a sibling host with id decomail, except that
        /// the post leaves out the expln description.
        /// </summary>
        private ArrayList getRequest_decosozai()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://ezrg.jp/decomail");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://ezrg.jp/entry.php?z=decomail");
			requestBox.Add(request1_kako);

            // The same eight accepted categories decide whether anything beyond the two visits is
            // added.
            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			
			if ("キャラ/アニメ".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
            }
			else if ("占い".Equals(cate))
			{         
            }
			else if ("ゲーム".Equals(cate))
			{         
            }
			else if ("金融".Equals(cate))
			{         
            }
			else if ("美容/健康".Equals(cate))
			{         
            }
			else if ("ショッピング".Equals(cate))
			{         
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
			}
			
			if (sosinYN == true)
			{
			
				// Only five fields are sent. The description is omitted, so getSiteInfo50 is not
				// read for this directory.
				String POST_TEXT_DATA = "login=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"name=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|" + 
										"url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"passwd=" + getConvertString(mySite.getPassword(mySiteNum));
			
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setSITENAME("DECO素材");
				// Focus, message and form settings are the same as in getRequest_pinky.
				request2.setPOST_FOCUS("digi1");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("入力欄にｷｰを入力して下さい");
                requestBox.Add(request2);
			
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("DECO素材");
				request3.setSTART_STRING("<textarea cols=\"40\" rows=\"3\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			
			return requestBox;
        }
        /// <summary>
        /// Maps the category to a cat value posted as select data, uses a shortened description,
        /// and always appends the post and read-back, whatever the category.
        /// </summary>
        private ArrayList getRequest_fomaking()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://ezrn.jp/siru2");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://ezrn.jp/entry.php?z=siru2");
			requestBox.Add(request1_kako);

            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			// Every path below assigns this, including the final else that covers unlisted
			// categories and null, so it is never posted empty.
			String cateNum = "";
			
			// Several categories share a value. The five entries from ロゴ/イラスト through 待ち受け画像, plus
			// ディズニー, all give 4. 金融, 美容/健康, ショッピング and any unlisted category give 16.
			if ("キャラ/アニメ".Equals(cate))
			{
				cateNum = "10";
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				cateNum = "5";
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				cateNum = "4";
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				cateNum = "4";
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				cateNum = "4";
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				cateNum = "4";
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				cateNum = "4";
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				cateNum = "4";
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
				cateNum = "1";
				sosinYN = true;
            }
			else if ("占い".Equals(cate))
			{         
				// These branches set cateNum without setting sosinYN, but the assignment after the
				// chain sets it regardless.
				cateNum = "8";
            }
			else if ("ゲーム".Equals(cate))
			{         
				cateNum = "8";
            }
			else if ("金融".Equals(cate))
			{         
				cateNum = "16";
            }
			else if ("美容/健康".Equals(cate))
			{         
				cateNum = "16";
            }
			else if ("ショッピング".Equals(cate))
			{         
				cateNum = "16";
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
				cateNum = "11";
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
				cateNum = "15";
			}
			else
			{
				cateNum = "16";
			}
			
			// Forces the post for every category, so the chain above only chooses which cat value
			// is sent. For example, 占い gives cat=8, and a category not listed gives cat=16.
			sosinYN = true;
			
			if (sosinYN == true)
			{
				// The description is cut to at most 16 characters after conversion. A 20-character
				// result keeps its first 16, and a 12-character one is left as it is.
				String siteInfo20 = getConvertString(mySite.getSiteInfo20(mySiteNum));
				if (siteInfo20.Length > 16)
				{
					siteInfo20 = siteInfo20.Substring(0, 16);
				}
			
				// expln takes the shortened description. The other fields use the same getters and
				// names as getRequest_pinky.
				String POST_TEXT_DATA = "login=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"name=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|" + 
										"url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"expln=" + siteInfo20 + "|" + 
										"email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"passwd=" + getConvertString(mySite.getPassword(mySiteNum));
										
				// The single select field is cat, so the category キャラ/アニメ gives cat=10.
				String POST_SELECT_DATA = "cat=" + cateNum;
			
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request2.setSITENAME("★FOMA KING★");
				request2.setPOST_FOCUS("digi1");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("入力欄にｷｰを入力して下さい");
                requestBox.Add(request2);
			
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("★FOMA KING★");
				request3.setSTART_STRING("<textarea cols=\"40\" rows=\"3\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			
			return requestBox;
        }
        /// <summary>
        /// Targets another host where the ranking page is a bare query string and the entry page is
        /// rank_entry.php. It maps categories to CATE values, adds check-box data and uses
        /// upper-case field names. Unlike getRequest_fomaking, sosinYN is not forced, so some
        /// mapped categories still produce only the two GETs.
        /// </summary>
        private ArrayList getRequest_kirakira()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://1.rank-nation.jp/?d0llg1rl");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://1.rank-nation.jp/rank_entry.php?id=d0llg1rl");
			requestBox.Add(request1_kako);

            bool sosinYN = false;
			
			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			// Assigned on every path, but posted only when sosinYN ends up true.
			String cateNum = "";
			
			// The accepted set is wider here: it adds the music, fortune and game entries and
			// 美容/健康, which shares its value with アイドル/芸能人. 金融, ショッピング, 掲示板/ブログ, ランキング/リンク集,
			// unlisted values and null set cateNum but leave sosinYN false, so the list stays at
			// two requests.
			if ("キャラ/アニメ".Equals(cate))
			{
				cateNum = "79366";
				sosinYN = true;
			}
			else if ("アイドル/芸能人".Equals(cate))
			{
				cateNum = "79359";
				sosinYN = true;
			}
			else if ("ロゴ/イラスト".Equals(cate))
			{       
				cateNum = "79363";
				sosinYN = true;
            }
			else if ("ディズニー".Equals(cate))
			{
				cateNum = "79358";
				sosinYN = true;
			}
			else if ("歌詞/手書".Equals(cate))
			{         
				cateNum = "79363";
				sosinYN = true;
            }
			else if ("デコメ/素材".Equals(cate))
			{
				cateNum = "79363";
				sosinYN = true;
			}
			else if ("オリジナル/手書き".Equals(cate))
			{
				cateNum = "79363";
				sosinYN = true;
            }
			else if ("待ち受け画像".Equals(cate))
			{         
				cateNum = "79363";
				sosinYN = true;
            }
			else if ("着うた/着メロ".Equals(cate))
			{         
                cateNum = "79362";
				sosinYN = true;
            }
			else if ("占い".Equals(cate))
			{         
                cateNum = "79515";
				sosinYN = true;
            }
			else if ("ゲーム".Equals(cate))
			{         
				cateNum = "79515";
				sosinYN = true;
            }
			else if ("金融".Equals(cate))
			{         
				cateNum = "16";
            }
			else if ("美容/健康".Equals(cate))
			{
				cateNum = "79359";
				sosinYN = true;
			}
			else if ("ショッピング".Equals(cate))
			{         
				cateNum = "16";
            }
			else if ("掲示板/ブログ".Equals(cate))
			{         
				cateNum = "11";
            }
			else if ("ランキング/リンク集".Equals(cate))
			{
				cateNum = "15";
			}
			else
			{
				cateNum = "16";
			}
			
			if (sosinYN == true)
			{
			
				// The fields are IDD, SITE, URL, COMMENT, EMAIL and PASS. COMMENT uses
				// getSiteInfo20 with no length cut, unlike getRequest_fomaking.
				String POST_TEXT_DATA = "IDD=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"SITE=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|" + 
										"URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"COMMENT=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) + "|" + 
										"EMAIL=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"PASS=" + getConvertString(mySite.getPassword(mySiteNum));
										
				// With 占い selected this becomes CATE=79515, the same value sent for ゲーム.
				String POST_SELECT_DATA = "CATE=" + cateNum;
				
				// Check-box values are carried in their own string, with mlchk sent as 0. Only
				// this directory sets POST_CHECK_DATA.
				String POST_CHECK_DATA = "mlchk=0";
			
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request2.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request2.setPOST_CHECK_DATA(POST_CHECK_DATA);
				request2.setSITENAME("キﾗキﾗぉ姫ﾅﾆン");
				// Focus goes to artchk, and the message tells the user to press the
				// new-registration button instead of typing digits.
				request2.setPOST_FOCUS("artchk");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
                requestBox.Add(request2);
			
				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("キﾗキﾗぉ姫ﾅﾆン");
				// These markers use upper-case TEXTAREA tags with rows before cols, unlike every
				// other directory in this class.
				request3.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				request3.setEND_STRING("</TEXTAREA>");
				requestBox.Add(request3);
			}
			
			// Holds either two or four requests, depending on whether the category set sosinYN.
			return requestBox;
        }
        /// <summary>
        /// ｶﾜｲｲ女の子ﾗﾝｷﾝｸﾞ: mrank.tv with id=cawaiionnanoko, in the same shape as
        /// getRequest_maticute (same category gate, fields, CF_AlertMail and read-back markers).
        /// </summary>
        private ArrayList getRequest_cawaiionnanoko()
        {
            ArrayList requestBox = new ArrayList();

			Request request1 = new Request();
			request1.setMETHOD("GET");
			request1.setGET_URL("http://mrank.tv/u/rank.php?id=cawaiionnanoko");
			requestBox.Add(request1);

			Request request1_kako = new Request();
			request1_kako.setMETHOD("GET");
			request1_kako.setGET_URL("http://mrank.tv/u/regist.php?id=cawaiionnanoko");
			requestBox.Add(request1_kako);

			//カテゴリー確認
			String cate = mySite.getCategory(mySiteNum);
			if ("キャラ/アニメ".Equals(cate) || "アイドル/芸能人".Equals(cate) || "ロゴ/イラスト".Equals(cate)
				|| "ディズニー".Equals(cate) || "歌詞/手書".Equals(cate) || "デコメ/素材".Equals(cate)
				|| "オリジナル/手書き".Equals(cate) || "待ち受け画像".Equals(cate))
			{
				Request request2 = new Request();
				request2.setMETHOD("POST");
				request2.setPOST_TEXT_DATA("Pid=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + 
										"Title=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + 
										"URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + 
										"Comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + 
										"Email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + 
										"Password=" + getConvertString(mySite.getPassword(mySiteNum)));
				request2.setPOST_SELECT_DATA("CF_AlertMail=0");
				request2.setSITENAME("ｶﾜｲｲ女の子ﾗﾝｷﾝｸﾞ");
				request2.setPOST_FOCUS("PostCode");
				request2.setPOST_FORM_NUM("0");
				request2.setPOST_SUBMIT_YESNO("1");
				request2.setPOST_MSG("数字を入力して下さい");
				requestBox.Add(request2);

				Request request3 = new Request();
				request3.setMETHOD("GETTEXT");
				request3.setSITENAME("ｶﾜｲｲ女の子ﾗﾝｷﾝｸﾞ");
				request3.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
				request3.setEND_STRING("</textarea>");
				requestBox.Add(request3);
			}
			return requestBox;
        }
	}
}
