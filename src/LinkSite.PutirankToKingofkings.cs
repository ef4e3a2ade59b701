/*
 * Each private method of LinkSite builds an ordered ArrayList of Request objects for registering
 * the site chosen by mySite and mySiteNum on one directory. A method reads that site's category
 * and compares it against a fixed set of labels. Each label maps to something the directory needs:
 * an entry page to open, a check value, or a select value. The method then assembles the form text
 * as name=value pairs joined by '|', passing every value through getConvertString first. It
 * appends POST steps and ends with a GETTEXT step whose start and end markers bound the text to
 * capture. The builders read mySite and mySiteNum without changing them, and only the last one
 * updates the shared SiteNumber counter.
 */
using System;
using System.Collections;
using System.Windows.Forms;
namespace WebBrowser
{
	public partial class LinkSite
	{
		/// <summary>
		/// Returns six requests for every category: two fixed GETs, a GET of the category's entry
		/// script, a POST carrying the form values, a second POST carrying the prompt and submit
		/// flag, and a GETTEXT capture.
		/// </summary>
		private ArrayList getRequest_putirank()
		{
			ArrayList arrayList = new ArrayList();
			// The two fixed pages are appended first, so they always come before the category page
			// in the list.
			Request request = new Request();
			request.setMETHOD("GET");
			request.setGET_URL("http://web.on.arena.ne.jp/");
			arrayList.Add(request);
			Request request2 = new Request();
			request2.setMETHOD("GET");
			request2.setGET_URL("http://web.on.arena.ne.jp/reception/regist_p.html");
			arrayList.Add(request2);
			bool siteCheck = false;
			// The category text decides which entry script is opened. All later fields come from
			// the same mySiteNum entry.
			string category = mySite.getCategory(mySiteNum);
			string categoryUrl = "";
			// Equals matches only the exact label, so a label that differs in full-width or
			// half-width characters, slashes or spacing falls through to the final else.
			if ("キャラ/アニメ".Equals(category))
			{
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/01/hello.cgi";
				siteCheck = true;
			}
			else if ("アイドル/芸能人".Equals(category))
			{
				categoryUrl = "http://web2.on.arena.ne.jp/cgi-bin/07/hello.cgi";
				siteCheck = true;
			}
			else if ("ロゴ/イラスト".Equals(category))
			{
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/01/hello.cgi";
				siteCheck = true;
			}
			else if ("ディズニー".Equals(category))
			{
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/01/hello.cgi";
				siteCheck = true;
			}
			else if ("歌詞/手書".Equals(category))
			{
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/01/hello.cgi";
				siteCheck = true;
			}
			else if ("デコメ/素材".Equals(category))
			{
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/01/hello.cgi";
				siteCheck = true;
			}
			else if ("オリジナル/手書き".Equals(category))
			{
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/01/hello.cgi";
				siteCheck = true;
			}
			else if ("待ち受け画像".Equals(category))
			{
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/01/hello.cgi";
				siteCheck = true;
			}
			else if ("着うた/着メロ".Equals(category))
			{
				// Only a few labels get their own script; the eight labels above it share one
				// script, and 金融 shares the fallback's script.
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/02/hello.cgi";
				siteCheck = true;
			}
			else if ("占い".Equals(category))
			{
				categoryUrl = "http://web.on.arena.ne.jp/cgi-bin/03/hello.cgi";
				siteCheck = true;
			}
			else if ("ゲーム".Equals(category))
			{
				categoryUrl = "http://web3.on.arena.ne.jp/cgi-bin/11/hello.cgi";
				siteCheck = true;
			}
			else if ("金融".Equals(category))
			{
				categoryUrl = "http://web3.on.arena.ne.jp/cgi-bin/99/hello.cgi";
				siteCheck = true;
			}
			else if ("美容/健康".Equals(category))
			{
				categoryUrl = "http://web3.on.arena.ne.jp/cgi-bin/09/hello.cgi";
				siteCheck = true;
			}
			else if ("ショッピング".Equals(category))
			{
				categoryUrl = "http://web2.on.arena.ne.jp/cgi-bin/08/hello.cgi";
				siteCheck = true;
			}
			else if ("掲示板/ブログ".Equals(category))
			{
				categoryUrl = "http://web2.on.arena.ne.jp/cgi-bin/05/hello.cgi";
				siteCheck = true;
			}
			else if ("ランキング/リンク集".Equals(category))
			{
				categoryUrl = "http://web3.on.arena.ne.jp/cgi-bin/13/hello.cgi";
				siteCheck = true;
			}
			else
			{
				// Every branch, this fallback included, sets siteCheck to true, so the registration
				// steps below are appended for any category.
				categoryUrl = "http://web3.on.arena.ne.jp/cgi-bin/99/hello.cgi";
				siteCheck = true;
			}
			if (siteCheck)
			{
				Request request3 = new Request();
				request3.setMETHOD("GET");
				request3.setGET_URL(categoryUrl);
				arrayList.Add(request3);
				// The description is converted first and then cut, so the 16-character limit
				// applies to the converted text. A converted string of 20 characters keeps its
				// first 16; one of 12 is sent unchanged.
				string convertString = getConvertString(mySite.getSiteInfo20(mySiteNum));
				if (convertString.Length > 16)
				{
					convertString = convertString.Substring(0, 16);
				}
                // Fields are name=value pairs separated by '|', using this directory's main1 to
                // main7 names. The same converted password fills both main6 and main7.
                string POST_TEXT_DATA = "" + "main2=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + "main4=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|" + "main1=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + "main5=" + convertString + "|" + "main3=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + "main6=" + getConvertString(mySite.getPassword(mySiteNum)) + "|" + "main7=" + getConvertString(mySite.getPassword(mySiteNum)) + "";
                // The check value is kept apart from the text pairs and given in the same
                // name=value form.
                string POST_CHECK_DATA = "main0=0";
				// This POST carries the text and check data and names the button main, but sets
				// neither a submit flag nor a message.
				Request request4 = new Request();
				request4.setMETHOD("POST");
				request4.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request4.setPOST_CHECK_DATA(POST_CHECK_DATA);
				request4.setSITENAME("ぷちらんく");
				request4.setPOST_FOCUS("pass");
				request4.setPOST_BUTTON_NAME("main");
				arrayList.Add(request4);
				// The second POST adds no form data. It only names the checkview button, sets the
				// submit flag to "1" and carries the prompt text.
				Request request5 = new Request();
				request5.setMETHOD("POST");
				request5.setSITENAME("ぷちらんく");
				request5.setPOST_BUTTON_NAME("checkview");
				request5.setPOST_SUBMIT_YESNO("1");
				request5.setPOST_MSG("登録しますﾎﾞﾀﾝを押して下さい");
				arrayList.Add(request5);
				Request request6 = new Request();
				request6.setMETHOD("GETTEXT");
				request6.setSITENAME("ぷちらんく");
				// The start marker is written exactly as the textarea tag appears, spaces around
				// each '=' included. Capture runs from it to the next closing textarea tag.
				request6.setSTART_STRING("<textarea name = \"src\" cols = \"64\" rows = \"6\">");
				request6.setEND_STRING("</textarea>");
				arrayList.Add(request6);
			}
			return arrayList;
		}
		/// <summary>
		/// Same shape as the previous builder but with a single POST. It returns five requests: two
		/// fixed GETs, the category's registration page, one POST with form index "0" and the
		/// submit flag, and a GETTEXT.
		/// </summary>
		private ArrayList getRequest_pakezou()
		{
			ArrayList arrayList = new ArrayList();
			Request request = new Request();
			request.setMETHOD("GET");
			request.setGET_URL("http://pakezo.com/i/index.shtml");
			arrayList.Add(request);
			Request request2 = new Request();
			request2.setMETHOD("GET");
			request2.setGET_URL("http://pakezo.com/i/touroku.shtml");
			arrayList.Add(request2);
			bool siteCheck = false;
			string category = mySite.getCategory(mySiteNum);
			string categoryUrl = "";
			// Each label maps to a numbered registration page, and several labels share one page.
			// The four labels from 歌詞/手書 to 待ち受け画像 all use 02, and the fallback uses 13 like 金融,
			// 美容/健康 and ショッピング.
			if ("キャラ/アニメ".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/10/html/regist.shtml";
				siteCheck = true;
			}
			else if ("アイドル/芸能人".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/00/html/regist.shtml";
				siteCheck = true;
			}
			else if ("ロゴ/イラスト".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/02/html/regist.shtml";
				siteCheck = true;
			}
			else if ("ディズニー".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/00/html/regist.shtml";
				siteCheck = true;
			}
			else if ("歌詞/手書".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/02/html/regist.shtml";
				siteCheck = true;
			}
			else if ("デコメ/素材".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/02/html/regist.shtml";
				siteCheck = true;
			}
			else if ("オリジナル/手書き".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/02/html/regist.shtml";
				siteCheck = true;
			}
			else if ("待ち受け画像".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/02/html/regist.shtml";
				siteCheck = true;
			}
			else if ("着うた/着メロ".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/01/html/regist.shtml";
				siteCheck = true;
			}
			else if ("占い".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/05/html/regist.shtml";
				siteCheck = true;
			}
			else if ("ゲーム".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/07/html/regist.shtml";
				siteCheck = true;
			}
			else if ("金融".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/13/html/regist.shtml";
				siteCheck = true;
			}
			else if ("美容/健康".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/13/html/regist.shtml";
				siteCheck = true;
			}
			else if ("ショッピング".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/13/html/regist.shtml";
				siteCheck = true;
			}
			else if ("掲示板/ブログ".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/03/html/regist.shtml";
				siteCheck = true;
			}
			else if ("ランキング/リンク集".Equals(category))
			{
				categoryUrl = "http://pakezo.com/i/11/html/regist.shtml";
				siteCheck = true;
			}
			else
			{
				categoryUrl = "http://pakezo.com/i/13/html/regist.shtml";
				siteCheck = true;
			}
			// siteCheck is true for every category here, so the list always holds five requests.
			if (siteCheck)
			{
				Request request3 = new Request();
				request3.setMETHOD("GET");
				request3.setGET_URL(categoryUrl);
				arrayList.Add(request3);
				// Unlike the first builder, the converted description is sent at full length with
				// no truncation.
				string convertString = getConvertString(mySite.getSiteInfo20(mySiteNum));
                // Field names follow this directory's form: id, sitename, siteurl, comment, email,
                // pass and pass2. The same converted password is repeated for pass2.
                string POST_TEXT_DATA = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|sitename=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) + "|comment=" + convertString + "|email=" + getConvertString(mySite.getMail(mySiteNum)) + "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) + "|pass2=" + getConvertString(mySite.getPassword(mySiteNum)) + "";
				// One POST both fills the fields and carries the submit flag and message, so no
				// separate confirmation step is added.
				Request request4 = new Request();
				request4.setMETHOD("POST");
				request4.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request4.setSITENAME("ぱけ蔵");
				request4.setPOST_FOCUS("pass2");
				request4.setPOST_FORM_NUM("0");
				request4.setPOST_SUBMIT_YESNO("1");
				request4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				arrayList.Add(request4);
				Request request5 = new Request();
				request5.setMETHOD("GETTEXT");
				request5.setSITENAME("ぱけ蔵");
				// Capture starts after this sentence, including its trailing <br>, and stops at
				// the next '※'. The marker contains half-width katakana and has to be kept
				// character for character.
				request5.setSTART_STRING("あなたのﾍﾟｰｼﾞに以下のタグを貼りつけてください。<br>");
				request5.setEND_STRING("※");
				arrayList.Add(request5);
			}
			return arrayList;
		}
		/// <summary>
		/// Opens three fixed pages instead of a category page. The category travels as check data
		/// in the single POST, giving five requests in all.
		/// </summary>
		private ArrayList getRequest_SITERANKING()
		{
			ArrayList arrayList = new ArrayList();
			Request request = new Request();
			request.setMETHOD("GET");
			request.setGET_URL("http://kasuyo.net/k/");
			arrayList.Add(request);
			Request request2 = new Request();
			request2.setMETHOD("GET");
			request2.setGET_URL("http://kasuyo.net/rx/t/step1.php");
			arrayList.Add(request2);
			Request request3 = new Request();
			request3.setMETHOD("GET");
			request3.setGET_URL("http://kasuyo.net/rx/t/step2.php");
			arrayList.Add(request3);
			bool siteCheck = false;
			string category = mySite.getCategory(mySiteNum);
			// text holds a whole name=value pair, for example category=5, and is handed to
			// POST_CHECK_DATA unchanged. The values 0, 2, 3, 4 and 5 occur, and the fallback is 5.
			string text = "";
			if ("キャラ/アニメ".Equals(category))
			{
				text = "category=5";
				siteCheck = true;
			}
			else if ("アイドル/芸能人".Equals(category))
			{
				text = "category=5";
				siteCheck = true;
			}
			else if ("ロゴ/イラスト".Equals(category))
			{
				text = "category=0";
				siteCheck = true;
			}
			else if ("ディズニー".Equals(category))
			{
				text = "category=5";
				siteCheck = true;
			}
			else if ("歌詞/手書".Equals(category))
			{
				text = "category=0";
				siteCheck = true;
			}
			else if ("デコメ/素材".Equals(category))
			{
				text = "category=0";
				siteCheck = true;
			}
			else if ("オリジナル/手書き".Equals(category))
			{
				text = "category=0";
				siteCheck = true;
			}
			else if ("待ち受け画像".Equals(category))
			{
				text = "category=0";
				siteCheck = true;
			}
			else if ("着うた/着メロ".Equals(category))
			{
				text = "category=3";
				siteCheck = true;
			}
			else if ("占い".Equals(category))
			{
				text = "category=4";
				siteCheck = true;
			}
			else if ("ゲーム".Equals(category))
			{
				text = "category=4";
				siteCheck = true;
			}
			else if ("金融".Equals(category))
			{
				text = "category=5";
				siteCheck = true;
			}
			else if ("美容/健康".Equals(category))
			{
				text = "category=5";
				siteCheck = true;
			}
			else if ("ショッピング".Equals(category))
			{
				text = "category=5";
				siteCheck = true;
			}
			else if ("掲示板/ブログ".Equals(category))
			{
				text = "category=2";
				siteCheck = true;
			}
			else if ("ランキング/リンク集".Equals(category))
			{
				text = "category=5";
				siteCheck = true;
			}
			else
			{
				text = "category=5";
				siteCheck = true;
			}
			// Every branch sets siteCheck, so this block always runs.
			if (siteCheck)
			{
				// The site ID is converted and then cut to 8 characters. A converted ID of 10
				// characters keeps its first 8, while one of 6 is sent as is.
				string convertString = getConvertString(mySite.getSiteID(mySiteNum));
				if (convertString.Length > 8)
				{
					convertString = convertString.Substring(0, 8);
				}
				// This directory takes the 30-suffixed description and name getters, and neither
				// is truncated.
				string convertString2 = getConvertString(mySite.getSiteInfo30(mySiteNum));
                // The ID sent here is the truncated one, while the password is repeated for pass
                // and pass2 in full.
                string POST_TEXT_DATA = "id=" + convertString + "|sitename=" + getConvertString(mySite.getSiteName30(mySiteNum)) + "|siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) + "|comment=" + convertString2 + "|email=" + getConvertString(mySite.getMail(mySiteNum)) + "|pass=" + getConvertString(mySite.getPassword(mySiteNum)) + "|pass2=" + getConvertString(mySite.getPassword(mySiteNum)) + "";
                // terminal=1 is a fixed select pair, the same for every site and category.
                string POST_SELECT_DATA = "terminal=1";
				Request request4 = new Request();
				request4.setMETHOD("POST");
				request4.setPOST_TEXT_DATA(POST_TEXT_DATA);
				// The category pair from the chain above goes in as check data, not as a select
				// value.
				request4.setPOST_CHECK_DATA(text);
				request4.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request4.setSITENAME("◆SITERANKING◆");
				request4.setPOST_FOCUS("pass2");
				request4.setPOST_FORM_NUM("0");
				request4.setPOST_SUBMIT_YESNO("1");
				request4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				arrayList.Add(request4);
				Request request5 = new Request();
				request5.setMETHOD("GETTEXT");
				request5.setSITENAME("◆SITERANKING◆");
				// The start marker keeps the unquoted cols and rows attributes exactly as written.
				// Capture ends at the next closing textarea tag.
				request5.setSTART_STRING("<textarea name=\"regist\" cols=80 rows=2>");
				request5.setEND_STRING("</textarea>");
				arrayList.Add(request5);
			}
			return arrayList;
		}
		/// <summary>
		/// Five requests: two fixed GETs, a numbered registration page chosen by category, one POST
		/// with form index "0" and the submit flag, and a GETTEXT over a textarea.
		/// </summary>
		private ArrayList getRequest_aaarank()
		{
			ArrayList arrayList = new ArrayList();
			Request request = new Request();
			request.setMETHOD("GET");
			request.setGET_URL("http://rank-king.com/rank/index.html");
			arrayList.Add(request);
			Request request2 = new Request();
			request2.setMETHOD("GET");
			request2.setGET_URL("http://rank-king.com/rank/touroku.htm");
			arrayList.Add(request2);
			bool siteCheck = false;
			string category = mySite.getCategory(mySiteNum);
			string categoryUrl = "";
			// ゲーム, 金融, ショッピング and any other label share page 17. 歌詞/手書, デコメ/素材, オリジナル/手書き and
			// 待ち受け画像 share page 03, and キャラ/アニメ and ディズニー get pages of their own.
			if ("キャラ/アニメ".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/07/html/regist.html";
				siteCheck = true;
			}
			else if ("アイドル/芸能人".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/06/html/regist.html";
				siteCheck = true;
			}
			else if ("ロゴ/イラスト".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/12/html/regist.html";
				siteCheck = true;
			}
			else if ("ディズニー".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/15/html/regist.html";
				siteCheck = true;
			}
			else if ("歌詞/手書".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/03/html/regist.html";
				siteCheck = true;
			}
			else if ("デコメ/素材".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/03/html/regist.html";
				siteCheck = true;
			}
			else if ("オリジナル/手書き".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/03/html/regist.html";
				siteCheck = true;
			}
			else if ("待ち受け画像".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/03/html/regist.html";
				siteCheck = true;
			}
			else if ("着うた/着メロ".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/01/html/regist.html";
				siteCheck = true;
			}
			else if ("占い".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/05/html/regist.html";
				siteCheck = true;
			}
			else if ("ゲーム".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/17/html/regist.html";
				siteCheck = true;
			}
			else if ("金融".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/17/html/regist.html";
				siteCheck = true;
			}
			else if ("美容/健康".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/10/html/regist.html";
				siteCheck = true;
			}
			else if ("ショッピング".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/17/html/regist.html";
				siteCheck = true;
			}
			else if ("掲示板/ブログ".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/13/html/regist.html";
				siteCheck = true;
			}
			else if ("ランキング/リンク集".Equals(category))
			{
				categoryUrl = "http://rank-king.com/rank/09/html/regist.html";
				siteCheck = true;
			}
			else
			{
				categoryUrl = "http://rank-king.com/rank/17/html/regist.html";
				siteCheck = true;
			}
			// siteCheck is set on every path, including the final else, so the entry page GET, POST and
			// GETTEXT are always appended.
			if (siteCheck)
			{
				Request request3 = new Request();
				request3.setMETHOD("GET");
				request3.setGET_URL(categoryUrl);
				arrayList.Add(request3);
				getConvertString(mySite.getSiteName20(mySiteNum));
                // The name comes from the 20-suffixed getter and the description from the
                // 30-suffixed one. Neither is truncated, and the password fills both pass and
                // pass2.
                string POST_TEXT_DATA = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + "sitename=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + "siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + "comment=" + getConvertString(mySite.getSiteInfo30(mySiteNum)) + "|" + "email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + "pass=" + getConvertString(mySite.getPassword(mySiteNum)) + "|" + "pass2=" + getConvertString(mySite.getPassword(mySiteNum)) + "";
				Request request4 = new Request();
				request4.setMETHOD("POST");
				request4.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request4.setSITENAME("AAA Rank");
				request4.setPOST_FOCUS("num1");
				request4.setPOST_FORM_NUM("0");
				request4.setPOST_SUBMIT_YESNO("1");
				request4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				arrayList.Add(request4);
				Request request5 = new Request();
				request5.setMETHOD("GETTEXT");
				request5.setSITENAME("AAA Rank");
				// Capture runs from the textfield textarea tag, written with quoted attributes, to
				// the next closing textarea tag.
				request5.setSTART_STRING("<textarea name=\"textfield\" cols=\"40\" rows=\"3\">");
				request5.setEND_STRING("</textarea>");
				arrayList.Add(request5);
			}
			return arrayList;
		}
		/// <summary>
		/// Registers only for the eight categories matched below. For any other category it returns
		/// just the two opening GETs, so a caller gets two requests instead of four.
		/// </summary>
		private ArrayList getRequest_himekiradecome()
		{
			ArrayList arrayList = new ArrayList();
			Request request = new Request();
			request.setMETHOD("GET");
			request.setGET_URL("http://rank2.gekikawa.net/m/");
			arrayList.Add(request);
			Request request2 = new Request();
			request2.setMETHOD("GET");
			request2.setGET_URL("http://rank2.gekikawa.net/m/regist.php");
			arrayList.Add(request2);
			bool siteCheck = false;
			string category = mySite.getCategory(mySiteNum);
			// No entry page is chosen here. siteCheck only records whether the category is one of the
			// accepted labels, and with no else branch an unmatched or empty category leaves it
			// false.
			if ("キャラ/アニメ".Equals(category))
			{
				siteCheck = true;
			}
			else if ("アイドル/芸能人".Equals(category))
			{
				siteCheck = true;
			}
			else if ("ロゴ/イラスト".Equals(category))
			{
				siteCheck = true;
			}
			else if ("ディズニー".Equals(category))
			{
				siteCheck = true;
			}
			else if ("歌詞/手書".Equals(category))
			{
				siteCheck = true;
			}
			else if ("デコメ/素材".Equals(category))
			{
				siteCheck = true;
			}
			else if ("オリジナル/手書き".Equals(category))
			{
				siteCheck = true;
			}
			else if ("待ち受け画像".Equals(category))
			{
				siteCheck = true;
			}
			// For accepted categories the POST follows the regist page directly, with no category
			// GET between them.
			if (siteCheck)
			{
                // The description is taken from the 50-suffixed getter and the name from the
                // 20-suffixed one, both untruncated. The password is repeated for pass2.
                string POST_TEXT_DATA = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + "sitename=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + "siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + "comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + "email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + "pass=" + getConvertString(mySite.getPassword(mySiteNum)) + "|" + "pass2=" + getConvertString(mySite.getPassword(mySiteNum)) + "";
				Request request3 = new Request();
				request3.setMETHOD("POST");
				request3.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request3.setSITENAME("姫ｷﾗﾃﾞｺﾒ倉庫");
				request3.setPOST_FOCUS("hand");
				request3.setPOST_FORM_NUM("0");
				// The message is set before the submit flag here, but both go on the same request,
				// so only their values matter.
				request3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				request3.setPOST_SUBMIT_YESNO("1");
				arrayList.Add(request3);
				Request request4 = new Request();
				request4.setMETHOD("GETTEXT");
				request4.setSITENAME("姫ｷﾗﾃﾞｺﾒ倉庫");
				// Capture is taken from the value attribute of a text input with an empty name. It
				// starts after the opening single quote and ends at the next "'>". The two spaces
				// before value are part of the marker.
				request4.setSTART_STRING("<input type=\"text\" size=80 name=\"\"  value='");
				request4.setEND_STRING("'>");
				arrayList.Add(request4);
			}
			return arrayList;
		}
		/// <summary>
		/// Always returns five requests, with no siteCheck: two GETs, a POST that sets only the cate
		/// select, a POST with the text fields and submit flag, and a GETTEXT.
		/// </summary>
		private ArrayList getRequest_gekikawadecodegaki()
		{
			ArrayList arrayList = new ArrayList();
			Request request = new Request();
			request.setMETHOD("GET");
			request.setGET_URL("http://rank.gekikawa.net/");
			arrayList.Add(request);
			Request request2 = new Request();
			request2.setMETHOD("GET");
			request2.setGET_URL("http://rank.gekikawa.net/regist.php");
			arrayList.Add(request2);
			string category = mySite.getCategory(mySiteNum);
			// text is a bare select value. Only the first seven labels get distinct values from 2
			// to 8, and every label from 待ち受け画像 on, plus the fallback, gets 7.
			string text = "";
			if ("キャラ/アニメ".Equals(category))
			{
				text = "2";
			}
			else if ("アイドル/芸能人".Equals(category))
			{
				text = "8";
			}
			else if ("ロゴ/イラスト".Equals(category))
			{
				text = "3";
			}
			else if ("ディズニー".Equals(category))
			{
				text = "4";
			}
			else if ("歌詞/手書".Equals(category))
			{
				text = "5";
			}
			else if ("デコメ/素材".Equals(category))
			{
				text = "6";
			}
			else if ("オリジナル/手書き".Equals(category))
			{
				text = "7";
			}
			else if ("待ち受け画像".Equals(category))
			{
				text = "7";
			}
			else if ("着うた/着メロ".Equals(category))
			{
				text = "7";
			}
			else if ("占い".Equals(category))
			{
				text = "7";
			}
			else if ("ゲーム".Equals(category))
			{
				text = "7";
			}
			else if ("金融".Equals(category))
			{
				text = "7";
			}
			else if ("美容/健康".Equals(category))
			{
				text = "7";
			}
			else if ("ショッピング".Equals(category))
			{
				text = "7";
			}
			else if ("掲示板/ブログ".Equals(category))
			{
				text = "7";
			}
			else if ("ランキング/リンク集".Equals(category))
			{
				text = "7";
			}
			else
			{
				text = "7";
			}
			// The cate= prefix is added here because the chain above stores only the value, unlike
			// builders whose chains hold the full pair.
			string POST_SELECT_DATA = "cate=" + text;
			// This first POST carries only the select pair and form index "0". It sets no text,
			// focus, message or submit flag, so the category is set in its own step before the
			// text POST.
			Request request3 = new Request();
			request3.setMETHOD("POST");
			request3.setSITENAME("激ｶﾜDeco手書き");
			request3.setPOST_SELECT_DATA(POST_SELECT_DATA);
			request3.setPOST_FORM_NUM("0");
			arrayList.Add(request3);
			// The pairs are ordered id, pass, pass2, sitename, siteurl, email, comment. The name
			// comes from the 10-suffixed getter and the description from the 50-suffixed one.
			string POST_TEXT_DATA = "id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + "pass=" + getConvertString(mySite.getPassword(mySiteNum)) + "|" + "pass2=" + getConvertString(mySite.getPassword(mySiteNum)) + "|" + "sitename=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|" + "siteurl=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + "email=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + "comment=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "";
			Request request4 = new Request();
			request4.setMETHOD("POST");
			request4.setSITENAME("激ｶﾜDeco手書き");
			request4.setPOST_TEXT_DATA(POST_TEXT_DATA);
			request4.setPOST_FOCUS("hand");
			request4.setPOST_FORM_NUM("0");
			// Only this second POST carries the submit flag, and unlike the other builders no
			// POST_MSG is set for it.
			request4.setPOST_SUBMIT_YESNO("1");
			arrayList.Add(request4);
			Request request5 = new Request();
			request5.setMETHOD("GETTEXT");
			request5.setSITENAME("激ｶﾜDeco手書き");
			// Capture starts after this sentence and stops at the first run of three <br> tags.
			// The half-width katakana in the marker must stay as written.
			request5.setSTART_STRING("あなたのﾍﾟｰｼﾞに以下のﾘﾝｸを貼りつけてください。");
			request5.setEND_STRING("<br><br><br>");
			arrayList.Add(request5);
			return arrayList;
		}
		/// <summary>
		/// Like the other builders, except that both opening GETs carry a time query value. The
		/// category becomes a CATE select value sent with the text fields in one POST, for four
		/// requests in all.
		/// </summary>
		private ArrayList getRequest_kingofkings()
		{
			ArrayList arrayList = new ArrayList();
			DateTime now = DateTime.Now;
            // time joins the year, then getXX of month, day, hour, minute and second, then
            // SiteNumber, all as text. SiteNumber is read before the increment below, so this list
            // uses the counter's current value.
            string time = now.Year + ""   + getXX(now.Month) + ""  + getXX(now.Day) + ""  + getXX(now.Hour) + ""  + getXX(now.Minute) + ""  + getXX(now.Second) + ""  + SiteNumber + "";
			// Raising the shared counter after use means two lists built within the same second
			// still get different time values, for example counter 3 for the first and 4 for the
			// second.
			this.SiteNumber++;
			Request request = new Request();
			request.setMETHOD("GET");
			// The same time value is appended to both pages, so the two GETs of one list share it.
			request.setGET_URL("http://01.rknt.jp/kofk/?time=" + time);
			arrayList.Add(request);
			Request request2 = new Request();
			request2.setMETHOD("GET");
			request2.setGET_URL("http://01.rknt.jp/rank_entry.php?id=kofk&time=" + time);
			arrayList.Add(request2);
			// siteCheck starts true and nothing below changes it, so the POST and GETTEXT are always
			// appended.
			bool siteCheck = true;
			string category = mySite.getCategory(mySiteNum);
			string text = "";
			// Each label maps to a six-digit value sent as CATE. Several labels share a value, and
			// the fallback gives the same value as キャラ/アニメ, ディズニー, 美容/健康 and ショッピング.
			if ("キャラ/アニメ".Equals(category))
			{
				text = "167724";
			}
			else if ("アイドル/芸能人".Equals(category))
			{
				text = "167721";
			}
			else if ("ロゴ/イラスト".Equals(category))
			{
				text = "167712";
			}
			else if ("ディズニー".Equals(category))
			{
				text = "167724";
			}
			else if ("歌詞/手書".Equals(category))
			{
				text = "167712";
			}
			else if ("デコメ/素材".Equals(category))
			{
				text = "167712";
			}
			else if ("オリジナル/手書き".Equals(category))
			{
				text = "167712";
			}
			else if ("待ち受け画像".Equals(category))
			{
				text = "167712";
			}
			else if ("着うた/着メロ".Equals(category))
			{
				text = "167713";
			}
			else if ("占い".Equals(category))
			{
				text = "167718";
			}
			else if ("ゲーム".Equals(category))
			{
				text = "167719";
			}
			else if ("金融".Equals(category))
			{
				text = "167722";
			}
			else if ("美容/健康".Equals(category))
			{
				text = "167724";
			}
			else if ("ショッピング".Equals(category))
			{
				text = "167724";
			}
			else if ("掲示板/ブログ".Equals(category))
			{
				text = "167715";
			}
			else if ("ランキング/リンク集".Equals(category))
			{
				text = "167723";
			}
			else
			{
				text = "167724";
			}
			if (siteCheck)
			{
                // Field names are upper-case here, and the password is sent once, under PASS only.
                string POST_TEXT_DATA = "ID=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|" + "SITE=" + getConvertString(mySite.getSiteName20(mySiteNum)) + "|" + "URL=" + getConvertString(mySite.getUrl(mySiteNum)) + "|" + "COMMENT=" + getConvertString(mySite.getSiteInfo50(mySiteNum)) + "|" + "EMAIL=" + getConvertString(mySite.getMail(mySiteNum)) + "|" + "PASS=" + getConvertString(mySite.getPassword(mySiteNum)) + "";
				// CATE= is prefixed here because the chain above holds only the bare value.
				string POST_SELECT_DATA = "CATE=" + text;
				Request request3 = new Request();
				request3.setMETHOD("POST");
				request3.setPOST_TEXT_DATA(POST_TEXT_DATA);
				request3.setPOST_SELECT_DATA(POST_SELECT_DATA);
				request3.setSITENAME("KING OF KINGS");
				request3.setPOST_FOCUS("artchk");
				request3.setPOST_FORM_NUM("0");
				request3.setPOST_SUBMIT_YESNO("1");
				request3.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
				arrayList.Add(request3);
				Request request4 = new Request();
				request4.setMETHOD("GETTEXT");
				request4.setSITENAME("KING OF KINGS");
				// The marker uses the upper-case TEXTAREA tag with rows before cols, and capture
				// ends at the next upper-case closing tag.
				request4.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				request4.setEND_STRING("</TEXTAREA>");
				arrayList.Add(request4);
			}
			return arrayList;
		}
	}
}
