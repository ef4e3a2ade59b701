/*
 * Builds, for one directory at a time, the ordered list of Request steps that register the entry
 * at mySiteNum in mySite. Each builder first adds page visits, then reads the entry's category
 * through a chain of exact string matches that sets siteCheck. Only when siteCheck is true does it
 * add the filled-in POST step and a GETTEXT step that reads the returned code between two markers.
 * A category that does not qualify therefore yields only the opening visits. All builders read the
 * same two shared fields, mySite and mySiteNum, so these must point at the wanted entry before any
 * builder is called.
 */
using System;
using System.Collections;

using WebBrowser;
using System.Windows.Forms;

namespace WebBrowser{
	public partial class LinkSite
	{
		/// <summary>
		/// Returns two GET visits, the ranking page and then its entry page, and adds the form and
		/// read-back steps only for the image-style categories; for example "ゲーム" gives a list of
		/// two, "ディズニー" a list of four.
		/// </summary>
		private ArrayList getRequest_gekikawa100()
		{
			// A new list is made on every call, so each call's steps start empty and are
			// independent of earlier calls.
			ArrayList returnList = new ArrayList();

			// The visits come first in the list so the form page is reached before the POST step
			// that fills it.
			Request request10 = new Request();
			request10.setMETHOD("GET");
			request10.setGET_URL("http://rknt.jp/s/face/");
			returnList.Add(request10);
			Request request20 = new Request();
			request20.setMETHOD("GET");
			request20.setGET_URL("http://rknt.jp/s/rank_entry.php?id=face");
			returnList.Add(request20);

			// Starts false, so only a branch that sets it true lets the form be added.
			bool siteCheck = false;
			//激かわ
			string sourceCategory = mySite.getCategory( mySiteNum );
			// getCATE is assigned in every branch below, including the final else, and none of
			// these branches touches siteCheck except to set it.
			string getCATE = "";
			// Equals does an exact, case-sensitive comparison, so a category spelled with
			// different slashes or spacing falls through to the final else and counts as not
			// qualifying.
			if("キャラ/アニメ".Equals(sourceCategory)){getCATE = "223040"; siteCheck = true; }
			else if("アイドル/芸能人".Equals(sourceCategory)){getCATE = "223041"; siteCheck = true; }
			else if("ロゴ/イラスト".Equals(sourceCategory)){getCATE = "223040"; siteCheck = true; }
			else if("ディズニー".Equals(sourceCategory)){getCATE = "223040"; siteCheck = true; }
			else if("歌詞/手書".Equals(sourceCategory)){getCATE = "223040"; siteCheck = true; }
			else if("デコメ/素材".Equals(sourceCategory)){getCATE = "223040"; siteCheck = true; }
			else if("オリジナル/手書き".Equals(sourceCategory)){getCATE = "223040"; siteCheck = true; }
			else if("待ち受け画像".Equals(sourceCategory)){getCATE = "223040"; siteCheck = true; }
			else if("着うた/着メロ".Equals(sourceCategory)){getCATE = "179616"; siteCheck = false; }
			else if("占い".Equals(sourceCategory)){getCATE = "223041"; siteCheck = false; }
			else if("ゲーム".Equals(sourceCategory)){getCATE = "234542"; siteCheck = false; }
			else if("金融".Equals(sourceCategory)){getCATE = "20"; siteCheck = false; }
			else if("美容/健康".Equals(sourceCategory)){getCATE = "234544"; siteCheck = false; }
			else if("ショッピング".Equals(sourceCategory)){getCATE = "131773"; siteCheck = false; }
			else if("掲示板/ブログ".Equals(sourceCategory)){getCATE = "234565"; siteCheck = false; }
			else if("ランキング/リンク集".Equals(sourceCategory)){getCATE = "234565"; siteCheck = false; }
			else{getCATE = "234544"; siteCheck = false;}
			// For the eight categories from "キャラ/アニメ" to "待ち受け画像" this is true; for every other
			// value, including an unmatched one, the list stays at its two visits.
			if(siteCheck)
			{
				// The form data is a string of name=value pairs joined by "|", each value passed
				// through getConvertString first; the names must be the form's field names.
				string TEXTDATA = "ID="+getConvertString(mySite.getSiteID(mySiteNum))+"|SITE="+getConvertString(mySite.getSiteName10(mySiteNum))
					+"|URL="+getConvertString(mySite.getUrl(mySiteNum))+"|COMMENT="+getConvertString(mySite.getSiteInfo20(mySiteNum))
					+"|EMAIL="+getConvertString(mySite.getMail(mySiteNum))+"|PASS="+getConvertString(mySite.getPassword(mySiteNum))+"";
				// The site label set here and on the read-back step is the same string, which ties
				// the two steps to one directory.
				Request request30 = new Request();
				request30.setMETHOD("POST");
				request30.setPOST_TEXT_DATA(TEXTDATA);
				request30.setSITENAME("激かわ１００％");
				// PHOT03 is the form field named as the focus when the form is shown, with the
				// form index given as the string "0".
				request30.setPOST_FOCUS("PHOT03");
				request30.setPOST_FORM_NUM("0");
				request30.setPOST_SUBMIT_YESNO("1");
				// The message asks the user to press the new-registration button, since the user
				// confirms the form themselves.
				request30.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
				returnList.Add(request30);
				
				// Added after the POST step, because the code to read back only appears on the
				// page that follows the submitted form.
				Request request40 = new Request();
				request40.setMETHOD("GETTEXT");
				request40.setSITENAME("激かわ１００％");
				// The start and end markers bound the text taken from the returned page; they are
				// written in upper case here to match this directory's page.
				request40.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				request40.setEND_STRING("</TEXTAREA>");
				returnList.Add(request40);
			}
			// The list holds either two or four Request objects, never any other count.
			return(returnList);

		}
		/// <summary>
		/// Same two-visit, then POST, then read-back pattern as the other builders, but this
		/// directory needs no category code, so the chain only decides whether to register.
		/// </summary>
		private ArrayList getRequest_mymemory()
		{
			ArrayList returnList = new ArrayList();
			Request request10 = new Request();
			request10.setMETHOD("GET");
			request10.setGET_URL("http://mrank.tv/u/rank.php?id=mymemory");
			returnList.Add(request10);
			Request request20 = new Request();
			request20.setMETHOD("GET");
			request20.setGET_URL("http://mrank.tv/u/regist.php?id=mymemory");
			returnList.Add(request20);
			
			bool siteCheck = false;
			// Unlike the builders with a final else, this chain has no fallback branch; an
			// unmatched category simply leaves siteCheck at its initial false.
			string sourceCategory = mySite.getCategory( mySiteNum );
			// Example: "アイドル/芸能人" sets siteCheck true and the list grows to four; "占い" leaves it
			// at two.
			if("キャラ/アニメ".Equals(sourceCategory)){siteCheck = true; }
			else if("アイドル/芸能人".Equals(sourceCategory)){siteCheck = true; }
			else if("ロゴ/イラスト".Equals(sourceCategory)){siteCheck = true; }
			else if("ディズニー".Equals(sourceCategory)){siteCheck = true; }
			else if("歌詞/手書".Equals(sourceCategory)){siteCheck = true; }
			else if("デコメ/素材".Equals(sourceCategory)){siteCheck = true; }
			else if("オリジナル/手書き".Equals(sourceCategory)){siteCheck = true; }
			else if("待ち受け画像".Equals(sourceCategory)){siteCheck = true; }
			else if("着うた/着メロ".Equals(sourceCategory)){siteCheck = false; }
			else if("占い".Equals(sourceCategory)){siteCheck = false; }
			else if("ゲーム".Equals(sourceCategory)){siteCheck = false; }
			else if("金融".Equals(sourceCategory)){siteCheck = false; }
			else if("美容/健康".Equals(sourceCategory)){siteCheck = false; }
			else if("ショッピング".Equals(sourceCategory)){siteCheck = false; }
			else if("掲示板/ブログ".Equals(sourceCategory)){siteCheck = false; }
			else if("ランキング/リンク集".Equals(sourceCategory)){siteCheck = false; }
			if(siteCheck)
			{
				// Field names here differ from the rknt.jp builders (Pid, Title, Comment, Email,
				// Password) and use getSiteName20 and getSiteInfo30.
				string TEXTDATA = "Pid="+getConvertString(mySite.getSiteID(mySiteNum))+"|Title="+getConvertString(mySite.getSiteName20(mySiteNum))
					+"|URL="+getConvertString(mySite.getUrl(mySiteNum))+"|Comment="+getConvertString(mySite.getSiteInfo30(mySiteNum))
					+"|Email="+getConvertString(mySite.getMail(mySiteNum))+"|Password="+getConvertString(mySite.getPassword(mySiteNum))+"";
				// Passed as select data, kept apart from the text pairs, to set the CF_AlertMail
				// field to 0.
				string SELECTDATA = "CF_AlertMail=0";
				Request request30 = new Request();
				request30.setMETHOD("POST");
				request30.setPOST_TEXT_DATA(TEXTDATA);
				request30.setPOST_SELECT_DATA(SELECTDATA);
				request30.setSITENAME("恋愛記念日");
				// The focus goes to PostCode, and the message asks the user to enter the number
				// there, so submission waits on input the builder cannot supply.
				request30.setPOST_FOCUS("PostCode");
				request30.setPOST_FORM_NUM("0");
				request30.setPOST_SUBMIT_YESNO("1");
				request30.setPOST_MSG("数字を入力して下さい");
				returnList.Add(request30);
				
				Request request40 = new Request();
				request40.setMETHOD("GETTEXT");
				request40.setSITENAME("恋愛記念日");
				// This directory's markers are lower case and include name="text", so they differ
				// from the upper-case TEXTAREA markers used elsewhere.
				request40.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
				request40.setEND_STRING("</textarea>");
				returnList.Add(request40);
				
				
			}


			return(returnList);
		}
		/// <summary>
		/// Same structure as the first builder, on a different ranking id, with its own category
		/// codes in each branch.
		/// </summary>
		private ArrayList getRequest_decohouse()  //デコメハウス
		{
			ArrayList returnList = new ArrayList();

			Request request10 = new Request();
			request10.setMETHOD("GET");
			request10.setGET_URL("http://rknt.jp/s/rioham/");
			returnList.Add(request10);
			Request request20 = new Request();
			request20.setMETHOD("GET");
			request20.setGET_URL("http://rknt.jp/s/rank_entry.php?id=rioham");
			returnList.Add(request20);

			bool siteCheck = false;
			//デコメハウス
			string sourceCategory = mySite.getCategory( mySiteNum );
			string getCATE = "";
			// The eight image-style categories all map to one code and are the only ones that set
			// siteCheck true.
			if("キャラ/アニメ".Equals(sourceCategory)){getCATE = "268945"; siteCheck = true; }
			else if("アイドル/芸能人".Equals(sourceCategory)){getCATE = "268945"; siteCheck = true; }
			else if("ロゴ/イラスト".Equals(sourceCategory)){getCATE = "268945"; siteCheck = true; }
			else if("ディズニー".Equals(sourceCategory)){getCATE = "268945"; siteCheck = true; }
			else if("歌詞/手書".Equals(sourceCategory)){getCATE = "268945"; siteCheck = true; }
			else if("デコメ/素材".Equals(sourceCategory)){getCATE = "268945"; siteCheck = true; }
			else if("オリジナル/手書き".Equals(sourceCategory)){getCATE = "268945"; siteCheck = true; }
			else if("待ち受け画像".Equals(sourceCategory)){getCATE = "268945"; siteCheck = true; }
			else if("着うた/着メロ".Equals(sourceCategory)){getCATE = "17"; siteCheck = false; }
			else if("占い".Equals(sourceCategory)){getCATE = "20"; siteCheck = false; }
			else if("ゲーム".Equals(sourceCategory)){getCATE = "20"; siteCheck = false; }
			else if("金融".Equals(sourceCategory)){getCATE = "20"; siteCheck = false; }
			else if("美容/健康".Equals(sourceCategory)){getCATE = "268872"; siteCheck = false; }
			else if("ショッピング".Equals(sourceCategory)){getCATE = "20"; siteCheck = false; }
			else if("掲示板/ブログ".Equals(sourceCategory)){getCATE = "269660"; siteCheck = false; }
			else if("ランキング/リンク集".Equals(sourceCategory)){getCATE = "269660"; siteCheck = false; }
			else{getCATE = "20"; siteCheck = false;}
			// As in the first builder, only those eight categories add the POST and read-back
			// steps.
			if(siteCheck)
			{
				// Uses getSiteName20 with getSiteInfo20, unlike the first builder, which uses
				// getSiteName10.
				string TEXTDATA = "ID="+getConvertString(mySite.getSiteID(mySiteNum))+"|SITE="+getConvertString(mySite.getSiteName20(mySiteNum))
					+"|URL="+getConvertString(mySite.getUrl(mySiteNum))+"|COMMENT="+getConvertString(mySite.getSiteInfo20(mySiteNum))
					+"|EMAIL="+getConvertString(mySite.getMail(mySiteNum))+"|PASS="+getConvertString(mySite.getPassword(mySiteNum))+"";
				Request request30 = new Request();
				request30.setMETHOD("POST");
				request30.setPOST_TEXT_DATA(TEXTDATA);
				// The site label must be identical on the POST step and the read-back step.
				request30.setSITENAME("デｺデｺハゥス");
				// The focus is the field named magazine, while the message still asks the user to
				// press the new-registration button.
				request30.setPOST_FOCUS("magazine");
				request30.setPOST_FORM_NUM("0");
				request30.setPOST_SUBMIT_YESNO("1");
				request30.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
				returnList.Add(request30);
				
				Request request40 = new Request();
				request40.setMETHOD("GETTEXT");
				request40.setSITENAME("デｺデｺハゥス");
				// Same upper-case markers as the first builder.
				request40.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				request40.setEND_STRING("</TEXTAREA>");
				returnList.Add(request40);
				
				
			}


			return(returnList);
		}
		/// <summary>
		/// Builds the steps for a ranking that, unlike the image-only builders, also accepts the
		/// "小説" category, and is the only one of the rknt-style builders that sends its category
		/// code with the form.
		/// </summary>
		private ArrayList getRequest_syosetu() //携帯小説
		{
			ArrayList returnList = new ArrayList();
			
			Request request10 = new Request();
			request10.setMETHOD("GET");
			request10.setGET_URL("http://1.rank-nation.jp/?nline");
			returnList.Add(request10);
			Request request20 = new Request();
			request20.setMETHOD("GET");
			request20.setGET_URL("http://1.rank-nation.jp/rank_entry.php?id=nline");
			returnList.Add(request20);

			bool siteCheck = false;
			string sourceCategory = mySite.getCategory( mySiteNum );
			// This code is later sent as the CATE select value, so every branch sets it, with "16"
			// as the final fallback.
			string syosetuCATEGORY = "";
			// Example: "キャラ/アニメ" gives "81500" and siteCheck true, so the form is sent with
			// CATE=81500.
			if("キャラ/アニメ".Equals(sourceCategory)){syosetuCATEGORY = "81500"; siteCheck = true; }
			else if("アイドル/芸能人".Equals(sourceCategory)){syosetuCATEGORY = "81500"; siteCheck = true; }
			else if("ロゴ/イラスト".Equals(sourceCategory)){syosetuCATEGORY = "81500"; siteCheck = true; }
			else if("ディズニー".Equals(sourceCategory)){syosetuCATEGORY = "81500"; siteCheck = true; }
			else if("歌詞/手書".Equals(sourceCategory)){syosetuCATEGORY = "81500"; siteCheck = true; }
			else if("デコメ/素材".Equals(sourceCategory)){syosetuCATEGORY = "81500"; siteCheck = true; }
			else if("オリジナル/手書き".Equals(sourceCategory)){syosetuCATEGORY = "81500"; siteCheck = true; }
			else if("待ち受け画像".Equals(sourceCategory)){syosetuCATEGORY = "81500"; siteCheck = true; }
			else if("着うた/着メロ".Equals(sourceCategory)){syosetuCATEGORY = "26860"; siteCheck = false; }
			else if("占い".Equals(sourceCategory)){syosetuCATEGORY = "26917"; siteCheck = false; }
			else if("小説".Equals(sourceCategory)){syosetuCATEGORY = "11618"; siteCheck = true; }
			else if("ゲーム".Equals(sourceCategory)){syosetuCATEGORY = "26917"; siteCheck = false; }
			else if("金融".Equals(sourceCategory)){syosetuCATEGORY = "16"; siteCheck = false; }
			else if("美容/健康".Equals(sourceCategory)){syosetuCATEGORY = "26920"; siteCheck = false; }
			else if("ショッピング".Equals(sourceCategory)){syosetuCATEGORY = "16"; siteCheck = false; }
			else if("掲示板/ブログ".Equals(sourceCategory)){syosetuCATEGORY = "26858"; siteCheck = false; }
			else if("ランキング/リンク集".Equals(sourceCategory)){syosetuCATEGORY = "26976"; siteCheck = false; }
			else{syosetuCATEGORY = "16"; siteCheck = false;}
			// True for the eight image categories and "小説"; every other category ends with the two
			// visits only.
			if(siteCheck)
			{
				// The ID field here is named IDD rather than ID.
				string TEXTDATA = "IDD="+getConvertString(mySite.getSiteID(mySiteNum))+"|SITE="+getConvertString(mySite.getSiteName10(mySiteNum))
					+"|URL="+getConvertString(mySite.getUrl(mySiteNum))+"|COMMENT="+getConvertString(mySite.getSiteInfo20(mySiteNum))
					+"|EMAIL="+getConvertString(mySite.getMail(mySiteNum))+"|PASS="+getConvertString(mySite.getPassword(mySiteNum))+"";
				// Built as CATE= followed by the code chosen above; with "小説" this is CATE=11618.
				string SELECTDATA = "CATE="+syosetuCATEGORY;
				// A separate check-data string that sets mlchk to 0, added to the POST step
				// alongside the text and select data.
				string mailDATA = "mlchk=0";
				Request request30 = new Request();
				request30.setMETHOD("POST");
				request30.setPOST_TEXT_DATA(TEXTDATA);
				request30.setPOST_SELECT_DATA(SELECTDATA);
				request30.setPOST_CHECK_DATA(mailDATA);
				request30.setSITENAME("携帯小説ﾗﾝｷﾝｸﾞ");
				// The focus goes to the mlchk field, the same field the check data sets.
				request30.setPOST_FOCUS("mlchk");
				request30.setPOST_FORM_NUM("0");
				request30.setPOST_SUBMIT_YESNO("1");
				request30.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
				returnList.Add(request30);
				
				Request request40 = new Request();
				request40.setMETHOD("GETTEXT");
				request40.setSITENAME("携帯小説ﾗﾝｷﾝｸﾞ");
				request40.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
				request40.setEND_STRING("</TEXTAREA>");
				returnList.Add(request40);
				
				
			}
			// Returns two steps when the category does not qualify and four when it does.
			return(returnList);
			
		}
		/// <summary>
		/// Same structure as the second builder on a different ranking id: two visits, a qualifying
		/// check without a fallback branch, then the form and read-back.
		/// </summary>
		private ArrayList getRequest_kaginasi()
		{
			ArrayList returnList = new ArrayList();
			Request request10 = new Request();
			request10.setMETHOD("GET");
			request10.setGET_URL("http://mrank.tv/u/rank.php?id=F0006");
			returnList.Add(request10);
			Request request20 = new Request();
			request20.setMETHOD("GET");
			request20.setGET_URL("http://mrank.tv/u/regist.php?id=F0006");
			returnList.Add(request20);
			
			bool siteCheck = false;
			string sourceCategory = mySite.getCategory( mySiteNum );
			// Only the eight image-style categories set siteCheck true; anything else, matched or
			// not, leaves it false.
			if("キャラ/アニメ".Equals(sourceCategory)){siteCheck = true; }
			else if("アイドル/芸能人".Equals(sourceCategory)){siteCheck = true; }
			else if("ロゴ/イラスト".Equals(sourceCategory)){siteCheck = true; }
			else if("ディズニー".Equals(sourceCategory)){siteCheck = true; }
			else if("歌詞/手書".Equals(sourceCategory)){siteCheck = true; }
			else if("デコメ/素材".Equals(sourceCategory)){siteCheck = true; }
			else if("オリジナル/手書き".Equals(sourceCategory)){siteCheck = true; }
			else if("待ち受け画像".Equals(sourceCategory)){siteCheck = true; }
			else if("着うた/着メロ".Equals(sourceCategory)){siteCheck = false; }
			else if("占い".Equals(sourceCategory)){siteCheck = false; }
			else if("ゲーム".Equals(sourceCategory)){siteCheck = false; }
			else if("金融".Equals(sourceCategory)){siteCheck = false; }
			else if("美容/健康".Equals(sourceCategory)){siteCheck = false; }
			else if("ショッピング".Equals(sourceCategory)){siteCheck = false; }
			else if("掲示板/ブログ".Equals(sourceCategory)){siteCheck = false; }
			else if("ランキング/リンク集".Equals(sourceCategory)){siteCheck = false; }
			if(siteCheck)
			{
				// Uses getSiteInfo50 for the comment, the only builder here that does.
				string TEXTDATA = "Pid="+getConvertString(mySite.getSiteID(mySiteNum))+"|Title="+getConvertString(mySite.getSiteName20(mySiteNum))
					+"|URL="+getConvertString(mySite.getUrl(mySiteNum))+"|Comment="+getConvertString(mySite.getSiteInfo50(mySiteNum))
					+"|Email="+getConvertString(mySite.getMail(mySiteNum))+"|Password="+getConvertString(mySite.getPassword(mySiteNum))+"";
				string SELECTDATA = "CF_AlertMail=0";
				Request request30 = new Request();
				request30.setMETHOD("POST");
				request30.setPOST_TEXT_DATA(TEXTDATA);
				request30.setPOST_SELECT_DATA(SELECTDATA);
				request30.setSITENAME("カｷﾞなし画像交換");
				// As in the second builder, the user must type the number into PostCode before the
				// form is sent.
				request30.setPOST_FOCUS("PostCode");
				request30.setPOST_FORM_NUM("0");
				request30.setPOST_SUBMIT_YESNO("1");
				request30.setPOST_MSG("数字を入力して下さい");
				returnList.Add(request30);
				
				Request request40 = new Request();
				request40.setMETHOD("GETTEXT");
				request40.setSITENAME("カｷﾞなし画像交換");
				// Lower-case markers with name="text", matching the second builder.
				request40.setSTART_STRING("<textarea name=\"text\" rows=\"3\" cols=\"50\">");
				request40.setEND_STRING("</textarea>");
				returnList.Add(request40);
				
				
			}
			return(returnList);
		}
		/// <summary>
		/// Builds the steps for a directory that needs an extra category page between the entry
		/// page and the form, so a qualifying entry yields five steps.
		/// </summary>
		private ArrayList getRequest_sozaiking()
		{
			// The two visits below are the top page and its reg2.php page, added before the
			// category choice.
			ArrayList returnList = new ArrayList();

			Request request10 = new Request();
			request10.setMETHOD("GET");
			request10.setGET_URL("http://sozaiking.froute.jp/");
			returnList.Add(request10);
			Request request20 = new Request();
			request20.setMETHOD("GET");
			request20.setGET_URL("http://sozaiking.froute.jp/reg2.php");
			returnList.Add(request20);

			bool siteCheck = false;
			string sourceCategory = mySite.getCategory( mySiteNum );
			string getCATE = "";
			// In every branch that sets siteCheck true, getCATE holds the full URL of that
			// category's page; the branches that set it false hold a plain value that is never
			// sent, because the GET below only runs when siteCheck is true.
			if("キャラ/アニメ".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=4"; siteCheck = true; }
			else if("アイドル/芸能人".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=2"; siteCheck = true; }
			else if("ロゴ/イラスト".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=2"; siteCheck = true; }
			else if("ディズニー".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=1"; siteCheck = true; }
			else if("歌詞/手書".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=1"; siteCheck = true; }
			else if("デコメ/素材".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=1"; siteCheck = true; }
			else if("オリジナル/手書き".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=1"; siteCheck = true; }
			else if("待ち受け画像".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=1"; siteCheck = true; }
			else if("着うた/着メロ".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=6"; siteCheck = true; }
			else if("占い".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=6"; siteCheck = true; }
			else if("ゲーム".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=6"; siteCheck = true; }
			else if("金融".Equals(sourceCategory)){getCATE = "20"; siteCheck = false; }
			else if("美容/健康".Equals(sourceCategory)){getCATE = "234544"; siteCheck = false; }
			else if("ショッピング".Equals(sourceCategory)){getCATE = "131773"; siteCheck = false; }
			else if("掲示板/ブログ".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=7"; siteCheck = true; }
			else if("ランキング/リンク集".Equals(sourceCategory)){getCATE = "http://sozaiking.froute.jp/reg3.php?cate=9"; siteCheck = true; }
			else{getCATE = "234544"; siteCheck = false;}
			// Qualifying categories here are wider than in the other directories: all image-style
			// ones plus "着うた/着メロ", "占い", "ゲーム", "掲示板/ブログ" and "ランキング/リンク集".
			if(siteCheck)
			{
				// This third visit opens the chosen category page, and it must come before the
				// POST so the form filled is the one on that page; for example "ゲーム" visits the
				// page ending cate=6.
				Request request30 = new Request();
				request30.setMETHOD("GET");
				request30.setGET_URL(getCATE);
				returnList.Add(request30);
				// The password is sent twice, as pass and pass2, so both password fields get the
				// same value.
				string TEXTDATA = "id="+getConvertString(mySite.getSiteID(mySiteNum))+"|sitename="+getConvertString(mySite.getSiteName10(mySiteNum))
					+"|siteurl="+getConvertString(mySite.getUrl(mySiteNum))+"|comment="+getConvertString(mySite.getSiteInfo30(mySiteNum))
					+"|email="+getConvertString(mySite.getMail(mySiteNum))+"|pass="+getConvertString(mySite.getPassword(mySiteNum))+"|pass2="+getConvertString(mySite.getPassword(mySiteNum))+"";
				Request request40 = new Request();
				request40.setMETHOD("POST");
				request40.setPOST_TEXT_DATA(TEXTDATA);
				request40.setSITENAME("素材★KING");
				// The focus is pass2, the last of the filled text fields.
				request40.setPOST_FOCUS("pass2");
				request40.setPOST_FORM_NUM("0");
				request40.setPOST_SUBMIT_YESNO("1");
				request40.setPOST_MSG("参加登録するﾎﾞﾀﾝを押して下さい");
				returnList.Add(request40);
				
				Request request50 = new Request();
				request50.setMETHOD("GETTEXT");
				request50.setSITENAME("素材★KING");
				// These markers have unquoted attributes and two rows, unlike the other
				// directories, so they are specific to this site.
				request50.setSTART_STRING("<textarea cols=70 rows=2>");
				request50.setEND_STRING("</textarea>");
				returnList.Add(request50);
				
				
			}


			// Returns either two steps or five, since the category page, POST and read-back are
			// added together.
			return(returnList);
		}
		/// <summary>
		/// Same five-step shape as the previous builder, on a different host, with a finer set of
		/// category pages.
		/// </summary>
		private ArrayList getRequest_froute()
		{
			ArrayList returnList = new ArrayList();
			
			Request request10 = new Request();
			request10.setMETHOD("GET");
			request10.setGET_URL("http://rank.froute.jp/");
			returnList.Add(request10);
			Request request20 = new Request();
			request20.setMETHOD("GET");
			request20.setGET_URL("http://rank.froute.jp/reg2.php");
			returnList.Add(request20);

			bool siteCheck = false;
			string sourceCategory = mySite.getCategory( mySiteNum );
			string getCATE = "";
			// Each qualifying category maps to its own page; for example "デコメ/素材" visits the page
			// ending cate=22 and "ロゴ/イラスト" the one ending cate=17.
			if("キャラ/アニメ".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=8"; siteCheck = true; }
			else if("アイドル/芸能人".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=9"; siteCheck = true; }
			else if("ロゴ/イラスト".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=17"; siteCheck = true; }
			else if("ディズニー".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=8"; siteCheck = true; }
			else if("歌詞/手書".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=1"; siteCheck = true; }
			else if("デコメ/素材".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=22"; siteCheck = true; }
			else if("オリジナル/手書き".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=1"; siteCheck = true; }
			else if("待ち受け画像".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=1"; siteCheck = true; }
			else if("着うた/着メロ".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=2"; siteCheck = true; }
			else if("占い".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=3"; siteCheck = true; }
			else if("ゲーム".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=30"; siteCheck = true; }
			else if("金融".Equals(sourceCategory)){getCATE = "20"; siteCheck = false; }
			else if("美容/健康".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=7"; siteCheck = true; }
			else if("ショッピング".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=6"; siteCheck = true; }
			else if("掲示板/ブログ".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=11"; siteCheck = true; }
			else if("ランキング/リンク集".Equals(sourceCategory)){getCATE = "http://rank.froute.jp/reg3.php?cate=15"; siteCheck = true; }
			else{getCATE = "234544"; siteCheck = false;}
			// True for every named category except "金融", so most entries get all five steps.
			if(siteCheck)
			{
				// The category page must be visited before the POST, as in the previous builder.
				Request request30 = new Request();
				request30.setMETHOD("GET");
				request30.setGET_URL(getCATE);
				returnList.Add(request30);
				// Same field names as the previous builder, with the password filled into both
				// pass and pass2.
				string TEXTDATA = "id="+getConvertString(mySite.getSiteID(mySiteNum))+"|sitename="+getConvertString(mySite.getSiteName10(mySiteNum))
					+"|siteurl="+getConvertString(mySite.getUrl(mySiteNum))+"|comment="+getConvertString(mySite.getSiteInfo30(mySiteNum))
					+"|email="+getConvertString(mySite.getMail(mySiteNum))+"|pass="+getConvertString(mySite.getPassword(mySiteNum))+"|pass2="+getConvertString(mySite.getPassword(mySiteNum))+"";
				Request request40 = new Request();
				request40.setMETHOD("POST");
				request40.setPOST_TEXT_DATA(TEXTDATA);
				// The same site label goes on the POST and the read-back step below.
				request40.setSITENAME("ｴﾌﾙｰﾄ");
				request40.setPOST_FOCUS("pass2");
				request40.setPOST_FORM_NUM("0");
				request40.setPOST_SUBMIT_YESNO("1");
				request40.setPOST_MSG("参加登録するﾎﾞﾀﾝを押して下さい");
				returnList.Add(request40);
				
				Request request50 = new Request();
				request50.setMETHOD("GETTEXT");
				request50.setSITENAME("ｴﾌﾙｰﾄ");
				// Same unquoted markers as the previous builder, since both hosts return this
				// layout.
				request50.setSTART_STRING("<textarea cols=70 rows=2>");
				request50.setEND_STRING("</textarea>");
				returnList.Add(request50);
				
				
			}


			// Returns the list in the order built: the two visits, then, when the entry qualifies,
			// the category page, the form and the read-back.
			return(returnList);
		}
	}
}
