/*
 * Turns one of the user's saved sites into an ordered list of Request steps for each directory,
 * all returned as an ArrayList. Every getRequest_ method works the same way. It adds GET steps for
 * the directory's pages, maps the site's genre from mySite.getCategory(mySiteNum) to that
 * directory's category value, and sets siteCheck to decide whether the form steps are added. When
 * they are, it appends POST steps that fill the form and then a GETTEXT step bounded by start and
 * end markers. The methods share the mySite, mySiteNum and SiteNumber state of LinkSite, and some
 * of them advance SiteNumber on every call.
 */
namespace WebBrowser
{
	using System;
	using System.Collections;
	//リンクサイトごとの内容を定義
	//「new LinkSite(1)」はmySiteのmySiteNo番目
	//サイト投稿内容を返す
	public partial class LinkSite
	{
		/// <summary>
		/// Builds the steps for one directory: two page GETs, a form fill, a second POST step and a
		/// GETTEXT capture. siteCheck starts true and no branch clears it, so every genre gets the
		/// full five steps.
		/// </summary>
		ArrayList getRequest_rank_dotnet()
		{
			ArrayList List = new ArrayList();
			DateTime dt = System.DateTime.Now;
			// The stamp is the year followed by getXX of each date and time part, then SiteNumber.
			// Appending the counter means two calls within the same second still give different
			// stamps, for example ...3 and then ...4.
			string time = dt.Year+"" +getXX(dt.Month)+""+getXX(dt.Day)+""+getXX(dt.Hour)+""+getXX(dt.Minute)+""+getXX(dt.Second)+""+SiteNumber;
			// This is shared state, so calling any method that increments it changes the stamps
			// that later calls produce.
			SiteNumber++;
			
			//--------------　トップページアクセス --------
			Request URL = new Request();
			URL.setMETHOD("GET");
			// The stamp is added as a query value on both page loads, which makes each request URL
			// distinct.
			URL.setGET_URL("http://www.rank-net.net/?time="+time);
			List.Add(URL);
			//---------------登録画面---------------------
			Request URL2 = new Request();
			URL2.setMETHOD("GET");
			URL2.setGET_URL("http://www.rank-net.net/touroku.php?fd=&time="+time);
			List.Add(URL2);
			

			//------------------------------------改造箇所---------------------
			//----------------------------------------------------------------

			//----------------------------------投稿ﾃﾞｰﾀ送信--------
			//1.どの登録ﾀﾞｲｱﾛｸﾞで投稿できるスレッドへ登録するか調べる 1番目ならmakeKeywordList[0]
			bool siteCheck = true;

			//mySite.getCategory(mySiteNo))はﾕｰｻﾞﾃﾞｨｾｸの「ｼﾞｬﾝﾙ」が返ってくる
			string category = mySite.getCategory(mySiteNum);
			// Maps the genre text to this directory's category value. Comparisons are exact string
			// equality, so a genre that differs by even one character falls through to the else
			// branch.
			string cateNumber ="";
			// The literal is the receiver of Equals, so a null category simply compares false and
			// reaches the fallback instead of throwing.
			if("キャラ/アニメ".Equals(category))
				{
					cateNumber = "2";					
				}
			else if("アイドル/芸能人".Equals(category))
				{
					cateNumber = "8";					
				}
			else if("ロゴ/イラスト".Equals(category))
				{
					cateNumber = "1";
				}
			else if("ディズニー".Equals(category))
				{
					cateNumber = "2";					
				}
			else if("歌詞/手書".Equals(category))
				{
					cateNumber = "1";					
				}
			else if("デコメ/素材".Equals(category))
				{
					cateNumber = "1";					
				}
			else if("オリジナル/手書き".Equals(category))
				{
					cateNumber = "1";					
				}
			else if("待ち受け画像".Equals(category))
				{
					cateNumber = "1";					
				}
			else if("着うた/着メロ".Equals(category))
				{
					cateNumber = "4";					
				}
			else if("占い".Equals(category))
				{
					cateNumber = "7";					
				}
			else if("ゲーム".Equals(category))
				{
					cateNumber = "6";					
				}
			else if("金融".Equals(category))
				{
					cateNumber = "15";					
				}
			else if("美容/健康".Equals(category))
				{
					cateNumber = "15";					
				}
			else if("ショッピング".Equals(category))
				{
					cateNumber = "15";					
				}
			else if("掲示板/ブログ".Equals(category))
				{
					cateNumber = "15";					
				}
			else if("ランキング/リンク集".Equals(category))
				{
					cateNumber = "12";					
				}
			else{
					// Any genre not listed above, including null or empty, gets this default
					// value.
					cateNumber = "15";
				}

				//2枚目以降の登録ﾀﾞｲｱﾛｸﾞへの投稿は2回目行わない＆登録してないﾀﾞｲｱﾛｸﾞも飛ばす
				if(siteCheck)
				{
				

				//mySite.getSiteID(imySiteNo)はサイトidが返ってくる
				string id = this.getConvertString(mySite.getSiteID(mySiteNum));
				// Only the first 8 characters of the converted site ID are kept. A 10-character ID
				// loses its last 2, and IDs of 8 characters or fewer pass through unchanged.
				if(id.Length>8)
				{
					id = id.Substring(0,8);
				}
				// The password is converted first and then cut to at most 4 characters. A
				// 6-character password "abcdef" becomes "abcd".
				string pass = this.getConvertString(mySite.getPassword(mySiteNum));
				if(pass.Length>4)
				{
					pass = pass.Substring(0,4);
				}
				// Text fields are written as name=value pairs joined by "|". The shortened
				// password goes into both pw and pw2, so the two entries always match.
				string POST_DATA = "ac="+id+"|snm="+this.getConvertString(mySite.getSiteName20(mySiteNum))+"|url="+this.getConvertString(mySite.getUrl(mySiteNum))+"|cm="+this.getConvertString(mySite.getSiteInfo20(mySiteNum))+"|email="+this.getConvertString(mySite.getMail(mySiteNum))+"|pw="+pass+"|pw2="+pass;
				// The category is kept apart from the text pairs because it is passed to a
				// different setter, for a select control.
				string POST_DATA2 = "cate="+cateNumber;
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT = new Request();//新規登録情報送信（ 送信ボタン押しただけ）
				NEW_TOUROKU_INFO_POST_SUBMIT.setMETHOD("POST");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_TEXT_DATA(POST_DATA);
				// The text pairs and the select pair go to separate setters on the same step.
				// Which setter receives the category has to match the control the form uses for
				// it.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SELECT_DATA(POST_DATA2);
				NEW_TOUROKU_INFO_POST_SUBMIT.setSITENAME("ﾗﾝｸ.NETﾓﾊﾞｲﾙ");
				// Names the field given focus once the form is filled, here the last password box.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FOCUS("pw2");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FORM_NUM("0");
				// This step sets POST_SUBMIT_YESNO to "0", unlike the following step, which sets
				// "1". The message asks the user to press the register button.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SUBMIT_YESNO("0");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

				// Order in the list is the order of execution: page loads first, then the fill
				// step, then the confirmation step, then the capture.
				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT);

				//--------------------------------------
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT2 = new Request();
				// The second POST carries no field data, only the form index, the submit flag "1"
				// and a message asking the user to press the OK button.
				NEW_TOUROKU_INFO_POST_SUBMIT2.setMETHOD("POST");
				NEW_TOUROKU_INFO_POST_SUBMIT2.setSITENAME("ﾗﾝｸ.NETﾓﾊﾞｲﾙ");
				NEW_TOUROKU_INFO_POST_SUBMIT2.setPOST_FORM_NUM("0");
				NEW_TOUROKU_INFO_POST_SUBMIT2.setPOST_SUBMIT_YESNO("1");
				NEW_TOUROKU_INFO_POST_SUBMIT2.setPOST_MSG("OKﾎﾞﾀﾝを押して下さい");

				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT2);

				//--------------------------------------
				
				Request URL1 = new Request(); //通行手形ﾌﾟﾚｰｽﾎｰﾙﾀﾞｰ認識
				// GETTEXT takes the text between the START and END markers set below. It is added
				// last so it runs on the page that comes after the final submit.
				URL1.setMETHOD("GETTEXT");
				URL1.setSITENAME("ﾗﾝｸ.NETﾓﾊﾞｲﾙ");
				// The start marker must match the returned markup exactly, attribute order and
				// quoting included.
				URL1.setSTART_STRING("<textarea name=\"url\" rows=\"4\" cols=\"20\">");
				URL1.setEND_STRING("</textarea>");

				List.Add(URL1);	
			}

			// If siteCheck were false, only the two page GETs would be returned.
			return List;
		}
		
		/// <summary>
		/// Builds the steps for a second directory: two page GETs and a single POST step that also
		/// submits. SiteNumber is neither read nor advanced here, and the page URLs carry no stamp.
		/// </summary>
		ArrayList getRequest_cutegekikawa()
		{
			ArrayList List = new ArrayList();
			DateTime dt = System.DateTime.Now;
			string time = dt.Year+"" +getXX(dt.Month)+""+getXX(dt.Day)+""+getXX(dt.Hour)+""+getXX(dt.Minute)+""+getXX(dt.Second)+"";
			
			//--------------　トップページアクセス --------
			Request URL = new Request();
			URL.setMETHOD("GET");
			URL.setGET_URL("http://cute.gekikawa.jp/");//新カヮ
			List.Add(URL);
			//---------------登録画面---------------------
			Request URL2 = new Request();
			URL2.setMETHOD("GET");
			URL2.setGET_URL("http://cute.gekikawa.jp/user.php");//新カヮ
			List.Add(URL2);
			
			//----------------------------------投稿ﾃﾞｰﾀ送信--------
			//1.どの登録ﾀﾞｲｱﾛｸﾞで投稿できるスレッドへ登録するか調べる 1番目ならmakeKeywordList[0]
			bool siteCheck = false;

			//変数==========================================================

			//mySite.getCategory(mySiteNo))はﾕｰｻﾞﾃﾞｨｾｸの「ｼﾞｬﾝﾙ」が返ってくる
			string category = mySite.getCategory(mySiteNum);
			// siteCheck starts false and is set only by the first eight genre branches. Each of those
			// branches assigns a numeric category value.
			string cateNumber ="";
			// Exact equality again: a null or misspelled genre matches nothing and drops to the
			// else branch.
			if("キャラ/アニメ".Equals(category))
				{
					cateNumber = "1";
					siteCheck = true;
				}
			else if("アイドル/芸能人".Equals(category))
				{
					cateNumber = "0";
					siteCheck = true;
				}
			else if("ロゴ/イラスト".Equals(category))
				{
					cateNumber = "11";
					siteCheck = true;
				}
			else if("ディズニー".Equals(category))
				{
					cateNumber = "1";
					siteCheck = true;
				}
			else if("歌詞/手書".Equals(category))
				{
					cateNumber = "3";
					siteCheck = true;
				}
			else if("デコメ/素材".Equals(category))
				{
					cateNumber = "6";
					siteCheck = true;
				}
			else if("オリジナル/手書き".Equals(category))
				{
					cateNumber = "3";
					siteCheck = true;
				}
			else if("待ち受け画像".Equals(category))
				{
					cateNumber = "11";
					siteCheck = true;
				}
			else if("着うた/着メロ".Equals(category))
				{
					// From this genre down, and in the else branch, siteCheck stays false. For those
					// genres the method returns only the two page GETs and no form steps.
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
				}
			else if("占い".Equals(category))
				{
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
				}
			else if("ゲーム".Equals(category))
				{
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
				}
			else if("金融".Equals(category))
				{
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
				}
			else if("美容/健康".Equals(category))
				{
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
				}
			else if("ショッピング".Equals(category))
				{
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=05";
				}
			else if("掲示板/ブログ".Equals(category))
				{
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=08";
				}
			else if("ランキング/リンク集".Equals(category))
				{
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=08";
				}
			else{
					cateNumber = "http://rank.j-walker.jp/m/user/user.php?m=register&ct=09";
				}

				
				
			//変数==========================================================
				if(siteCheck)
			{
				
				

				// No truncation here: the full converted ID and password are sent, and the longer
				// getSiteInfo50 text is used for the comment.
				string POST_DATA = "id="+this.getConvertString(mySite.getSiteID(mySiteNum))+"|name="+this.getConvertString(mySite.getSiteName20(mySiteNum))+"|url="+this.getConvertString(mySite.getUrl(mySiteNum))+"|comment="+this.getConvertString(mySite.getSiteInfo50(mySiteNum))+"|email="+this.getConvertString(mySite.getMail(mySiteNum))+"|pass="+this.getConvertString(mySite.getPassword(mySiteNum));
				// The category travels as "cid=value" and goes to setPOST_CHECK_DATA rather than
				// the select setter, so it must suit the form's check or radio control.
				string POST_DATA2 = "cid="+cateNumber;
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT = new Request();//新規登録情報送信
				NEW_TOUROKU_INFO_POST_SUBMIT.setMETHOD("POST");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_TEXT_DATA(POST_DATA);
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_CHECK_DATA(POST_DATA2);
				NEW_TOUROKU_INFO_POST_SUBMIT.setSITENAME("超ヵヮ画像ｻｨﾄ");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FOCUS("pass");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FORM_NUM("0");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				// A single POST step both fills the form and carries submit flag "1", so there is
				// no separate confirmation step as in getRequest_rank_dotnet.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SUBMIT_YESNO("1");

				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT);

				//--------------------------------------
				Request URL1 = new Request(); //通行手形ﾌﾟﾚｰｽﾎｰﾙﾀﾞｰ認識
				URL1.setMETHOD("GETTEXT");
				// Hands a marker string to setDELTE_STRING alongside the capture markers. It must
				// match the page's markup exactly.
				URL1.setDELTE_STRING("<HR COLOR=PINK SIZE=1>");
				URL1.setSITENAME("超ヵヮ画像ｻｨﾄ");
				// The capture runs from this phrase to the next marker on the returned page, so
				// both strings must appear there in that order.
				URL1.setSTART_STRING("部分は自由に変更してOK!");
				URL1.setEND_STRING("姉妹ｻｲﾄ");

				List.Add(URL1);	
			}
			
			// The list holds two steps when the genre is not enabled and four when it is.
			return List;
		}
		
		/// <summary>
		/// Same shape as getRequest_cutegekikawa, but every genre branch, including the fallback,
		/// sets siteCheck. The category value is then reduced by one before use.
		/// </summary>
		ArrayList getRequest_rankgekikawa()
		{
			ArrayList List = new ArrayList();
			DateTime dt = System.DateTime.Now;
			string time = dt.Year+"" +getXX(dt.Month)+""+getXX(dt.Day)+""+getXX(dt.Hour)+""+getXX(dt.Minute)+""+getXX(dt.Second)+"";
			
			//--------------　トップページアクセス --------
			Request URL = new Request();
			URL.setMETHOD("GET");
			URL.setGET_URL("http://rank.gekikawa.jp/");
			List.Add(URL);
			//---------------登録画面---------------------
			Request URL2 = new Request();
			URL2.setMETHOD("GET");
			URL2.setGET_URL("http://rank.gekikawa.jp/user.php");
			List.Add(URL2);
			

			//------------------------------------改造箇所---------------------
			//----------------------------------------------------------------

			//----------------------------------投稿ﾃﾞｰﾀ送信--------
			//1.どの登録ﾀﾞｲｱﾛｸﾞで投稿できるスレッドへ登録するか調べる 1番目ならmakeKeywordList[0]
			bool siteCheck = false;

			//変数==========================================================

			//mySite.getCategory(mySiteNo))はﾕｰｻﾞﾃﾞｨｾｸの「ｼﾞｬﾝﾙ」が返ってくる
			string category = mySite.getCategory(mySiteNum);
			string cateNumber ="";
			// The values assigned below are treated as numbers, since the step after the if chain
			// parses them.
			if("キャラ/アニメ".Equals(category))
				{
					cateNumber = "2";
					siteCheck = true;					
				}
			else if("アイドル/芸能人".Equals(category))
				{
					cateNumber = "6";
					siteCheck = true;					
				}
			else if("ロゴ/イラスト".Equals(category))
				{
					cateNumber = "4";
					siteCheck = true;					
				}
			else if("ディズニー".Equals(category))
				{
					cateNumber = "1";
					siteCheck = true;					
				}
			else if("歌詞/手書".Equals(category))
				{
					cateNumber = "5";
					siteCheck = true;					
				}
			else if("デコメ/素材".Equals(category))
				{
					cateNumber = "10";
					siteCheck = true;					
				}
			else if("オリジナル/手書き".Equals(category))
				{
					cateNumber = "5";
					siteCheck = true;					
				}
			else if("待ち受け画像".Equals(category))
				{
					cateNumber = "5";
					siteCheck = true;					
				}
			else if("着うた/着メロ".Equals(category))
				{
					cateNumber = "7";
					siteCheck = true;
				}
			else if("占い".Equals(category))
				{
					cateNumber = "14";
					siteCheck = true;					
				}
			else if("ゲーム".Equals(category))
				{
					cateNumber = "14";
					siteCheck = true;					
				}
			else if("金融".Equals(category))
				{
					cateNumber = "14";
					siteCheck = true;					
				}
			else if("美容/健康".Equals(category))
				{
					cateNumber = "14";
					siteCheck = true;					
				}
			else if("ショッピング".Equals(category))
				{
					cateNumber = "11";
					siteCheck = true;					
				}
			else if("掲示板/ブログ".Equals(category))
				{
					cateNumber = "9";
					siteCheck = true;					
				}
			else if("ランキング/リンク集".Equals(category))
				{
					cateNumber = "13";
					siteCheck = true;					
				}
			else{
					// The fallback also enables registration, so this method always returns four
					// steps.
					cateNumber = "14";
					siteCheck = true;
				}

				//1を引く
				try
				{
					// Parses the value as a 16-bit integer, subtracts 1 and turns it back into a
					// string. For example "14" becomes "13" and "2" becomes "1". If parsing
					// throws, the empty catch leaves the value as it was. Every value assigned
					// above is numeric, so each one is reduced.
					cateNumber = ""+(System.Convert.ToInt16(cateNumber) -1);
				}
				catch(Exception)
				{
				}

			
			
			//変数==========================================================
	
				
			
				//2枚目以降の登録ﾀﾞｲｱﾛｸﾞへの投稿は2回目行わない＆登録してないﾀﾞｲｱﾛｸﾞも飛ばす
				if(siteCheck)
				{
				

				

				// The field layout matches getRequest_cutegekikawa: full ID and password and the
				// 50-length site info.
				string POST_DATA = "id="+this.getConvertString(mySite.getSiteID(mySiteNum))+"|name="+this.getConvertString(mySite.getSiteName20(mySiteNum))+"|url="+this.getConvertString(mySite.getUrl(mySiteNum))+"|comment="+this.getConvertString(mySite.getSiteInfo50(mySiteNum))+"|email="+this.getConvertString(mySite.getMail(mySiteNum))+"|pass="+this.getConvertString(mySite.getPassword(mySiteNum));
				// The reduced value is what the form receives. A genre mapped to "14" above is
				// sent as cid=13.
				string POST_DATA2 = "cid="+cateNumber;
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT = new Request();//新規登録情報送信（ 送信ボタン押しただけ）
				NEW_TOUROKU_INFO_POST_SUBMIT.setMETHOD("POST");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_TEXT_DATA(POST_DATA);
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_CHECK_DATA(POST_DATA2);
				NEW_TOUROKU_INFO_POST_SUBMIT.setSITENAME("激ヵヮ人気ｻｨﾄ");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FOCUS("pass");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FORM_NUM("0");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SUBMIT_YESNO("1");

				
				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT);

				//--------------------------------------
				
				Request URL1 = new Request(); //通行手形ﾌﾟﾚｰｽﾎｰﾙﾀﾞｰ認識
				URL1.setMETHOD("GETTEXT");
				// Several fragments are joined by "|" into one string for setDELTE_STRING. Each
				// fragment has to match the page markup exactly.
				URL1.setDELTE_STRING("<hr color=\"#ff6666\" size=\"1\" />|</font>|<p>|<br />");
				URL1.setSITENAME("激ヵヮ人気ｻｨﾄ");
				// The start phrase's letter case must match this directory's page text exactly.
				URL1.setSTART_STRING("部分は自由に変更してもok!");
				URL1.setEND_STRING("姉妹ｻｲﾄ");
				

				List.Add(URL1);	


			}

			// Either way, the list order is top page, form page, fill-and-submit, capture.
			return List;
		}
		
				

		/// <summary>
		/// Builds the steps for a directory whose entry page is opened directly, so there is only
		/// one GET. The form is then filled and a second POST step asks the user to submit. The
		/// stamp is computed but never added to the URL.
		/// </summary>
		ArrayList getRequest_cutedisney()
		{
			ArrayList List = new ArrayList();
			DateTime dt = System.DateTime.Now;
			string time = dt.Year+"" +getXX(dt.Month)+""+getXX(dt.Day)+""+getXX(dt.Hour)+""+getXX(dt.Minute)+""+getXX(dt.Second)+"";
			
			//--------------　トップページアクセス --------
			Request URL = new Request();
			URL.setMETHOD("GET");
			URL.setGET_URL("http://atseek.jp/r/entry?s=disney");
			List.Add(URL);
			
			//----------------------------------投稿ﾃﾞｰﾀ送信--------
			//1.どの登録ﾀﾞｲｱﾛｸﾞで投稿できるスレッドへ登録するか調べる 1番目ならmakeKeywordList[0]
			bool siteCheck = false;

			//変数==========================================================

			//mySite.getCategory(mySiteNo))はﾕｰｻﾞﾃﾞｨｾｸの「ｼﾞｬﾝﾙ」が返ってくる
			string category = mySite.getCategory(mySiteNum);
			string cateNumber ="";
			// Only the first eight genres and the fallback set siteCheck. The numbers are category
			// values for this directory's form.
			if("キャラ/アニメ".Equals(category))
				{
					cateNumber = "416";
					siteCheck = true;					
				}
			else if("アイドル/芸能人".Equals(category))
				{
					cateNumber = "417";
					siteCheck = true;					
				}
			else if("ロゴ/イラスト".Equals(category))
				{
				     cateNumber = "415";
					siteCheck = true;					
				}
			else if("ディズニー".Equals(category))
				{
					cateNumber = "422";
					siteCheck = true;					
				}
			else if("歌詞/手書".Equals(category))
				{
					cateNumber = "419";
					siteCheck = true;					
				}
			else if("デコメ/素材".Equals(category))
				{
					cateNumber = "420";
					siteCheck = true;					
				}
			else if("オリジナル/手書き".Equals(category))
				{
					cateNumber = "420";
					siteCheck = true;					
				}
			else if("待ち受け画像".Equals(category))
				{
					cateNumber = "420";
					siteCheck = true;					
				}
			else if("着うた/着メロ".Equals(category))
				{
						// From this genre down to the last named one, siteCheck stays false, so only
						// the single GET is returned.
						cateNumber = "7";
				}
			else if("占い".Equals(category))
				{
					 cateNumber = "14";
				}
			else if("ゲーム".Equals(category))
				{
				cateNumber = "14";
				}
			else if("金融".Equals(category))
				{
				cateNumber = "14";
				}
			else if("美容/健康".Equals(category))
				{
				cateNumber = "14";
				}
			else if("ショッピング".Equals(category))
				{
					 cateNumber = "11";
				}
			else if("掲示板/ブログ".Equals(category))
				{
				cateNumber = "9";
				}
			else if("ランキング/リンク集".Equals(category))
				{
				cateNumber = "13";
				}
			else{
				    // The fallback for an unlisted genre sets siteCheck, so in this method an unknown
				    // genre still gets the registration steps.
				    cateNumber = "14";
					siteCheck = true;
				}
			
				//2枚目以降の登録ﾀﾞｲｱﾛｸﾞへの投稿は2回目行わない＆登録してないﾀﾞｲｱﾛｸﾞも飛ばす
				if(siteCheck)
				{
				// Starts from the 20-length site info and trims it further to 16 characters. An
				// 18-character text keeps characters 0 to 15, and shorter text passes unchanged.
				string comment = this.getConvertString(mySite.getSiteInfo20(mySiteNum));
				if(comment.Length>16)
				{
					comment = comment.Substring(0,16);
				}
				
				// This form names its fields mail and pw rather than email and pass, so the keys
				// differ from the other methods.
				string POST_DATA = "id="+this.getConvertString(mySite.getSiteID(mySiteNum))+"|name="+this.getConvertString(mySite.getSiteName20(mySiteNum))+"|url="+this.getConvertString(mySite.getUrl(mySiteNum))+"|comment="+comment+"|mail="+this.getConvertString(mySite.getMail(mySiteNum))+"|pw="+this.getConvertString(mySite.getPassword(mySiteNum));
				string POST_DATA2 = "cat_no="+cateNumber;
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT = new Request();//新規登録情報送信
				NEW_TOUROKU_INFO_POST_SUBMIT.setMETHOD("POST");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_TEXT_DATA(POST_DATA);
				// The category goes as cat_no to the select setter.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SELECT_DATA(POST_DATA2);
				NEW_TOUROKU_INFO_POST_SUBMIT.setSITENAME("Cute★Disney");
				// Focus is placed on a field called sample3 after filling.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FOCUS("sample3");
				// This first step sets neither a message nor a submit flag. The prompt and the
				// submit flag "1" come only in the next step.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FORM_NUM("0");

				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT);

				//--------------------------------------
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT2 = new Request();
				NEW_TOUROKU_INFO_POST_SUBMIT2.setMETHOD("POST");
				NEW_TOUROKU_INFO_POST_SUBMIT2.setSITENAME("Cute★Disney");
				NEW_TOUROKU_INFO_POST_SUBMIT2.setPOST_FORM_NUM("0");
				NEW_TOUROKU_INFO_POST_SUBMIT2.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
				NEW_TOUROKU_INFO_POST_SUBMIT2.setPOST_SUBMIT_YESNO("1");


				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT2);

				//--------------------------------------
				Request URL1 = new Request(); //通行手形ﾌﾟﾚｰｽﾎｰﾙﾀﾞｰ認識
				URL1.setMETHOD("GETTEXT");
				URL1.setDELTE_STRING("<hr color=\"#ff6666\" size=\"1\" />|</font>|<p>|<br />");
				URL1.setSITENAME("Cute★Disney");
				// The capture is bounded by a textarea tag with this exact name and size. If the
				// page markup changes, the capture will not match.
				URL1.setSTART_STRING("<textarea name=\"noshing\" cols=80 rows=2>");
				URL1.setEND_STRING("</textarea>");
				List.Add(URL1);	
			}
			

			// Returns one step for the genres that are not enabled and four when siteCheck is set.
			return List;
		}
		

		/// <summary>
		/// Builds the steps for a directory whose top page carries the stamp while the registration
		/// page URL does not. The form fields are filled and submitted in one POST step, followed
		/// by a capture.
		/// </summary>
		ArrayList getRequest_ribbon()
		{
			ArrayList List = new ArrayList();
			DateTime dt = System.DateTime.Now;
			string time = dt.Year+"" +getXX(dt.Month)+""+getXX(dt.Day)+""+getXX(dt.Hour)+""+getXX(dt.Minute)+""+getXX(dt.Second)+""+SiteNumber;
			// Like getRequest_rank_dotnet and getRequest_happy, this advances the shared counter,
			// which shifts the stamps that later calls produce.
			SiteNumber++;
			
			//--------------　トップページアクセス --------
			Request URL = new Request();
			URL.setMETHOD("GET");
			URL.setGET_URL("http://1kiss.jp/ribbonrnk/ranklink.cgi?time="+time);
			List.Add(URL);
			//---------------登録画面---------------------
			Request URL2 = new Request();
			URL2.setMETHOD("GET");
			URL2.setGET_URL("http://1kiss.jp/ribbonrnk/ranklink.cgi?action=htmlindi&url=regist");
			List.Add(URL2);
			

			//------------------------------------改造箇所---------------------
			//----------------------------------------------------------------

			//----------------------------------投稿ﾃﾞｰﾀ送信--------
			//1.どの登録ﾀﾞｲｱﾛｸﾞで投稿できるスレッドへ登録するか調べる 1番目ならmakeKeywordList[0]
			bool siteCheck = false;

			//変数==========================================================

			//mySite.getCategory(mySiteNo))はﾕｰｻﾞﾃﾞｨｾｸの「ｼﾞｬﾝﾙ」が返ってくる
			string category = mySite.getCategory(mySiteNum);
			string cateNumber ="";
			// Only the first eight genres set siteCheck. Several different genres share one category
			// value.
			if("キャラ/アニメ".Equals(category))
				{
					cateNumber = "79366";
					siteCheck = true;
				}
			else if("アイドル/芸能人".Equals(category))
				{
					cateNumber = "79359";
					siteCheck = true;
				}
			else if("ロゴ/イラスト".Equals(category))
				{
					cateNumber = "79363";
					siteCheck = true;
				}
			else if("ディズニー".Equals(category))
				{
					cateNumber = "79358";
					siteCheck = true;
				}
			else if("歌詞/手書".Equals(category))
				{
					cateNumber = "79363";
					siteCheck = true;
				}
			else if("デコメ/素材".Equals(category))
				{
					cateNumber = "79363";
					siteCheck = true;
				}
			else if("オリジナル/手書き".Equals(category))
				{
					cateNumber = "79363";
					siteCheck = true;
				}
			else if("待ち受け画像".Equals(category))
				{
					cateNumber = "79363";
					siteCheck = true;
				}
			else if("着うた/着メロ".Equals(category))
				{
						// From here down, and in the else branch, siteCheck stays false, and the
						// method returns only the two page GETs.
						cateNumber = "79362";
				}
			else if("占い".Equals(category))
				{
					 cateNumber = "79515";
				}
			else if("ゲーム".Equals(category))
				{
				cateNumber = "79515";
				}
			else if("金融".Equals(category))
				{
				cateNumber = "16";
				}
			else if("美容/健康".Equals(category))
				{
				cateNumber = "79359";
				}
			else if("ショッピング".Equals(category))
				{
				cateNumber = "16";
				}
			else if("掲示板/ブログ".Equals(category))
				{
				cateNumber = "11";
				}
			else if("ランキング/リンク集".Equals(category))
				{
				cateNumber = "15";
				}
			else{
				    cateNumber = "16";
				}
			
				//2枚目以降の登録ﾀﾞｲｱﾛｸﾞへの投稿は2回目行わない＆登録してないﾀﾞｲｱﾛｸﾞも飛ばす
				if(siteCheck)
				{

				//mySite.getSiteID(imySiteNo)はサイトidが返ってくる

				
				string POST_DATA = "id="+this.getConvertString(mySite.getSiteID(mySiteNum))+"|sitename="+this.getConvertString(mySite.getSiteName10(mySiteNum))+"|siteurl="+this.getConvertString(mySite.getUrl(mySiteNum))+"|comment="+this.getConvertString(mySite.getSiteInfo30(mySiteNum))+"|email="+this.getConvertString(mySite.getMail(mySiteNum))+"|pass="+this.getConvertString(mySite.getPassword(mySiteNum))+"|pass2="+this.getConvertString(mySite.getPassword(mySiteNum));
				string POST_DATA2 = "CATE="+cateNumber;
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT = new Request();//新規登録情報送信
				NEW_TOUROKU_INFO_POST_SUBMIT.setMETHOD("POST");
				// The text pairs use the 10-length site name and the 30-length site info. The full
				// password is sent under both pass and pass2.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_TEXT_DATA(POST_DATA);
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SELECT_DATA(POST_DATA2);
				NEW_TOUROKU_INFO_POST_SUBMIT.setSITENAME("恋叶☆姫ﾘﾎﾞﾝﾗﾝｷﾝｸﾞ");
				// Focus goes to the password confirmation field.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FOCUS("pass2");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FORM_NUM("0");
				// A single step fills and submits, with submit flag "1" and a message asking the
				// user to press the register button.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SUBMIT_YESNO("1");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");

				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT);

				//--------------------------------------
				Request URL1 = new Request(); //通行手形ﾌﾟﾚｰｽﾎｰﾙﾀﾞｰ認識
				URL1.setMETHOD("GETTEXT");
				URL1.setSITENAME("恋叶☆姫ﾘﾎﾞﾝﾗﾝｷﾝｸﾞ");
				// The capture starts right after the value attribute's opening quote of a size-80
				// text input and ends at the closing quote and bracket. This yields only the
				// attribute's contents.
				URL1.setSTART_STRING("<input type=text size=80 value=\"");
				URL1.setEND_STRING("\">");
				List.Add(URL1);	
			}
			
			

			// Returns two steps for non-enabled genres and four otherwise.
			return List;
		}

		/// <summary>
		/// Builds the steps for a directory that sits on the same host family as getRequest_sgal
		/// and uses the same upper-case field layout. The stamp is added to both page URLs.
		/// </summary>
		ArrayList getRequest_happy()
		{
			ArrayList List = new ArrayList();
			DateTime dt = System.DateTime.Now;
			string time = dt.Year+"" +getXX(dt.Month)+""+getXX(dt.Day)+""+getXX(dt.Hour)+""+getXX(dt.Minute)+""+getXX(dt.Second)+""+SiteNumber;
			SiteNumber++;
			
			//--------------　トップページアクセス --------
			Request URL = new Request();
			URL.setMETHOD("GET");
			// The stamp includes the SiteNumber value from before the increment just above.
			URL.setGET_URL("http://01s.rknt.jp/lovehpy/?time="+time);
			List.Add(URL);
			//---------------登録画面---------------------
			Request URL2 = new Request();
			URL2.setMETHOD("GET");
			// The directory is chosen with the id query value, and the same stamp is reused on
			// this URL.
			URL2.setGET_URL("http://01s.rknt.jp/rank_entry.php?id=lovehpy&time="+time);
			List.Add(URL2);
			

			//------------------------------------改造箇所---------------------
			//----------------------------------------------------------------

			//----------------------------------投稿ﾃﾞｰﾀ送信--------
			//1.どの登録ﾀﾞｲｱﾛｸﾞで投稿できるスレッドへ登録するか調べる 1番目ならmakeKeywordList[0]
			bool siteCheck = false;

			//変数==========================================================

			//mySite.getCategory(mySiteNo))はﾕｰｻﾞﾃﾞｨｾｸの「ｼﾞｬﾝﾙ」が返ってくる
			string category = mySite.getCategory(mySiteNum);
			string cateNumber ="";
			// The first eight genres all map to one value and set siteCheck. Every other genre,
			// including the fallback, leaves siteCheck false.
			if("キャラ/アニメ".Equals(category))
				{
					cateNumber = "268945";	
					siteCheck = true;
				}
			else if("アイドル/芸能人".Equals(category))
				{
					cateNumber = "268945";
					siteCheck = true;					
				}
			else if("ロゴ/イラスト".Equals(category))
				{
				cateNumber = "268945";
					siteCheck = true;
				}
			else if("ディズニー".Equals(category))
				{
					cateNumber = "268945";
					siteCheck = true;
				}
			else if("歌詞/手書".Equals(category))
				{
					cateNumber = "268945";
					siteCheck = true;
				}
			else if("デコメ/素材".Equals(category))
				{
					cateNumber = "268945";
					siteCheck = true;
				}
			else if("オリジナル/手書き".Equals(category))
				{
					cateNumber = "268945";
					siteCheck = true;
				}
			else if("待ち受け画像".Equals(category))
				{
					cateNumber = "268945";
					siteCheck = true;
				}
			else if("着うた/着メロ".Equals(category))
				{
						cateNumber = "17";
				}
			else if("占い".Equals(category))
				{
					 cateNumber = "20";
				}
			else if("ゲーム".Equals(category))
				{
				cateNumber = "20";
				}
			else if("金融".Equals(category))
				{
				cateNumber = "20";
				}
			else if("美容/健康".Equals(category))
				{
				cateNumber = "268872";
				}
			else if("ショッピング".Equals(category))
				{
				cateNumber = "20";
				}
			else if("掲示板/ブログ".Equals(category))
				{
				cateNumber = "269660";
				}
			else if("ランキング/リンク集".Equals(category))
				{
				cateNumber = "269660";
				}
			else{
				    cateNumber = "20";
				}
			
				//2枚目以降の登録ﾀﾞｲｱﾛｸﾞへの投稿は2回目行わない＆登録してないﾀﾞｲｱﾛｸﾞも飛ばす
				if(siteCheck)
				{
				
				// Field names are upper case (ID, SITE, URL, COMMENT, EMAIL, PASS), with the
				// 20-length name and the 50-length info.
				string POST_DATA = "ID="+this.getConvertString(mySite.getSiteID(mySiteNum))+"|SITE="+this.getConvertString(mySite.getSiteName20(mySiteNum))+"|URL="+this.getConvertString(mySite.getUrl(mySiteNum))+"|COMMENT="+this.getConvertString(mySite.getSiteInfo50(mySiteNum))+"|EMAIL="+this.getConvertString(mySite.getMail(mySiteNum))+"|PASS="+this.getConvertString(mySite.getPassword(mySiteNum));
				// The category goes as CATE to the select setter.
				string POST_DATA2 = "CATE="+cateNumber;
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT = new Request();//新規登録情報送信
				NEW_TOUROKU_INFO_POST_SUBMIT.setMETHOD("POST");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_TEXT_DATA(POST_DATA);
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SELECT_DATA(POST_DATA2);
				NEW_TOUROKU_INFO_POST_SUBMIT.setSITENAME("恋愛ﾊｯﾋﾟｰ");
				// Focus goes to a field called magazine once the form is filled.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FOCUS("magazine");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FORM_NUM("0");
				// Fill and submit happen in this one step, with submit flag "1" and a prompt to
				// press the new-registration button.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SUBMIT_YESNO("1");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");

				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT);

				//--------------------------------------
				
				Request URL1 = new Request(); //通行手形ﾌﾟﾚｰｽﾎｰﾙﾀﾞｰ認識

				URL1.setMETHOD("GETTEXT");
				URL1.setSITENAME("恋愛ﾊｯﾋﾟｰ");
				// The start marker is an upper-case TEXTAREA tag with these exact attributes, and
				// the capture ends at its closing tag.
				URL1.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				URL1.setEND_STRING("</TEXTAREA>");

				List.Add(URL1);	
			}
			// Returns two steps when the genre is not enabled and four when it is.
			return List;
		}
		
		/// <summary>
		/// Builds the steps for another directory on the same host family as getRequest_happy, with
		/// the same field layout. It enables a different set of genres, and it advances SiteNumber
		/// for the stamp.
		/// </summary>
		ArrayList getRequest_sgal()
		{
			ArrayList List = new ArrayList();
			DateTime dt = System.DateTime.Now;
			string time = dt.Year+"" +getXX(dt.Month)+""+getXX(dt.Day)+""+getXX(dt.Hour)+""+getXX(dt.Minute)+""+getXX(dt.Second)+""+SiteNumber;
			SiteNumber++;
			
			//--------------　トップページアクセス --------
			Request URL = new Request();
			URL.setMETHOD("GET");
			URL.setGET_URL("http://01.rknt.jp/sgal/?time="+time);
			List.Add(URL);
			//---------------登録画面---------------------
			Request URL2 = new Request();
			URL2.setMETHOD("GET");
			URL2.setGET_URL("http://01.rknt.jp/rank_entry.php?id=sgal&time="+time);
			List.Add(URL2);
			

			//------------------------------------改造箇所---------------------
			//----------------------------------------------------------------

			//----------------------------------投稿ﾃﾞｰﾀ送信--------
			//1.どの登録ﾀﾞｲｱﾛｸﾞで投稿できるスレッドへ登録するか調べる 1番目ならmakeKeywordList[0]
			bool siteCheck = false;

			//変数==========================================================

			//mySite.getCategory(mySiteNo))はﾕｰｻﾞﾃﾞｨｾｸの「ｼﾞｬﾝﾙ」が返ってくる
			string category = mySite.getCategory(mySiteNum);
			string cateNumber ="";
			// Only some genres set siteCheck here. Not every genre that is enabled in
			// getRequest_happy is enabled in this method.
			if("キャラ/アニメ".Equals(category))
				{
					cateNumber = "131771";					
					siteCheck = true;
				}
			else if("アイドル/芸能人".Equals(category))
				{
					// This genre does not set siteCheck in this method, so only the two GETs are
					// returned for it.
					cateNumber = "268945";
				}
			else if("ロゴ/イラスト".Equals(category))
				{
				    cateNumber = "131771";
					siteCheck = true;
				}
			else if("ディズニー".Equals(category))
				{
					cateNumber = "131771";
					siteCheck = true;
				}
			else if("歌詞/手書".Equals(category))
				{
					cateNumber = "352667";
					siteCheck = true;
				}
			else if("デコメ/素材".Equals(category))
				{
					cateNumber = "131771";
					siteCheck = true;
				}
			else if("オリジナル/手書き".Equals(category))
				{
					cateNumber = "352667";
					siteCheck = true;
				}
			else if("待ち受け画像".Equals(category))
				{
					cateNumber = "352667";
					siteCheck = true;
				}
			else if("着うた/着メロ".Equals(category))
				{
						cateNumber = "17";
				}
			else if("占い".Equals(category))
				{
					cateNumber = "20";
				}
			else if("ゲーム".Equals(category))
				{
				     cateNumber = "20";
				}
			else if("金融".Equals(category))
				{
				cateNumber = "20";
				}
			else if("美容/健康".Equals(category))
				{
				cateNumber = "268872";
				}
			else if("ショッピング".Equals(category))
				{
					 // The shopping genre is enabled here, unlike in getRequest_happy.
					 cateNumber = "131773";
					siteCheck = true;
				}
			else if("掲示板/ブログ".Equals(category))
				{
				cateNumber = "269660";
				}
			else if("ランキング/リンク集".Equals(category))
				{
				// The ranking and link-list genre is enabled here with its own value.
				cateNumber = "142547";
				siteCheck = true;
				}
			else{
				    // An unlisted genre leaves siteCheck false and gets only the page GETs.
				    cateNumber = "20";
				}
			
				//2枚目以降の登録ﾀﾞｲｱﾛｸﾞへの投稿は2回目行わない＆登録してないﾀﾞｲｱﾛｸﾞも飛ばす
				if(siteCheck)
				{
				
				// The layout is the same as in getRequest_happy: upper-case keys, the 20-length
				// name, the 50-length info and the full password.
				string POST_DATA = "ID="+this.getConvertString(mySite.getSiteID(mySiteNum))+"|SITE="+this.getConvertString(mySite.getSiteName20(mySiteNum))+"|URL="+this.getConvertString(mySite.getUrl(mySiteNum))+"|COMMENT="+this.getConvertString(mySite.getSiteInfo50(mySiteNum))+"|EMAIL="+this.getConvertString(mySite.getMail(mySiteNum))+"|PASS="+this.getConvertString(mySite.getPassword(mySiteNum));
				string POST_DATA2 = "CATE="+cateNumber;
				
				Request NEW_TOUROKU_INFO_POST_SUBMIT = new Request();//新規登録情報送信
				NEW_TOUROKU_INFO_POST_SUBMIT.setMETHOD("POST");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_TEXT_DATA(POST_DATA);
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SELECT_DATA(POST_DATA2);
				NEW_TOUROKU_INFO_POST_SUBMIT.setSITENAME("最強Ｓｷﾞｬﾙ");
				// Focus goes to a field called artchk after filling.
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FOCUS("artchk");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_FORM_NUM("0");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_SUBMIT_YESNO("1");
				NEW_TOUROKU_INFO_POST_SUBMIT.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");

				List.Add(NEW_TOUROKU_INFO_POST_SUBMIT);

				//--------------------------------------
				
				Request URL1 = new Request(); //通行手形ﾌﾟﾚｰｽﾎｰﾙﾀﾞｰ認識

				URL1.setMETHOD("GETTEXT");
				URL1.setSITENAME("最強Ｓｷﾞｬﾙ");
				// The same TEXTAREA markers as in getRequest_happy. Both directories must render
				// the code block with identical markup for the capture to match.
				URL1.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				URL1.setEND_STRING("</TEXTAREA>");

				List.Add(URL1);	


			}
			// Returns the page GETs, plus the fill-and-submit step and the capture when the genre
			// is enabled.
			return List;
		}
			

	}
}
