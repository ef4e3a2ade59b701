/*
 * Builds, for the stored site at index mySiteNum, the ordered list of steps for signing it up with
 * one ranking site, directory or search engine. Each getRequest_ method fills a new ArrayList with
 * Request objects in the order they are meant to run. GET steps open entry pages. A POST step
 * fills named form fields from mySite. A final GETTEXT or CHECKTEXT step carries the marker text
 * expected on the result page. Methods that depend on the category map the stored label to a page,
 * a code or a select value, with a fallback for labels not listed. Every method reads the shared
 * mySite and mySiteNum, so both must point at the intended site before any of them is called.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace WebBrowser
{
	public partial class LinkSite
	{
		/// <summary>
		/// i-RANK
		/// </summary>
		private ArrayList getRequest_i_rank()
		{
			// Returns the top-page GET, the category's sign-up page GET, a filled POST and a
			// GETTEXT step. Every branch of the category chain below sets siteCheck, so the list
			// always holds these four entries.
			ArrayList list = new ArrayList();

			Request r0=new Request();

			r0.setMETHOD  ( "GET" );
			r0.setGET_URL ( "http://www.hhh.ne.jp/" );
			list.Add( r0 );

			// Category Info(SetRequest Only)
			bool siteCheck=false;
			// Several labels share one page; for example, キャラ/アニメ and ディズニー both lead to the rrr
			// page. Any label not listed, including an empty one, falls to the same mmm page as
			// 金融. If getCategory returned null, the first Equals call would throw.
			string category = mySite.getCategory(mySiteNum);
			string cgi_url = "";
			if (category.Equals("キャラ/アニメ")) { cgi_url = "http://www.hhh.ne.jp/rrr/html/regist.html"; siteCheck=true; }
			else if (category.Equals("アイドル/芸能人")) { cgi_url = "http://www.hhh.ne.jp/hhh/html/regist.html"; siteCheck=true; }
			else if (category.Equals("ロゴ/イラスト")) { cgi_url = "http://www.hhh.ne.jp/jjj/html/regist.html"; siteCheck=true; }
			else if (category.Equals("ディズニー")) { cgi_url = "http://www.hhh.ne.jp/rrr/html/regist.html"; siteCheck=true; }
			else if (category.Equals("歌詞/手書")) { cgi_url = "http://www.hhh.ne.jp/jjj/html/regist.html"; siteCheck=true; }
			else if (category.Equals("デコメ/素材")) { cgi_url = "http://www.hhh.ne.jp/aaa/html/regist.html"; siteCheck=true; }
			else if (category.Equals("オリジナル/手書き")) { cgi_url = "http://www.hhh.ne.jp/aaa/html/regist.html"; siteCheck=true; }
			else if (category.Equals("待ち受け画像")) { cgi_url = "http://www.hhh.ne.jp/aaa/html/regist.html"; siteCheck=true; }
			else if (category.Equals("着うた/着メロ")) { cgi_url = "http://www.hhh.ne.jp/bbb/html/regist.html"; siteCheck=true; }
			else if (category.Equals("占い")) { cgi_url = "http://www.hhh.ne.jp/ddd/html/regist.html"; siteCheck=true; }
			else if (category.Equals("ゲーム")) { cgi_url = "http://www.hhh.ne.jp/ddd/html/regist.html"; siteCheck=true; }
			else if (category.Equals("金融")) { cgi_url = "http://www.hhh.ne.jp/mmm/html/regist.html"; siteCheck=true; }
			else if (category.Equals("美容/健康")) { cgi_url = "http://www.hhh.ne.jp/mmm/html/regist.html"; siteCheck=true; }
			else if (category.Equals("ショッピング")) { cgi_url = "http://www.hhh.ne.jp/mmm/html/regist.html"; siteCheck=true; }
			else if (category.Equals("掲示板/ブログ")) { cgi_url = "http://www.hhh.ne.jp/fff/html/regist.html"; siteCheck=true; }
			else if (category.Equals("ランキング/リンク集")) { cgi_url = "http://www.hhh.ne.jp/fff/html/regist.html"; siteCheck=true; }
			else { cgi_url = "http://www.hhh.ne.jp/mmm/html/regist.html"; siteCheck=true; }

			if (siteCheck)
			{
				Request r1=new Request();

				r1.setMETHOD  ( "GET" );
				r1.setGET_URL ( cgi_url );
				list.Add( r1 );

				// The id is cut to at most eight characters. For example, a stored ID
				// "mobilesite01" (12 characters) is sent as "mobilesi", while "abc" is sent
				// unchanged.
				string id=getConvertString(mySite.getSiteID(mySiteNum));

				//(最大8文字まで。)
				if (id.Length>8)
				{
					id=id.Substring(0,8);
				}

				string comment=getConvertString(mySite.getSiteInfo20(mySiteNum));

				// Fields are written as name=value pairs joined by '|'. The same stored password
				// fills both pass and pass2, so the two fields always match.
				string set_post=
					"id="+id+
					"|sitename="+getConvertString(mySite.getSiteName10(mySiteNum))+
					"|siteurl="+getConvertString(mySite.getUrl(mySiteNum))+
					"|comment="+comment+
					"|email="+getConvertString(mySite.getMail(mySiteNum))+
					"|pass="+getConvertString(mySite.getPassword(mySiteNum))+
					"|pass2="+getConvertString(mySite.getPassword(mySiteNum)) ;

				Request r2=new Request();

				r2.setMETHOD          ( "POST" );
				r2.setPOST_TEXT_DATA  ( set_post  );
				r2.setSITENAME        ( "★i-RANK★" );
				// Focus goes to pass2, the last field filled, and the message asks the user to
				// press the sign-up button.
				r2.setPOST_FOCUS      ( "pass2" );
				r2.setPOST_FORM_NUM   ( "0" ) ; // 固定ほぼ0
				r2.setPOST_SUBMIT_YESNO( "1" );
				r2.setPOST_MSG        ( "登録ﾎﾞﾀﾝを押して下さい" );
				list.Add( r2 );

				// A GETTEXT step takes both a start and an end marker. Here the start is the page
				// sentence asking the owner to paste the following tag, and the end is the ※ mark.
				Request r3=new Request();
				r3.setMETHOD       ( "GETTEXT" );
				r3.setSITENAME     ( "★i-RANK★" );
				r3.setSTART_STRING ( "あなたのﾍﾟｰｼﾞに以下のタグを貼りつけてください。<br>" );
				r3.setEND_STRING   ( "※" );
				list.Add( r3 );
			}

			return list;
		}

		/// <summary>
		/// no1jp
		/// </summary>
		private ArrayList getRequest_no1jp()
		{
			// Both GETs below are added for every site. The fill and GETTEXT steps are added only
			// for the first eight category labels in the chain. Any other label, listed or not,
			// leaves siteCheck false, and the method returns just the two GETs.
			ArrayList list = new ArrayList();

			Request r0=new Request();

			r0.setMETHOD  ( "GET" );
			r0.setGET_URL ( "http://mrank.tv/u/rank.php?id=no1jp" );
			list.Add( r0 );

			Request r1=new Request();

			r1.setMETHOD  ( "GET" );
			r1.setGET_URL ( "http://mrank.tv/u/regist.php?id=no1jp" );
			list.Add( r1 );

			// Category Info(SetRequest Only)
			bool siteCheck=false;
			string category = mySite.getCategory(mySiteNum);
			if (category.Equals("キャラ/アニメ")) { siteCheck=true; }
			else if (category.Equals("アイドル/芸能人")) { siteCheck=true; }
			else if (category.Equals("ロゴ/イラスト")) { siteCheck=true; }
			else if (category.Equals("ディズニー")) { siteCheck=true; }
			else if (category.Equals("歌詞/手書")) { siteCheck=true; }
			else if (category.Equals("デコメ/素材")) { siteCheck=true; }
			else if (category.Equals("オリジナル/手書き")) { siteCheck=true; }
			else if (category.Equals("待ち受け画像")) { siteCheck=true; }
			else if (category.Equals("着うた/着メロ")) {  }
			else if (category.Equals("占い")) {  }
			else if (category.Equals("ゲーム")) {  }
			else if (category.Equals("金融")) {  }
			else if (category.Equals("美容/健康")) {  }
			else if (category.Equals("ショッピング")) {  }
			else if (category.Equals("掲示板/ブログ")) {  }
			else if (category.Equals("ランキング/リンク集")) {  }
			else {  }

			if (siteCheck)
			{
				// Uses getSiteName20 and getSiteInfo50, where the previous method used
				// getSiteName10 and getSiteInfo20. Pairs are again joined by '|'.
				string set_post=
					"Pid="+getConvertString(mySite.getSiteID(mySiteNum))+
					"|Title="+getConvertString(mySite.getSiteName20(mySiteNum))+
					"|URL="+getConvertString(mySite.getUrl(mySiteNum))+
					"|Comment="+getConvertString(mySite.getSiteInfo50(mySiteNum))+
					"|Email="+getConvertString(mySite.getMail(mySiteNum))+
					"|Password="+getConvertString(mySite.getPassword(mySiteNum))+"";

				
				// CF_AlertMail=0 is passed through POST_SELECT_DATA, separately from the text
				// pairs.
				string set_check = "CF_AlertMail=0";

				Request r2=new Request();

				r2.setMETHOD          ( "POST" );
				r2.setPOST_TEXT_DATA  ( set_post  );
				r2.setPOST_SELECT_DATA(set_check);
				r2.setSITENAME        ("☆★１番人気★☆");
				// Focus is placed on PostCode, a field this step does not fill. The message asks
				// the user to enter the number, which leaves that field to them.
				r2.setPOST_FOCUS      ( "PostCode" );
				r2.setPOST_FORM_NUM   ( "0" ) ; // 固定ほぼ0
				r2.setPOST_SUBMIT_YESNO( "1" );
				r2.setPOST_MSG        ( "数字を入力して下さい" );
				list.Add( r2 );

				Request r3=new Request();
				r3.setMETHOD       ( "GETTEXT" );
				r3.setSITENAME     ( "☆★１番人気★☆" );
				// The markers bracket a textarea named text on the result page.
				r3.setSTART_STRING ( "<textarea name=\"text\" rows=\"3\" cols=\"50\">" );
				r3.setEND_STRING   ( "</textarea>" );
				list.Add( r3 );
			}

			return list;
		}

		private ArrayList getRequest_google()
		{
			// Two steps plus a check: a timestamped page GET, then a POST2 step. Unlike the other
			// methods, this POST uses a named submit button instead of a form index.
			ArrayList list = new ArrayList();

			DateTime d= System.DateTime.Now;

			string regist_data=
				d.Year +          ""+
			getXX( d.Month )   +""+
			getXX( d.Day )     +""+
				getXX( d.Hour )    +""+
				getXX( d.Minute )  +""+
				getXX( d.Second )  +"";// 例)20061114094938

			Request r1=new Request();

			r1.setMETHOD("GET");
			// The timestamp is appended as the time query value, so requests made in different
			// seconds carry different URLs.
			r1.setGET_URL("http://www.google.co.jp/addurl/?hl=ja&continue=/addurl&time="+ regist_data );
			list.Add( r1 );

			// The URL is the only site data sent. Its entry string has a leading part that differs
			// from the name=value pairs used elsewhere in this file.
			string set_text = "1=0="+getConvertString(mySite.getUrl(mySiteNum));

			Request r2=new Request();
			r2.setMETHOD ( "POST2" );
			r2.setPOST_TEXT_DATA(set_text);

			r2.setSITENAME ("Google");
			// Focus goes to the captcha field, which this step does not fill, so the user types it
			// before submitting.
			r2.setPOST_FOCUS ( "captcha" );
			r2.setPOST_BUTTON_NAME ( "submit" );
			r2.setPOST_SUBMIT_YESNO( "1" );
			list.Add( r2 );

			Request r3=new Request();
			// A CHECKTEXT step carries only a start string, "Redirecting" here, unlike GETTEXT
			// steps, which also take an end marker.
			r3.setMETHOD       ( "CHECKTEXT" );
			r3.setSITENAME     ("Google");
			r3.setSTART_STRING ( "Redirecting" );
			list.Add( r3 );

			return list;
		}

		/// <summary>
		/// yahoo
		/// </summary>
		private ArrayList getRequest_yahoo()
		{
			// Opens the login page, then either adds a single MSG step or adds the login POST, the
			// URL POST and a CHECKTEXT step, depending on whether login details are found in the
			// site's memo.
			ArrayList list = new ArrayList();

			DateTime d= System.DateTime.Now;

			string regist_data=
				d.Year +          ""+
			getXX( d.Month )   +""+
			getXX( d.Day )     +""+
				getXX( d.Hour )    +""+
				getXX( d.Minute )  +""+
				getXX( d.Second )  +"";// 例)20061114094938

			//ﾛｸﾞｲﾝ
			Request r1=new Request();

			r1.setMETHOD  ( "GET" );
			// The .done value is a percent-encoded address of the submission page, and the
			// timestamp follows it as the time value.
			r1.setGET_URL ( "https://login.yahoo.co.jp/config/login?.src=srch&partner=&.v=&.u=&.intl=jp&.done=http%3A%2F%2Fsubmit.search.yahoo.co.jp%2Fadd%2Frequest"+"&time="+ regist_data );
			list.Add( r1 );

			//Yahoo ｻｲﾄの備考欄（yahoo=ID/ﾊﾟｽﾜｰﾄﾞ）
			string memo = mySite.getEtc(mySiteNum);
			string login_id = "";
			string login_pass = "";
			// Each comma-separated memo entry is checked for "yahoo=" anywhere in it. For example,
			// "foo=1,yahoo=taro/pw9" yields login_id "taro" and login_pass "pw9". A later matching
			// entry overwrites an earlier one.
			String[] strArray = memo.Split(',');
			for(int i=0;i<strArray.Length;i++)
			{
				if (strArray[i].IndexOf("yahoo=")>=0)
				{
					string splitValue1 = strArray[i];
					splitValue1 = splitValue1.Replace("yahoo=","");
					string[] cache = splitValue1.Split('/');
					// Only entries that split into exactly two parts are used. For example,
					// "yahoo=a/b/c" gives three parts and is skipped, leaving any earlier values
					// in place.
					if (cache.Length==2)
					{
						login_id   = cache[0];
						login_pass = cache[1];
					}
				}
			}
			// An empty id or password, as from "yahoo=/pw9" or no yahoo entry at all, stops the
			// flow here. The list is then the login GET plus one MSG step asking the user to store
			// "yahoo=ID/password" in the site memo, and no POST is built.
			if ("".Equals(login_id)  ||  "".Equals(login_pass) )
			{
				Request r3=new Request();

				r3.setMETHOD     ( "MSG" );
				r3.setPOST_MSG   ( "550|125|ｻｲﾄ設定の備考欄に、ﾔﾌｰﾛｸﾞｲﾝのIDとﾊﾟｽﾜｰﾄﾞを「yahoo=ID/ﾊﾟｽﾜｰﾄﾞ」の形で登録して下さい" );
				list.Add( r3 );
			}
			else
			{
				//Login
				string set_post=
					"login="+login_id+
					"|passwd="+login_pass+"";

				Request r2=new Request();

				r2.setMETHOD          ( "POST" );
				r2.setPOST_TEXT_DATA  ( set_post  );
				r2.setSITENAME     ( "Yahoo" );
				r2.setPOST_FORM_NUM   ( "0" ) ;
				// This login POST is the only step in the file with POST_SUBMIT_YESNO set to "0";
				// every other POST sets "1".
				r2.setPOST_SUBMIT_YESNO( "0" );
				list.Add( r2 );

				//URL
				set_post = "url="+getConvertString(mySite.getUrl(mySiteNum));
				Request r3=new Request();
				r3.setMETHOD          ( "POST" );
				r3.setPOST_TEXT_DATA  ( set_post  );
				r3.setSITENAME     ( "Yahoo" );
				r3.setPOST_FORM_NUM   ( "0" ) ;
				r3.setPOST_SUBMIT_YESNO( "1" );
				list.Add( r3 );

				Request r4=new Request();
				r4.setMETHOD       ( "CHECKTEXT" );
				r4.setSITENAME     ( "Yahoo" );
				// The success check looks for the thank-you phrase on the final page.
				r4.setSTART_STRING ( "ありがとうございます" );
				list.Add( r4 );
			}

			return list;
		}

		/// <summary>
		/// msn
		/// </summary>
		private ArrayList getRequest_msn()
		{
			// Follows the same three-step shape as the baidu method below: a timestamped page GET,
			// a POST filling only url, and a CHECKTEXT for the thank-you phrase.
			ArrayList list = new ArrayList();
			DateTime d= System.DateTime.Now;
			string regist_data=
				d.Year +          ""+
				getXX( d.Month )   +""+
				getXX( d.Day )     +""+
				getXX( d.Hour )    +""+
				getXX( d.Minute )  +""+
				getXX( d.Second )  +"";// 例)20061114094938

			Request r1=new Request();
			r1.setMETHOD  ( "GET" );
			r1.setGET_URL ( "http://www.bing.com/docs/submit.aspx?FORM=WSUT&time="+ regist_data );
			list.Add( r1 );

			string set_text = "url="+getConvertString(mySite.getUrl(mySiteNum));

			Request r2=new Request();
			r2.setMETHOD          ( "POST" );
			r2.setPOST_TEXT_DATA  ( set_text  );
			r2.setSITENAME        ( "Bing" );
			// Focus goes to field m, which is left empty, and the message asks the user to type
			// the characters shown in the image.
			r2.setPOST_FOCUS      ( "m" );
			r2.setPOST_MSG        ( "画像の文字を入力して下さい" );
			r2.setPOST_BUTTON_NAME( "submit" );
			r2.setPOST_SUBMIT_YESNO( "1" );
			list.Add( r2 );

			Request r3=new Request();
			r3.setMETHOD       ( "CHECKTEXT" );
			r3.setSITENAME     ( "Bing" );
			r3.setSTART_STRING ( "ありがとうございました" );
			list.Add( r3 );

			return list;
		}

		/// <summary>
		/// baidu
		/// </summary>
		private ArrayList getRequest_baidu()
		{
			// A timestamped GET of the validation page comes first, so the later POST fills the
			// form on that page.
			ArrayList list = new ArrayList();
			DateTime d= System.DateTime.Now;
			string regist_data=
				d.Year +          ""+
				getXX( d.Month )   +""+
				getXX( d.Day )     +""+
				getXX( d.Hour )    +""+
				getXX( d.Minute )  +""+
				getXX( d.Second )  +"";// 例)20061114094938

			Request r1=new Request();
			r1.setMETHOD  ( "GET" );
			r1.setGET_URL ( "http://utility.baidu.jp/addurl/validcode.php?time="+ regist_data );
			list.Add( r1 );

			string set_text = "url="+getConvertString(mySite.getUrl(mySiteNum));

			Request r2=new Request();
			r2.setMETHOD          ( "POST" );
			r2.setPOST_TEXT_DATA  ( set_text  );
			r2.setSITENAME        ( "baidu百度" );
			// Focus goes to field code, which is left empty for the user to type the image
			// characters before the named submit button is used.
			r2.setPOST_FOCUS      ( "code" );
			r2.setPOST_MSG        ( "画像の文字を入力して下さい" );
			r2.setPOST_BUTTON_NAME( "submit" );
			r2.setPOST_SUBMIT_YESNO( "1" );
			list.Add( r2 );

			Request r3=new Request();
			r3.setMETHOD       ( "CHECKTEXT" );
			r3.setSITENAME     ( "baidu百度" );
			r3.setSTART_STRING ( "ありがとうございます" );
			list.Add( r3 );

			return list;
		}

		/// <summary>
		/// http://www.v-k.jp/pc/
		/// </summary>
		private ArrayList getRequest_vtmin()
		{
			// Opens the easy-submit page, then runs two POSTs on form index 2, then checks for the
			// completion phrase.

			ArrayList list = new ArrayList();

			Request r1=new Request();

			r1.setMETHOD          ( "GET" );
			r1.setGET_URL         ( "http://www.v-k.jp/pc/info/submit_easy.php");
			list.Add( r1 );

			// Every URL field (i_url, e_url, v_url, h_url and pc_url) receives the same stored
			// URL.
			string post1="sitename="+getConvertString(mySite.getSiteName20(mySiteNum))+
				"|admin_name="+getConvertString(mySite.getName(mySiteNum))+
				"|admin_mail="+getConvertString(mySite.getMail(mySiteNum))+
				"|i_url="+getConvertString(mySite.getUrl(mySiteNum))+
				"|e_url="+getConvertString(mySite.getUrl(mySiteNum))+
				"|v_url="+getConvertString(mySite.getUrl(mySiteNum))+
				"|h_url="+getConvertString(mySite.getUrl(mySiteNum))+
				"|pc_url="+getConvertString(mySite.getUrl(mySiteNum))+
				"|intro_pc="+getConvertString(mySite.getSiteInfo30(mySiteNum))+"";
			// Category Info
			string category = mySite.getCategory(mySiteNum);
			// Here cgi_url holds a genre code, sent as jenreid through select data. For example,
			// both ゲーム and キャラ/アニメ send jenreid=00000022, and unlisted labels send 00000004.
			string cgi_url = "";
			if (category.Equals("キャラ/アニメ")) { cgi_url = "00000022"; }
			else if (category.Equals("アイドル/芸能人")) { cgi_url = "00000109"; }
			else if (category.Equals("ロゴ/イラスト")) { cgi_url = "00000001"; }
			else if (category.Equals("ディズニー")) { cgi_url = "00000022"; }
			else if (category.Equals("歌詞/手書")) { cgi_url = "00000001"; }
			else if (category.Equals("デコメ/素材")) { cgi_url = "00000001"; }
			else if (category.Equals("オリジナル/手書き")) { cgi_url = "00000001"; }
			else if (category.Equals("待ち受け画像")) { cgi_url = "00000001"; }
			else if (category.Equals("着うた/着メロ")) { cgi_url = "00000002"; }
			else if (category.Equals("占い")) { cgi_url = "00000005"; }
			else if (category.Equals("ゲーム")) { cgi_url = "00000022"; }
			else if (category.Equals("金融")) { cgi_url = "00000032"; }
			else if (category.Equals("美容/健康")) { cgi_url = "00001275"; }
			else if (category.Equals("ショッピング")) { cgi_url = "00000011"; }
			else if (category.Equals("掲示板/ブログ")) { cgi_url = "00000052"; }
			else if (category.Equals("ランキング/リンク集")) { cgi_url = "00000064"; }
			else { cgi_url = "00000004"; }

			string set_select="jenreid="+cgi_url;
			Request r2=new Request();

			r2.setMETHOD            ( "POST" );
			r2.setPOST_FOCUS        ( "sitename" );
			r2.setPOST_TEXT_DATA    ( post1  );
			r2.setPOST_SELECT_DATA  (set_select);
			r2.setSITENAME          ( "ﾋﾞﾀﾐﾝｹｰﾀｲ" );
			r2.setPOST_SUBMIT_YESNO ( "1" );
			r2.setPOST_MSG          ( "ｻｲﾄ掲載申し込みﾎﾞﾀﾝを押して下さい" );
			// Form index 2 is used instead of the 0 used by most other methods, so the fields are
			// looked up in the third form on the page.
			r2.setPOST_FORM_NUM     ( "2" ) ;
			list.Add( r2 );

			// This second POST carries no field data, only form index 2 and a message asking the
			// user to press the application button.
			Request r3=new Request();
			
			r3.setMETHOD     ( "POST" );
			r3.setSITENAME   ( "ﾋﾞﾀﾐﾝｹｰﾀｲ" );
			r3.setPOST_FORM_NUM   ( "2" ) ;
			r3.setPOST_MSG        ( "申し込みﾎﾞﾀﾝを押して下さい" );
			r3.setPOST_SUBMIT_YESNO( "1" );
			list.Add( r3 );

			Request r4=new Request();
			r4.setMETHOD       ( "CHECKTEXT" );
			r4.setSITENAME     ( "ﾋﾞﾀﾐﾝｹｰﾀｲ" );
			r4.setSTART_STRING ( "申し込み完了しました。" );
			list.Add( r4 );

			return list;
		}

		/// <summary>
		/// i Yapoo
		/// </summary>
		private ArrayList getRequest_iyapoo()
		{
			// Runs a top-page GET, then a GET of the category's add page, one filled POST, and a
			// check for the finish phrase.

			ArrayList list = new ArrayList();

			Request r1=new Request();

			r1.setMETHOD  ( "GET" );
			r1.setGET_URL ( "http://dir.yappo.jp/" );
			list.Add( r1 );

			// Category Info
			string category = mySite.getCategory(mySiteNum);
			string cgi_url = "";
			// Here cgi_url is a full page address used twice: as the target of the second GET and
			// as the value of the category select. For example, 占い leads to the
			// Society/Divinations page.
			if (category.Equals("キャラ/アニメ")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Matiuke/"; }
			else if (category.Equals("アイドル/芸能人")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Matiuke/"; }
			else if (category.Equals("ロゴ/イラスト")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Matiuke/"; }
			else if (category.Equals("ディズニー")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Matiuke/"; }
			else if (category.Equals("歌詞/手書")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Matiuke/"; }
			else if (category.Equals("デコメ/素材")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Matiuke/"; }
			else if (category.Equals("オリジナル/手書き")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Matiuke/"; }
			else if (category.Equals("待ち受け画像")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Matiuke/"; }
			else if (category.Equals("着うた/着メロ")) { cgi_url = "http://i.yappo.jp//admin/add/Keitai/Chakumero/"; }
			else if (category.Equals("占い")) { cgi_url = "http://i.yappo.jp//admin/add/Society/Divinations/"; }
			else if (category.Equals("ゲーム")) { cgi_url = "http://i.yappo.jp//admin/add/Hima/People/"; }
			else if (category.Equals("金融")) { cgi_url = "http://i.yappo.jp//admin/add/Hima/People/"; }
			else if (category.Equals("美容/健康")) { cgi_url = "http://i.yappo.jp//admin/add/Hima/People/"; }
			else if (category.Equals("ショッピング")) { cgi_url = "http://i.yappo.jp//admin/add/Shoping/"; }
			else if (category.Equals("掲示板/ブログ")) { cgi_url = "http://i.yappo.jp//admin/add/Hima/People/"; }
			else if (category.Equals("ランキング/リンク集")) { cgi_url = "http://i.yappo.jp//admin/add/Hima/People/"; }
			else { cgi_url = "http://i.yappo.jp//admin/add/Hima/People/"; }

			Request r2=new Request();

			r2.setMETHOD  ( "GET" );
			r2.setGET_URL ( cgi_url );
			list.Add( r2 );

			// k takes the category label as stored, without getConvertString, unlike every other
			// field here.
			string set_post=
				"k="+category+"|"+
				"u="+getConvertString(mySite.getUrl(mySiteNum))+"|"+
				"t="+getConvertString(mySite.getSiteName10(mySiteNum))+"|"+
				"c="+getConvertString(mySite.getSiteInfo20(mySiteNum))+"|"+
				"n="+getConvertString(mySite.getName(mySiteNum))+"|"+
				"m="+getConvertString(mySite.getMail(mySiteNum))+"|"+
				"p="+getConvertString(mySite.getPassword(mySiteNum))+"";
			// Three check fields are each set to 0 through POST_CHECK_DATA, the only use of that
			// setter in this file.
			string checker="i=0|j=0|e=0";
			string selecter="category="+cgi_url;

			Request r3=new Request();

			r3.setMETHOD          ( "POST" );
			r3.setPOST_TEXT_DATA  ( set_post );
			r3.setPOST_CHECK_DATA ( checker );
			r3.setPOST_SELECT_DATA( selecter );
			r3.setSITENAME        ( "iYapoo" );
			// Focus goes to p, the password field and the last field filled.
			r3.setPOST_FOCUS      ( "p" );
			r3.setPOST_FORM_NUM   ( "0" ) ; // 固定ほぼ0
			r3.setPOST_MSG        ( "登録ﾎﾞﾀﾝを押して下さい" );
			r3.setPOST_SUBMIT_YESNO( "1" );
			list.Add( r3 );

			Request r4=new Request();
			r4.setMETHOD       ( "CHECKTEXT" );
			r4.setSITENAME     ( "iYapoo" );
			r4.setSTART_STRING ( "登録を終了しました｡" );
			list.Add( r4 );

			return list;
		}

		/// <summary>
		/// i-mode NAVI
		/// </summary>
		private ArrayList getRequest_imode_navi()
		{
			// Opens three pages in a fixed order (the top page, the page on member sign-up
			// matters, and the sign-up page), then runs two POSTs and a success check.

			ArrayList list = new ArrayList();

			Request r1=new Request();
			r1.setMETHOD  ( "GET" );
			r1.setGET_URL ( "http://scissors.nu/i/" );
			list.Add( r1 );

			// 会員登録に関する事項
			Request r2=new Request();
			r2.setMETHOD  ( "GET" );
			r2.setGET_URL ( "http://scissors.nu/i/qa.html" );
			list.Add( r2 );

			Request r3=new Request();
			r3.setMETHOD  ( "GET" );
			r3.setGET_URL ( "http://scissors.nu/i/regist.htm" );
			list.Add( r3 );

			// ken is fixed to 東京 for every site, whatever is stored for it.
			string set_post="email="+getConvertString(mySite.getMail(mySiteNum))+
				"|name="+getConvertString(mySite.getName(mySiteNum))+
				"|HPaddress="+getConvertString(mySite.getUrl(mySiteNum))+
				"|title="+getConvertString(mySite.getSiteName20(mySiteNum))+
				"|comment="+getConvertString(mySite.getSiteInfo20(mySiteNum))+
				"|ken=東京"+"";
			// Category Info
			string category = mySite.getCategory(mySiteNum);
			// Here cgi_url holds the genre text sent as genre. For example, 占い sends 便利PAGE, while
			// 金融 and any unlisted label send その他.
			string cgi_url = "";
			if (category.Equals("キャラ/アニメ")) { cgi_url = "待画"; }
			else if (category.Equals("アイドル/芸能人")) { cgi_url = "アイドル"; }
			else if (category.Equals("ロゴ/イラスト")) { cgi_url = "待画"; }
			else if (category.Equals("ディズニー")) { cgi_url = "待画"; }
			else if (category.Equals("歌詞/手書")) { cgi_url = "待画"; }
			else if (category.Equals("デコメ/素材")) { cgi_url = "待画"; }
			else if (category.Equals("オリジナル/手書き")) { cgi_url = "待画"; }
			else if (category.Equals("待ち受け画像")) { cgi_url = "待画"; }
			else if (category.Equals("着うた/着メロ")) { cgi_url = "着メロ"; }
			else if (category.Equals("占い")) { cgi_url = "便利PAGE"; }
			else if (category.Equals("ゲーム")) { cgi_url = "ゲーム"; }
			else if (category.Equals("金融")) { cgi_url = "その他"; }
			else if (category.Equals("美容/健康")) { cgi_url = "女性のページ"; }
			else if (category.Equals("ショッピング")) { cgi_url = "通信販売"; }
			else if (category.Equals("掲示板/ブログ")) { cgi_url = "掲示板・ﾁｬｯﾄ"; }
			else if (category.Equals("ランキング/リンク集")) { cgi_url = "検索・リンク集"; }
			else { cgi_url = "その他"; }

			string selecter="genre="+cgi_url;

			Request r4=new Request();

			r4.setMETHOD          ( "POST" );
			r4.setPOST_TEXT_DATA  ( set_post );
			r4.setPOST_SELECT_DATA( selecter );
			r4.setSITENAME        ( "i-mode NAVI" );
			// Focus goes to subtitle, a field set_post does not fill.
			r4.setPOST_FOCUS      ( "subtitle" );
			r4.setPOST_MSG        ( "登録ﾎﾞﾀﾝを押して下さい" );
			r4.setPOST_FORM_NUM   ( "0" ) ; // 固定ほぼ0
			r4.setPOST_SUBMIT_YESNO( "1" );
			list.Add( r4 );

			// This second POST sets neither field data nor a form index; its message asks the user
			// to press the link to register.
			Request r5=new Request();
			r5.setMETHOD        ( "POST" );
			r5.setSITENAME      ( "i-mode NAVI" );
			r5.setPOST_MSG      ( "登録するﾘﾝｸを押して下さい" );
			r5.setPOST_SUBMIT_YESNO( "1" );
			list.Add( r5 );

			Request r6=new Request();
			r6.setMETHOD       ( "CHECKTEXT" );
			r6.setSITENAME     ( "i-mode NAVI" );
			// Completion is judged by the thank-you phrase for registering.
			r6.setSTART_STRING ( "登録、ありがとうございました。" );
			list.Add( r6 );

			return list;
		}
	}
}
