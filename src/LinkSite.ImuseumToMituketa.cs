/*
 * Builds, for one of the user's sites, the ordered list of steps that registers it with one of
 * several mobile link directories. Each getRequest_ method reads the site's data from mySite at
 * index mySiteNum, so both must be set before any of them is called. Each method maps the site's
 * genre label to that directory's category, then adds Request objects to an ArrayList in the order
 * they are to run: page loads, a form-filling POST with a prompt, and a final step that checks or
 * extracts text from the result page. The three BEST100 builders are the same except for
 * carrier_id (1, 3 or 2) and the site label.
 */
namespace WebBrowser
{
	using System;
	using System.Collections;
	
	/// <summary>
	/// サイト登録を行うクラス
	/// </summary>
	public partial class LinkSite
	{
		#region アイミュージアムの登録用メソッド
		/// <summary>
		/// Returns five steps in a fixed order: two GETs, the genre form GET, the filling POST, and
		/// a CHECKTEXT on the confirmation page. Unlike the other builders here, it ends with a
		/// text check rather than a GETTEXT extraction.
		/// </summary>
		private ArrayList getRequest_imuseum()
		{
			//	１．アイミュージアムのジャンルを決定
			//	２．アイミュージアム登録用のリクエストを作る

			ArrayList aList = new ArrayList();

			// The directory's top page is loaded first, before the category form, which keeps the
			// browsing order a visitor would follow.
			Request req1 = new Request();
			req1.setMETHOD("GET");
			req1.setGET_URL("http://www.museum-piece.com/im/");
			aList.Add(req1);

			Request req2 = new Request();
			req2.setMETHOD("GET");
			// This second page is on a different host from the registration form and is loaded
			// before the genre form on every call.
			req2.setGET_URL("http://www.tatuzin.com/r/cgi/help.cgi?mode=reg");
			aList.Add(req2);

			// The label is compared by exact string equality against each literal. A null or
			// unlisted label matches nothing, because "X".Equals(null) is false, so it falls
			// through to the final else.
			String genre = mySite.getCategory(mySiteNum);
			String url1 = "";

			//	ジャンル選択
			if ("キャラ/アニメ".Equals(genre))
			{
				// Several genres share one directory category. キャラ/アニメ, ロゴ/イラスト, ディズニー, 歌詞/手書,
				// オリジナル/手書き and 待ち受け画像 all open the same to_genre=画像・カラー form.
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=画像・カラー";
			}
			else if ("アイドル/芸能人".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=女性アイドル";
			}
			else if ("ロゴ/イラスト".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=画像・カラー";
			}
			else if ("ディズニー".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=画像・カラー";
			}
			else if ("歌詞/手書".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=画像・カラー";
			}
			else if ("デコメ/素材".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=デコメ";
			}
			else if ("オリジナル/手書き".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=画像・カラー";
			}
			else if ("待ち受け画像".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=画像・カラー";
			}
			else if ("着うた/着メロ".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=着メロ・和音";
			}
			else if ("占い".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=今日の運勢";
			}
			else if ("ゲーム".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=i-modeゲーム";
			}
			else if ("金融".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=サイドビジネス";
			}
			else if ("美容/健康".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=メイクの情報";
			}
			else if ("ショッピング".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=その他の通販";
			}
			else if ("掲示板/ブログ".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=仲間・地域別";
			}
			else if ("ランキング/リンク集".Equals(genre))
			{
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=出会いリンク集";
			}
			else
			{
				// Any genre not listed, including an empty or null one, opens the form for
				// to_genre=その他, so this builder always produces a registration.
				url1 = "http://www.museum-piece.com/im/cgi-bin/regist.cgi?action=form&to_genre=その他";
			}
			// The form page for the chosen genre has to be the step just before the POST. The POST
			// fills form 0 on whatever page is loaded at that point.
			Request req3 = new Request();
			req3.setMETHOD("GET");
			req3.setGET_URL(url1);
			aList.Add(req3);

			//	登録用リクエストの作成
			Request req4 = new Request();
			// Fields are written as name=value pairs joined with "|", and every value goes through
			// getConvertString first. Example: for genre デコメ/素材 the last pair is keyword= followed
			// by the converted label. The title uses the 10-length site name and the comment uses
			// the 30-length description.
			String postData = "name=" + getConvertString(mySite.getName(mySiteNum)) + "|"
							+ "HPaddress=" + getConvertString(mySite.getUrl(mySiteNum)) + "|"
							+ "title=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|"
							+ "comment=" + getConvertString(mySite.getSiteInfo30(mySiteNum)) + "|"
							+ "email=" + getConvertString(mySite.getMail(mySiteNum)) + "|"
							+ "keyword=" + getConvertString(genre);
			req4.setMETHOD("POST");
			req4.setPOST_TEXT_DATA(postData);
			req4.setSITENAME("i-Museum");
			// The focus field, form index 0 and submit flag "1" are set together with the prompt
			// below, which asks the user to press the register button themselves.
			req4.setPOST_FOCUS("keyword");
			req4.setPOST_FORM_NUM("0");
			req4.setPOST_SUBMIT_YESNO("1");
			req4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
			aList.Add(req4);

			//	登録内容確認画面のチェック
			Request req7 = new Request();
			// Finishes by looking for 登録内容の確認 on the page reached after submitting, which ties
			// success to that confirmation heading.
			req7.setMETHOD("CHECKTEXT");
			req7.setSITENAME("i-Museum");
			req7.setSTART_STRING("登録内容の確認");
			aList.Add(req7);

			// The list always holds five steps here, since no branch skips any of them.
			return aList;
		}
		#endregion

		#region imodeBEST100の登録用メソッド
		/// <summary>
		/// Builds the BEST100 registration for carrier_id=1. The category form, the POST and the
		/// extraction step are added only inside the makeRequest block, after the two fixed GETs.
		/// </summary>
		private ArrayList getRequest_imode100()
		{
			//	１．imodeBEST100のジャンルを決定
			//	２．imodeBEST100登録用のリクエストを作る

			ArrayList aList = new ArrayList();

			Request req1 = new Request();
			req1.setMETHOD("GET");
			// Top page, then the category list for the same carrier. Both GETs come before the
			// category-specific form.
			req1.setGET_URL("http://best100.jp/");
			aList.Add(req1);

			Request req2 = new Request();
			req2.setMETHOD("GET");
			req2.setGET_URL("http://best100.jp/regist_category.php?carrier_id=1");
			aList.Add(req2);

			bool makeRequest = false;
			// The same exact-match rules apply as in the other builders. Null or unknown labels
			// reach the else branch.
			String genre = mySite.getCategory(mySiteNum);
			String url1 = "";

			//	ジャンル選択
			if ("キャラ/アニメ".Equals(genre))
			{
				// category_id is passed as a zero-padded string where it is given that way ("02",
				// "01"), so the padding is part of the URL. キャラ/アニメ and ディズニー share 17, and the
				// four image and text genres share 02.
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=17" ;
				makeRequest = true;
			}
			else if ("アイドル/芸能人".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=16" ;
				makeRequest = true;
			}
			else if ("ロゴ/イラスト".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=18" ;
				makeRequest = true;
			}
			else if ("ディズニー".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=17" ;
				makeRequest = true;
			}
			else if ("歌詞/手書".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=02" ;
				makeRequest = true;
			}
			else if ("デコメ/素材".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=02" ;
				makeRequest = true;
			}
			else if ("オリジナル/手書き".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=02" ;
				makeRequest = true;
			}
			else if ("待ち受け画像".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=02" ;
				makeRequest = true;
			}
			else if ("着うた/着メロ".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=01" ;
				makeRequest = true;
			}
			else if ("占い".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=05" ;
				makeRequest = true;
			}
			else if ("ゲーム".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=05" ;
				makeRequest = true;
			}
			else if ("金融".Equals(genre))
			{
				// 金融 gets the same category_id=15 as the final else.
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=15" ;
			}
			else if ("美容/健康".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=10" ;
				makeRequest = true;
			}
			else if ("ショッピング".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=08" ;
			}
			else if ("掲示板/ブログ".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=07" ;
			}
			else if ("ランキング/リンク集".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=14" ;
			}
			else
			{
				url1 = "http://best100.jp/regist.php?carrier_id=1&category_id=15" ;
			}
			makeRequest = true;

			if (makeRequest)
			{
				Request req3 = new Request();
				req3.setMETHOD("GET");
				req3.setGET_URL(url1);
				aList.Add(req3);

				//	登録用リクエストの作成
				Request req4 = new Request();
				// Unlike the other two directories, this form also sends the stored site_id, and
				// it uses the 20-length description. The same password fills both password and
				// password2, so the two always match.
				String postData = "site_id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|"
								+ "site_name=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|"
								+ "url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|"
								+ "comment=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) + "|"
								+ "email=" + getConvertString(mySite.getMail(mySiteNum)) + "|"
								+ "password=" + getConvertString(mySite.getPassword(mySiteNum)) + "|"
								+ "password2=" + getConvertString(mySite.getPassword(mySiteNum));

				req4.setMETHOD("POST");
				req4.setPOST_TEXT_DATA(postData);
				req4.setSITENAME("★imodeBEST100★");
				// The prompt and submit flag leave the final button press to the user after the
				// fields are filled.
				req4.setPOST_FOCUS("password2m");
				req4.setPOST_FORM_NUM("0");
				req4.setPOST_SUBMIT_YESNO("1");
				req4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				aList.Add(req4);

				//	取得パス指定
				Request req5 = new Request();
				// After the POST, the text between the textarea open tag and its close tag is
				// marked for reading back. The start string includes the tag's attributes as
				// written, so it is tied to that exact markup.
				req5.setMETHOD("GETTEXT");
				req5.setSITENAME("★imodeBEST100★");
				req5.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				req5.setEND_STRING("</TEXTAREA>");
				aList.Add(req5);
			}
			// When the block runs, the list holds five steps: two GETs, the category form GET, the
			// POST and the GETTEXT.
			return aList;
		}
		#endregion

		#region ezwebBEST100の登録用メソッド
		/// <summary>
		/// Same sequence as the carrier_id=1 builder, with carrier_id=3 in every URL and its own
		/// site label on the POST and GETTEXT steps.
		/// </summary>
		private ArrayList getRequest_ez100()
		{
			//	１．ezwebBEST100のジャンルを決定
			//	２．ezwebBEST100登録用のリクエストを作る

			ArrayList aList = new ArrayList();

			Request req1 = new Request();
			req1.setMETHOD("GET");
			// This variant reaches the top page through index.php with the carrier parameter.
			req1.setGET_URL("http://best100.jp/index.php?carrier_id=3");
			aList.Add(req1);

			Request req2 = new Request();
			req2.setMETHOD("GET");
			req2.setGET_URL("http://best100.jp/regist_category.php?carrier_id=3");
			aList.Add(req2);

			bool makeRequest = false;
			String genre = mySite.getCategory(mySiteNum);
			String url1 = "";

			//	ジャンル選択
			if ("キャラ/アニメ".Equals(genre))
			{
				// Category ids match the carrier_id=1 builder one for one. Only the carrier_id in
				// the URL differs.
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=17" ;
				makeRequest = true;
			}
			else if ("アイドル/芸能人".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=16" ;
				makeRequest = true;
			}
			else if ("ロゴ/イラスト".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=18" ;
				makeRequest = true;
			}
			else if ("ディズニー".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=17" ;
				makeRequest = true;
			}
			else if ("歌詞/手書".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=02" ;
				makeRequest = true;
			}
			else if ("デコメ/素材".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=02" ;
				makeRequest = true;
			}
			else if ("オリジナル/手書き".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=02" ;
				makeRequest = true;
			}
			else if ("待ち受け画像".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=02" ;
				makeRequest = true;
			}
			else if ("着うた/着メロ".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=01" ;
				makeRequest = true;
			}
			else if ("占い".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=05" ;
				makeRequest = true;
			}
			else if ("ゲーム".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=05" ;
				makeRequest = true;
			}
			else if ("金融".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=15" ;
			}
			else if ("美容/健康".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=10" ;
				makeRequest = true;
			}
			else if ("ショッピング".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=08" ;
			}
			else if ("掲示板/ブログ".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=07" ;
			}
			else if ("ランキング/リンク集".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=14" ;
			}
			else
			{
				url1 = "http://best100.jp/regist.php?carrier_id=3&category_id=15" ;
			}
			makeRequest = true;

			if (makeRequest)
			{
				Request req3 = new Request();
				req3.setMETHOD("GET");
				req3.setGET_URL(url1);
				aList.Add(req3);

				//	登録用リクエストの作成
				Request req4 = new Request();
				// The field set and "|" joining are identical to the other BEST100 builders, so a
				// change to one form's fields has to be repeated in all three.
				String postData = "site_id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|"
								+ "site_name=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|"
								+ "url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|"
								+ "comment=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) + "|"
								+ "email=" + getConvertString(mySite.getMail(mySiteNum)) + "|"
								+ "password=" + getConvertString(mySite.getPassword(mySiteNum)) + "|"
								+ "password2=" + getConvertString(mySite.getPassword(mySiteNum));
				req4.setMETHOD("POST");
				req4.setPOST_TEXT_DATA(postData);
				req4.setSITENAME("★EZwebBEST100★");
				req4.setPOST_FOCUS("password2m");
				req4.setPOST_FORM_NUM("0");
				req4.setPOST_SUBMIT_YESNO("1");
				req4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				aList.Add(req4);

				//	取得パス指定
				Request req5 = new Request();
				// Same extraction markers as the other carriers' result pages.
				req5.setMETHOD("GETTEXT");
				req5.setSITENAME("★EZwebBEST100★");
				req5.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				req5.setEND_STRING("</TEXTAREA>");
				aList.Add(req5);

			}
			return aList;
		}
		#endregion

		#region SoftBankBEST100の登録用メソッド
		/// <summary>
		/// Same sequence again, with carrier_id=2 in every URL and its own site label.
		/// </summary>
		private ArrayList getRequest_softbank100()
		{
			//	１．SoftBankBEST100のジャンルを決定
			//	２．SoftBankBEST100登録用のリクエストを作る

			ArrayList aList = new ArrayList();

			Request req1 = new Request();
			req1.setMETHOD("GET");
			req1.setGET_URL("http://best100.jp/index.php?carrier_id=2");
			aList.Add(req1);

			Request req2 = new Request();
			req2.setMETHOD("GET");
			req2.setGET_URL("http://best100.jp/regist_category.php?carrier_id=2");
			aList.Add(req2);

			bool makeRequest = false;
			String genre = mySite.getCategory(mySiteNum);
			String url1 = "";

			//	ジャンル選択
			if ("キャラ/アニメ".Equals(genre))
			{
				// Category ids are the same as in the other two BEST100 builders.
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=17" ;
				makeRequest = true;
			}
			else if ("アイドル/芸能人".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=16" ;
				makeRequest = true;
			}
			else if ("ロゴ/イラスト".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=18" ;
				makeRequest = true;
			}
			else if ("ディズニー".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=17" ;
				makeRequest = true;
			}
			else if ("歌詞/手書".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=02" ;
				makeRequest = true;
			}
			else if ("デコメ/素材".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=02" ;
				makeRequest = true;
			}
			else if ("オリジナル/手書き".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=02" ;
				makeRequest = true;
			}
			else if ("待ち受け画像".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=02" ;
				makeRequest = true;
			}
			else if ("着うた/着メロ".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=01" ;
				makeRequest = true;
			}
			else if ("占い".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=05" ;
				makeRequest = true;
			}
			else if ("ゲーム".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=05" ;
				makeRequest = true;
			}
			else if ("金融".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=15" ;
			}
			else if ("美容/健康".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=10" ;
				makeRequest = true;
			}
			else if ("ショッピング".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=08" ;
			}
			else if ("掲示板/ブログ".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=07" ;
			}
			else if ("ランキング/リンク集".Equals(genre))
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=14" ;
			}
			else
			{
				url1 = "http://best100.jp/regist.php?carrier_id=2&category_id=15" ;
			}
			makeRequest = true;

			if (makeRequest)
			{
				Request req3 = new Request();
				req3.setMETHOD("GET");
				req3.setGET_URL(url1);
				aList.Add(req3);

				//	登録用リクエストの作成
				Request req4 = new Request();
				// Same seven fields, including the repeated password.
				String postData = "site_id=" + getConvertString(mySite.getSiteID(mySiteNum)) + "|"
								+ "site_name=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|"
								+ "url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|"
								+ "comment=" + getConvertString(mySite.getSiteInfo20(mySiteNum)) + "|"
								+ "email=" + getConvertString(mySite.getMail(mySiteNum)) + "|"
								+ "password=" + getConvertString(mySite.getPassword(mySiteNum)) + "|"
								+ "password2=" + getConvertString(mySite.getPassword(mySiteNum));
				req4.setMETHOD("POST");
				req4.setPOST_TEXT_DATA(postData);
				req4.setSITENAME("★SoftBankBEST100★");
				req4.setPOST_FOCUS("password2m");
				req4.setPOST_FORM_NUM("0");
				req4.setPOST_SUBMIT_YESNO("1");
				req4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				aList.Add(req4);

				//	取得パス指定
				Request req5 = new Request();
				// The extraction step is last, so the text is read only after the submitted POST.
				req5.setMETHOD("GETTEXT");
				req5.setSITENAME("★SoftBankBEST100★");
				req5.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				req5.setEND_STRING("</TEXTAREA>");
				aList.Add(req5);

			   }
			   return aList;

		}
		#endregion

		#region ミツケタドットコムの登録用メソッド
		/// <summary>
		/// Unlike the other builders, this one can produce no registration: for 金融 or an unlisted
		/// genre, makeRequest stays false and only the two opening GETs are returned. Otherwise it
		/// adds a category-select step, two POSTs and an extraction.
		/// </summary>
		private ArrayList getRequest_mituketa()
		{
			//	１．ミツケタドットコムのジャンルを決定
			//	２．ミツケタドットコム登録用のリクエストを作る

			ArrayList aList = new ArrayList();

			Request req1 = new Request();
			req1.setMETHOD("GET");
			req1.setGET_URL("http://mituketa.com/");
			aList.Add(req1);

			Request req2 = new Request();
			req2.setMETHOD("GET");
			req2.setGET_URL("http://mituketa.com/category_select.phtml");
			aList.Add(req2);

			bool makeRequest = false;
			String genre = mySite.getCategory(mySiteNum);
			String url1 = "";
			// genre2 holds the value written into the bunrui select field. It is kept apart from
			// the bunrui in url1 because the two do not always match.
			String genre2 = "";

			//	ジャンル選択
			if ("キャラ/アニメ".Equals(genre))
			{
				// Example: キャラ/アニメ opens addsite.phtml?bunrui=2 but sets genre2 "99". ロゴ/イラスト
				// opens bunrui=2 and sets genre2 "2".
				url1 = "http://mituketa.com/addsite.phtml?bunrui=2" ;
				makeRequest = true;
				genre2 = "99";
			}
			else if ("アイドル/芸能人".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=2" ;
				makeRequest = true;
				genre2 = "99";
			}
			else if ("ロゴ/イラスト".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=2" ;
				makeRequest = true;
				genre2 = "2";
			}
			else if ("ディズニー".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=2" ;
				makeRequest = true;
				genre2 = "99";
			}
			else if ("歌詞/手書".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=2" ;
				makeRequest = true;
				genre2 = "2";
			}
			else if ("デコメ/素材".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=2" ;
				makeRequest = true;
				genre2 = "2";
			}
			else if ("オリジナル/手書き".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=2" ;
				makeRequest = true;
				genre2 = "2";
			}
			else if ("待ち受け画像".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=2" ;
				makeRequest = true;
				genre2 = "2";
			}
			else if ("着うた/着メロ".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=1" ;
				makeRequest = true;
				genre2 = "1";
			}
			else if ("占い".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=5" ;
				makeRequest = true;
				genre2 = "5";
			}
			else if ("ゲーム".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=14" ;
				makeRequest = true;
				genre2 = "14";
			}
			else if ("金融".Equals(genre))
			{
				// 金融 leaves url1 empty and makeRequest false, so the block below is skipped and
				// only the two GETs are returned.
				url1 = "" ;
				genre2 = "99";
			}
			else if ("美容/健康".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=99" ;
				makeRequest = true;
				genre2 = "99";
			}
			else if ("ショッピング".Equals(genre))
			{
				// Here the URL carries bunrui=99 while the select is set to 6, so the page loaded
				// and the value submitted differ.
				url1 = "http://mituketa.com/addsite.phtml?bunrui=99" ;
				makeRequest = true;
				genre2 = "6";
			}
			else if ("掲示板/ブログ".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=8" ;
				makeRequest = true;
				genre2 = "8";
			}
			else if ("ランキング/リンク集".Equals(genre))
			{
				url1 = "http://mituketa.com/addsite.phtml?bunrui=9" ;
				makeRequest = true;
				genre2 = "9";
			}
			else
			{
				// Unlisted, empty or null genres are handled like 金融: no category step and no
				// POSTs.
				url1 = "" ;
				genre2 = "99";
			}

			// In this builder the flag is set only inside the matching branches, so it decides
			// whether any registration steps exist.
			if (makeRequest)
			{
				//	登録用リクエストの作成
				String postData = "adminname=" + getConvertString(mySite.getName(mySiteNum)) + "|"
								+ "sitename=" + getConvertString(mySite.getSiteName10(mySiteNum)) + "|"
								+ "url=" + getConvertString(mySite.getUrl(mySiteNum)) + "|"
								+ "comment=" + getConvertString(mySite.getSiteInfo30(mySiteNum)) + "|"
								+ "adminmail=" + getConvertString(mySite.getMail(mySiteNum)) + "|"
								+ "adminpass=" + getConvertString(mySite.getPassword(mySiteNum)) + "|"
								+ "adminpass2=" + getConvertString(mySite.getPassword(mySiteNum));

				//	ミツケタドットコム専用
				String postData2 = "bunrui="+genre2;

				// The DAMY step carries the form URL, the select value "bunrui=" plus genre2, and
				// a prompt asking the user to choose the category and press next. The text fields
				// are filled only by the POST after it.
				Request req3 = new Request();
				req3.setMETHOD("DAMY");
				req3.setPOST_MSG("ｶﾃｺﾞﾘを選択して次へを押して下さい");
				req3.setGET_URL(url1);
				req3.setPOST_SELECT_DATA(postData2);
				req3.setSITENAME("ﾐﾂｹﾀﾄﾞｯﾄｺﾑ");
				aList.Add(req3);

				Request req4 = new Request();
				// It fills the admin name, site name, URL, 30-length comment, mail and the
				// password twice on form 0, then waits for the user to press send.
				req4.setMETHOD("POST");
				req4.setPOST_TEXT_DATA(postData);
				req4.setSITENAME("ﾐﾂｹﾀﾄﾞｯﾄｺﾑ");
				req4.setPOST_FORM_NUM("0");
				req4.setPOST_SUBMIT_YESNO("1");
				req4.setPOST_MSG("送信ﾎﾞﾀﾝを押して下さい");
				aList.Add(req4);

				//	登録用リクエストの作成 2
				Request req4a = new Request();
				// This second POST sends no text data and only submits form 0 again, for the
				// register button on the page that follows the send.
				req4a.setMETHOD("POST");
				req4a.setSITENAME("ﾐﾂｹﾀﾄﾞｯﾄｺﾑ");
				req4a.setPOST_FORM_NUM("0");
				req4a.setPOST_SUBMIT_YESNO("1");
				req4a.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				aList.Add(req4a);
				//	取得パス指定
				Request req5 = new Request();
				// The link code is read from between a lowercase textarea with these attributes
				// and its closing tag, unlike the uppercase markers used for BEST100.
				req5.setMETHOD("GETTEXT");
				req5.setSITENAME("ﾐﾂｹﾀﾄﾞｯﾄｺﾑ");
				req5.setSTART_STRING("<textarea name=html rows=20 cols=16>");
				req5.setEND_STRING("</textarea>");
				aList.Add(req5);

			   }
			   // The list holds six steps when a registration was built, or just the two opening
			   // GETs when it was not.
			   return aList;

		}
		#endregion


	}
}
