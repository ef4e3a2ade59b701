/*
 * Builds, for each of eight link and ranking directories, an ordered list of Request steps that
 * registers the currently selected site there. Each method first queues two GET requests, one for
 * the directory's top page and one for its sign-up page. It then reads the site's category from
 * mySite at index mySiteNum. Only when the directory accepts that category does it append a POST
 * that fills the sign-up form and a GETTEXT step that cuts the issued link code out of the result
 * page. The two toplinks methods stamp their URLs with the shared SiteNumber counter, so every
 * call to either one advances it.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using WebBrowser;


namespace WebBrowser
{
  public partial class LinkSite { 

  
  /// <summary>
  /// Returns two steps when the category is not accepted and four when it is, so the list length
  /// shows which path was taken. The accepted categories are the first eight branches plus 占い.
  /// Every other value, including null, leaves yn false.
  /// </summary>
  private System.Collections.ArrayList getRequest_himekao()
  {

  System.Collections.ArrayList myList = new System.Collections.ArrayList();

  // Now is read once so all six fields come from one instant. Reading it per field could pair a
  // minute from before a rollover with an hour from after it.
  System.DateTime datetime_now = System.DateTime.Now;
  // The stamp is the time fields followed by SiteNumber, and both entry URLs carry it as the time
  // parameter. Appending the counter keeps calls made in the same second apart: with SiteNumber 7
  // the stamp ends in 7, and the next call's stamp ends in 8.
  string time =
    datetime_now.Year  + "" + 
    getXX(datetime_now.Month)   + "" + 
    getXX(datetime_now.Day)     + "" + 
    getXX(datetime_now.Hour)    + "" + 
    getXX(datetime_now.Minute)  + "" + 
    getXX(datetime_now.Second)  + "" + 
    SiteNumber;

 
  // The counter is advanced only after it has been read into the stamp; moving this line above the
  // concatenation would shift every stamp by one. getRequest_sjohnny advances the same field, so
  // calls to the two methods share one sequence.
  SiteNumber ++;

  Request oReq;
  oReq = new Request();
  oReq.setMETHOD("GET");
  // The top page and the ranking entry page for id himekao are both requested with the same stamp,
  // so the two requests carry one value.
  oReq.setGET_URL("http://s1.toplinks.example/himekao/?time="+time);
  myList.Add(oReq);



  Request oReq2;
  oReq2 = new Request();
  oReq2.setMETHOD("GET");
  oReq2.setGET_URL("http://s1.toplinks.example/rank_entry.php?id=himekao&time="+time);
  myList.Add(oReq2);

  bool yn = false;

  // Equals is called on each literal, not on cate, so a null category never throws and simply
  // matches no branch. The comparison is exact and case-sensitive.
  string cate = mySite.getCategory(mySiteNum);

  string cateNumber = "";

  if("キャラ/アニメ".Equals(cate)){
    cateNumber = "234540";
      yn = true;
  }else if("アイドル/芸能人".Equals(cate)){
    cateNumber = "234538";
      yn = true;
  }else if("ロゴ/イラスト".Equals(cate)){
    cateNumber = "234539";
      yn = true;
  }else if("ディズニー".Equals(cate)){
    cateNumber = "234540";
      yn = true;
  }else if("歌詞/手書".Equals(cate)){
    cateNumber = "234536";
      yn = true;
  }else if("デコメ/素材".Equals(cate)){
    cateNumber = "310490";
      yn = true;
  }else if("オリジナル/手書き".Equals(cate)){
    cateNumber = "234536";
      yn = true;
  }else if("待ち受け画像".Equals(cate)){
    cateNumber = "352677";
      yn = true;
  }else if("着うた/着メロ".Equals(cate)){
    cateNumber = "179616";
    
  }else if("占い".Equals(cate)){
    cateNumber = "234542";
      yn = true;
  }else if("ゲーム".Equals(cate)){
    cateNumber = "234542";
  }else if("金融".Equals(cate)){
    cateNumber = "20";
  }else if("美容/健康".Equals(cate)){
    cateNumber = "234544";
  }else if("ショッピング".Equals(cate)){
    cateNumber = "131773";
  }else if("掲示板/ブログ".Equals(cate)){
    cateNumber = "234565";
  }else if("ランキング/リンク集".Equals(cate)){
    cateNumber = "234565";
  }else {
    cateNumber = "234544";
  }
  
  // When yn is false, the method returns right after the two GETs, with no POST and no extraction
  // step.
  if(yn)
    {

      // Form data is a single string of name=value pairs joined by |, using the field names ID,
      // SITE, URL, COMMENT, EMAIL and PASS. Each stored value passes through getConvertString
      // before it is joined.
      string senddata =
	"ID="      + getConvertString(mySite.getSiteID(mySiteNum)) + 
	"|SITE="   + getConvertString(mySite.getSiteName20(mySiteNum)) +
	"|URL="    + getConvertString(mySite.getUrl(mySiteNum)) +
	"|COMMENT="+ getConvertString(mySite.getSiteInfo50(mySiteNum)) +
	"|EMAIL="  + getConvertString(mySite.getMail(mySiteNum)) +
	"|PASS="   + getConvertString(mySite.getPassword(mySiteNum)) 
	;
      

      Request oReq3;
      oReq3 = new Request();
      // This is a POST on form index 0 with the submit flag set to 1. Its focus field is PHOT03,
      // and its message asks for the new-registration button to be pressed.
      oReq3.setMETHOD("POST");
      oReq3.setPOST_TEXT_DATA(senddata);
      oReq3.setSITENAME("姫ｷﾗ顔文字");
      oReq3.setPOST_FOCUS("PHOT03");
      oReq3.setPOST_FORM_NUM("0");
      oReq3.setPOST_SUBMIT_YESNO("1");

      oReq3.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
      myList.Add(oReq3);


      // The GETTEXT step takes the text between START_STRING and END_STRING, here the body of a
      // 3-row, 50-column TEXTAREA. It uses the same SITENAME as the POST above. If the result
      // page's markup changes, both markers must change with it.
      Request oReqL;
      oReqL = new Request();
      oReqL.setMETHOD("GETTEXT");
      oReqL.setSITENAME("姫ｷﾗ顔文字");
      oReqL.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
      oReqL.setEND_STRING("</TEXTAREA>");
      myList.Add(oReqL);
    }
    
  return myList;
  }

  /// <summary>
  /// Follows the same flow as getRequest_himekao against the s0 host with id sjohnny, and accepts
  /// the same set of categories. The difference is that the chosen category code is also posted as
  /// a select value.
  /// </summary>
  private System.Collections.ArrayList getRequest_sjohnny()
  {

  System.Collections.ArrayList myList = new System.Collections.ArrayList();

  System.DateTime datetime_now = System.DateTime.Now;
  // The stamp is built exactly as in getRequest_himekao, reading the shared SiteNumber before the
  // increment below.
  string time =
    datetime_now.Year  + "" + 
    getXX(datetime_now.Month)   + "" + 
    getXX(datetime_now.Day)     + "" + 
    getXX(datetime_now.Hour)    + "" + 
    getXX(datetime_now.Minute)  + "" + 
    getXX(datetime_now.Second)  + "" + 
    SiteNumber;

 
  SiteNumber ++;

  Request oReq;
  oReq = new Request();
  oReq.setMETHOD("GET");
  oReq.setGET_URL("http://s0.toplinks.example/sjohnny/?time="+time);
  myList.Add(oReq);



  Request oReq2;
  oReq2 = new Request();
  oReq2.setMETHOD("GET");
  oReq2.setGET_URL("http://s0.toplinks.example/rank_entry.php?id=sjohnny&time="+time);
  myList.Add(oReq2);

  bool yn = false;

  string cate = mySite.getCategory(mySiteNum);

  string cateNumber = "";
  // Each accepted category sets a code that becomes the CATE select value. For example, キャラ/アニメ
  // sets cateNumber to 223040 and yn to true, which gives senddata2 the value "CATE=223040".
  if("キャラ/アニメ".Equals(cate)){
    cateNumber = "223040";
      yn = true;
  }else if("アイドル/芸能人".Equals(cate)){
    cateNumber = "223041";
      yn = true;
  }else if("ロゴ/イラスト".Equals(cate)){
    cateNumber = "223040";
      yn = true;
  }else if("ディズニー".Equals(cate)){
    cateNumber = "223040";
      yn = true;
  }else if("歌詞/手書".Equals(cate)){
    cateNumber = "223040";
      yn = true;
  }else if("デコメ/素材".Equals(cate)){
    cateNumber = "223040";
      yn = true;
  }else if("オリジナル/手書き".Equals(cate)){
    cateNumber = "223040";
      yn = true;
  }else if("待ち受け画像".Equals(cate)){
    cateNumber = "223040";
      yn = true;
  }else if("着うた/着メロ".Equals(cate)){
    cateNumber = "179616";
    
  }else if("占い".Equals(cate)){
    cateNumber = "223041";
      yn = true;
  }else if("ゲーム".Equals(cate)){
    cateNumber = "234542";
  }else if("金融".Equals(cate)){
    cateNumber = "20";
  }else if("美容/健康".Equals(cate)){
    cateNumber = "234544";
  }else if("ショッピング".Equals(cate)){
    cateNumber = "131773";
  }else if("掲示板/ブログ".Equals(cate)){
    cateNumber = "234565";
  }else if("ランキング/リンク集".Equals(cate)){
    cateNumber = "234565";
  }else {
    cateNumber = "234544";
  }
  
  if(yn)
    {

      string senddata =
	"ID="      + getConvertString(mySite.getSiteID(mySiteNum)) + 
	"|SITE="   + getConvertString(mySite.getSiteName20(mySiteNum)) +
	"|URL="    + getConvertString(mySite.getUrl(mySiteNum)) +
	"|COMMENT="+ getConvertString(mySite.getSiteInfo50(mySiteNum)) +
	"|EMAIL="  + getConvertString(mySite.getMail(mySiteNum)) +
	"|PASS="   + getConvertString(mySite.getPassword(mySiteNum)) 
	;

      // Select-box data is kept apart from the text fields and passed through setPOST_SELECT_DATA,
      // in the same name=value form.
      string senddata2 =
	"CATE="  + cateNumber;
      
      Request oReq3;
      oReq3 = new Request();
      oReq3.setMETHOD("POST");
      oReq3.setPOST_TEXT_DATA(senddata);
      oReq3.setPOST_SELECT_DATA(senddata2);
      oReq3.setSITENAME("最強ｼﾞｬﾆｰｽﾞ");
      oReq3.setPOST_FOCUS("PHOT03");
      oReq3.setPOST_FORM_NUM("0");
      oReq3.setPOST_SUBMIT_YESNO("1");

      oReq3.setPOST_MSG("新規登録ﾎﾞﾀﾝを押して下さい");
      myList.Add(oReq3);


      // The extraction markers are identical to getRequest_himekao's, so both result pages are
      // read the same way.
      Request oReqL;
      oReqL = new Request();
      oReqL.setMETHOD("GETTEXT");
      oReqL.setSITENAME("最強ｼﾞｬﾆｰｽﾞ");
      oReqL.setSTART_STRING("<TEXTAREA rows=\"3\" cols=\"50\">");
      oReqL.setEND_STRING("</TEXTAREA>");
      myList.Add(oReqL);
    }
    
  return myList;
  }

  /// <summary>
  /// Uses fixed URLs with no stamp, so calls to this method leave SiteNumber unchanged. Only the
  /// first eight categories enable registration here. The later branches have empty bodies, so they
  /// behave like an unmatched or null category and leave yn false.
  /// </summary>
  private System.Collections.ArrayList getRequest_himedecomail()
  {

  System.Collections.ArrayList myList = new System.Collections.ArrayList();

  Request oReq;
  oReq = new Request();
  oReq.setMETHOD("GET");
  oReq.setGET_URL("http://cutelinks.example/dec/");
  myList.Add(oReq);



  Request oReq2;
  oReq2 = new Request();
  oReq2.setMETHOD("GET");
  oReq2.setGET_URL("http://cutelinks.example/dec/regist2.shtml");
  myList.Add(oReq2);

  bool yn = false;

  string cate = mySite.getCategory(mySiteNum);

  if("キャラ/アニメ".Equals(cate)){
      yn = true;
  }else if("アイドル/芸能人".Equals(cate)){
      yn = true;
  }else if("ロゴ/イラスト".Equals(cate)){
      yn = true;
  }else if("ディズニー".Equals(cate)){
      yn = true;
  }else if("歌詞/手書".Equals(cate)){
      yn = true;
  }else if("デコメ/素材".Equals(cate)){
      yn = true;
  }else if("オリジナル/手書き".Equals(cate)){
      yn = true;
  }else if("待ち受け画像".Equals(cate)){
      yn = true;
  }else if("着うた/着メロ".Equals(cate)){
  }else if("占い".Equals(cate)){
  }else if("ゲーム".Equals(cate)){
  }else if("金融".Equals(cate)){
  }else if("美容/健康".Equals(cate)){
  }else if("ショッピング".Equals(cate)){
  }else if("掲示板/ブログ".Equals(cate)){
  }else if("ランキング/リンク集".Equals(cate)){
  }

  if(yn)
    {

      // This directory family uses lowercase field names and takes the password twice, as pass and
      // pass2. Both come from the same getPassword value, so the confirmation always equals the
      // password.
      string senddata =
        "id="         + getConvertString(mySite.getSiteID(mySiteNum)) + 
        "|sitename="  + getConvertString(mySite.getSiteName20(mySiteNum)) +
        "|siteurl="   + getConvertString(mySite.getUrl(mySiteNum)) +
        "|comment="   + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
        "|email="     + getConvertString(mySite.getMail(mySiteNum)) +
        "|pass="      + getConvertString(mySite.getPassword(mySiteNum)) + 
        "|pass2="     + getConvertString(mySite.getPassword(mySiteNum)) 
	;

      
      Request oReq3;
      oReq3 = new Request();
      oReq3.setMETHOD("POST");
      oReq3.setPOST_TEXT_DATA(senddata);
      oReq3.setSITENAME("ﾃﾞｺﾒｰﾙ");
      // Focus goes to pass2, the last field filled, and the message asks for the register button
      // to be pressed.
      oReq3.setPOST_FOCUS("pass2");
      oReq3.setPOST_FORM_NUM("0");

      oReq3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
      oReq3.setPOST_SUBMIT_YESNO("1");
      myList.Add(oReq3);


      Request oReqL;
      oReqL = new Request();
      oReqL.setMETHOD("GETTEXT");
      oReqL.setSITENAME("ﾃﾞｺﾒｰﾙ");
      // The link code is read from a text input whose value is single-quoted. The end marker here
      // is "' />", unlike the "'>" used by getRequest_message. Each directory's markers must match
      // its own result page exactly, or the extraction finds nothing between them.
      oReqL.setSTART_STRING("<input type=\"text\" name=\"\"  value='");
      oReqL.setEND_STRING("' />");
      myList.Add(oReqL);
    }
    
  return myList;
  }

  /// <summary>
  /// Follows the same sequence as getRequest_himedecomail against the love path, where the sign-up
  /// page sits under an extra m/ segment.
  /// </summary>
  private System.Collections.ArrayList getRequest_message()
  {

  System.Collections.ArrayList myList = new System.Collections.ArrayList();

  Request oReq;
  oReq = new Request();
  oReq.setMETHOD("GET");
  oReq.setGET_URL("http://cutelinks.example/love/");
  myList.Add(oReq);



  Request oReq2;
  oReq2 = new Request();
  oReq2.setMETHOD("GET");
  oReq2.setGET_URL("http://cutelinks.example/love/m/regist2.shtml");
  myList.Add(oReq2);

  bool yn = false;

  string cate = mySite.getCategory(mySiteNum);

  if("キャラ/アニメ".Equals(cate)){
      yn = true;
  }else if("アイドル/芸能人".Equals(cate)){
      yn = true;
  }else if("ロゴ/イラスト".Equals(cate)){
      yn = true;
  }else if("ディズニー".Equals(cate)){
      yn = true;
  }else if("歌詞/手書".Equals(cate)){
      yn = true;
  }else if("デコメ/素材".Equals(cate)){
      yn = true;
  }else if("オリジナル/手書き".Equals(cate)){
      yn = true;
  }else if("待ち受け画像".Equals(cate)){
      yn = true;
  }else if("着うた/着メロ".Equals(cate)){
  }else if("占い".Equals(cate)){
  }else if("ゲーム".Equals(cate)){
  }else if("金融".Equals(cate)){
  }else if("美容/健康".Equals(cate)){
  }else if("ショッピング".Equals(cate)){
  }else if("掲示板/ブログ".Equals(cate)){
  }else if("ランキング/リンク集".Equals(cate)){
  }

  // As in the other methods, the POST and GETTEXT steps are appended only together, never one
  // without the other.
  if(yn)
    {

      string senddata =
        "id="         + getConvertString(mySite.getSiteID(mySiteNum)) + 
        "|sitename="  + getConvertString(mySite.getSiteName20(mySiteNum)) +
        "|siteurl="   + getConvertString(mySite.getUrl(mySiteNum)) +
        "|comment="   + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
        "|email="     + getConvertString(mySite.getMail(mySiteNum)) +
        "|pass="      + getConvertString(mySite.getPassword(mySiteNum)) + 
        "|pass2="     + getConvertString(mySite.getPassword(mySiteNum)) 
	;

      
      Request oReq3;
      oReq3 = new Request();
      oReq3.setMETHOD("POST");
      oReq3.setPOST_TEXT_DATA(senddata);
      oReq3.setSITENAME("恋する手書きﾒｯｾｰｼﾞ");
      oReq3.setPOST_FOCUS("pass2");
      oReq3.setPOST_FORM_NUM("0");

      oReq3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
      oReq3.setPOST_SUBMIT_YESNO("1");
      myList.Add(oReq3);


      Request oReqL;
      oReqL = new Request();
      oReqL.setMETHOD("GETTEXT");
      oReqL.setSITENAME("恋する手書きﾒｯｾｰｼﾞ");
      oReqL.setSTART_STRING("<input type=\"text\" name=\"\"  value='");
      // The end marker is "'>" without the slash, matching this directory's input tag.
      oReqL.setEND_STRING("'>");
      myList.Add(oReqL);
    }
    
  return myList;
  }

  /// <summary>
  /// Follows the same flow as getRequest_himedecomail for the pane path, with the sign-up page
  /// directly under it and the "'&gt;" end marker.
  /// </summary>
  private System.Collections.ArrayList getRequest_panee()
  {

  System.Collections.ArrayList myList = new System.Collections.ArrayList();

  Request oReq;
  oReq = new Request();
  oReq.setMETHOD("GET");
  oReq.setGET_URL("http://cutelinks.example/pane/");
  myList.Add(oReq);



  Request oReq2;
  oReq2 = new Request();
  oReq2.setMETHOD("GET");
  oReq2.setGET_URL("http://cutelinks.example/pane/regist2.shtml");
  myList.Add(oReq2);

  bool yn = false;

  string cate = mySite.getCategory(mySiteNum);

  if("キャラ/アニメ".Equals(cate)){
      yn = true;
  }else if("アイドル/芸能人".Equals(cate)){
      yn = true;
  }else if("ロゴ/イラスト".Equals(cate)){
      yn = true;
  }else if("ディズニー".Equals(cate)){
      yn = true;
  }else if("歌詞/手書".Equals(cate)){
      yn = true;
  }else if("デコメ/素材".Equals(cate)){
      yn = true;
  }else if("オリジナル/手書き".Equals(cate)){
      yn = true;
  }else if("待ち受け画像".Equals(cate)){
      yn = true;
  }else if("着うた/着メロ".Equals(cate)){
  }else if("占い".Equals(cate)){
  }else if("ゲーム".Equals(cate)){
  }else if("金融".Equals(cate)){
  }else if("美容/健康".Equals(cate)){
  }else if("ショッピング".Equals(cate)){
  }else if("掲示板/ブログ".Equals(cate)){
  }else if("ランキング/リンク集".Equals(cate)){
  }

  // An unaccepted category leaves the list at two entries, so nothing is posted to this directory.
  if(yn)
    {

      string senddata =
        "id="         + getConvertString(mySite.getSiteID(mySiteNum)) + 
        "|sitename="  + getConvertString(mySite.getSiteName20(mySiteNum)) +
        "|siteurl="   + getConvertString(mySite.getUrl(mySiteNum)) +
        "|comment="   + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
        "|email="     + getConvertString(mySite.getMail(mySiteNum)) +
        "|pass="      + getConvertString(mySite.getPassword(mySiteNum)) + 
        "|pass2="     + getConvertString(mySite.getPassword(mySiteNum)) 
	;

      
      Request oReq3;
      oReq3 = new Request();
      oReq3.setMETHOD("POST");
      oReq3.setPOST_TEXT_DATA(senddata);
      oReq3.setSITENAME("ﾊﾟﾈｪくらい激ｶﾜ");
      oReq3.setPOST_FOCUS("pass2");
      oReq3.setPOST_FORM_NUM("0");

      oReq3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
      oReq3.setPOST_SUBMIT_YESNO("1");
      myList.Add(oReq3);


      Request oReqL;
      oReqL = new Request();
      oReqL.setMETHOD("GETTEXT");
      oReqL.setSITENAME("ﾊﾟﾈｪくらい激ｶﾜ");
      oReqL.setSTART_STRING("<input type=\"text\" name=\"\"  value='");
      oReqL.setEND_STRING("'>");
      myList.Add(oReqL);
    }
    
  return myList;
  }
  /// <summary>
  /// Uses the sozai path with the sign-up page under m/, like getRequest_message, and the same
  /// "'&gt;" end marker.
  /// </summary>
  private System.Collections.ArrayList getRequest_gekikawahomupe()
  {

  System.Collections.ArrayList myList = new System.Collections.ArrayList();

  Request oReq;
  oReq = new Request();
  oReq.setMETHOD("GET");
  oReq.setGET_URL("http://cutelinks.example/sozai/");
  myList.Add(oReq);



  Request oReq2;
  oReq2 = new Request();
  oReq2.setMETHOD("GET");
  oReq2.setGET_URL("http://cutelinks.example/sozai/m/regist2.shtml");
  myList.Add(oReq2);

  bool yn = false;

  string cate = mySite.getCategory(mySiteNum);

  if("キャラ/アニメ".Equals(cate)){
      yn = true;
  }else if("アイドル/芸能人".Equals(cate)){
      yn = true;
  }else if("ロゴ/イラスト".Equals(cate)){
      yn = true;
  }else if("ディズニー".Equals(cate)){
      yn = true;
  }else if("歌詞/手書".Equals(cate)){
      yn = true;
  }else if("デコメ/素材".Equals(cate)){
      yn = true;
  }else if("オリジナル/手書き".Equals(cate)){
      yn = true;
  }else if("待ち受け画像".Equals(cate)){
      yn = true;
  }else if("着うた/着メロ".Equals(cate)){
  }else if("占い".Equals(cate)){
  }else if("ゲーム".Equals(cate)){
  }else if("金融".Equals(cate)){
  }else if("美容/健康".Equals(cate)){
  }else if("ショッピング".Equals(cate)){
  }else if("掲示板/ブログ".Equals(cate)){
  }else if("ランキング/リンク集".Equals(cate)){
  }

  if(yn)
    {

      string senddata =
        "id="         + getConvertString(mySite.getSiteID(mySiteNum)) + 
        "|sitename="  + getConvertString(mySite.getSiteName20(mySiteNum)) +
        "|siteurl="   + getConvertString(mySite.getUrl(mySiteNum)) +
        "|comment="   + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
        "|email="     + getConvertString(mySite.getMail(mySiteNum)) +
        "|pass="      + getConvertString(mySite.getPassword(mySiteNum)) + 
        "|pass2="     + getConvertString(mySite.getPassword(mySiteNum)) 
	;

      
      Request oReq3;
      oReq3 = new Request();
      oReq3.setMETHOD("POST");
      oReq3.setPOST_TEXT_DATA(senddata);
      // The site label here mixes full-width and half-width kana. The same string is used again on
      // the GETTEXT step so both steps name one directory.
      oReq3.setSITENAME("激カワﾎﾑﾍﾟ素材館");
      oReq3.setPOST_FOCUS("pass2");
      oReq3.setPOST_FORM_NUM("0");

      oReq3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
      oReq3.setPOST_SUBMIT_YESNO("1");
      myList.Add(oReq3);


      Request oReqL;
      oReqL = new Request();
      oReqL.setMETHOD("GETTEXT");
      oReqL.setSITENAME("激カワﾎﾑﾍﾟ素材館");
      oReqL.setSTART_STRING("<input type=\"text\" name=\"\"  value='");
      oReqL.setEND_STRING("'>");
      myList.Add(oReqL);
    }
    
  return myList;
  }

  /// <summary>
  /// Targets the lab host, where the sign-up page is regist.php rather than regist2.shtml. The form
  /// fields, accepted categories and "' /&gt;" end marker match getRequest_himedecomail.
  /// </summary>
  private System.Collections.ArrayList getRequest_matiukeno1()
  {

  System.Collections.ArrayList myList = new System.Collections.ArrayList();

  Request oReq;
  oReq = new Request();
  oReq.setMETHOD("GET");
  oReq.setGET_URL("http://lab.sitelist.example/mati/");
  myList.Add(oReq);



  Request oReq2;
  oReq2 = new Request();
  oReq2.setMETHOD("GET");
  oReq2.setGET_URL("http://lab.sitelist.example/mati/regist.php");
  myList.Add(oReq2);

  bool yn = false;

  string cate = mySite.getCategory(mySiteNum);

  if("キャラ/アニメ".Equals(cate)){
      yn = true;
  }else if("アイドル/芸能人".Equals(cate)){
      yn = true;
  }else if("ロゴ/イラスト".Equals(cate)){
      yn = true;
  }else if("ディズニー".Equals(cate)){
      yn = true;
  }else if("歌詞/手書".Equals(cate)){
      yn = true;
  }else if("デコメ/素材".Equals(cate)){
      yn = true;
  }else if("オリジナル/手書き".Equals(cate)){
      yn = true;
  }else if("待ち受け画像".Equals(cate)){
      yn = true;
  }else if("着うた/着メロ".Equals(cate)){
  }else if("占い".Equals(cate)){
  }else if("ゲーム".Equals(cate)){
  }else if("金融".Equals(cate)){
  }else if("美容/健康".Equals(cate)){
  }else if("ショッピング".Equals(cate)){
  }else if("掲示板/ブログ".Equals(cate)){
  }else if("ランキング/リンク集".Equals(cate)){
  }

  if(yn)
    {

      // The password is again sent as both pass and pass2, so changing the stored password changes
      // both values together.
      string senddata =
        "id="         + getConvertString(mySite.getSiteID(mySiteNum)) + 
        "|sitename="  + getConvertString(mySite.getSiteName20(mySiteNum)) +
        "|siteurl="   + getConvertString(mySite.getUrl(mySiteNum)) +
        "|comment="   + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
        "|email="     + getConvertString(mySite.getMail(mySiteNum)) +
        "|pass="      + getConvertString(mySite.getPassword(mySiteNum)) + 
        "|pass2="     + getConvertString(mySite.getPassword(mySiteNum)) 
	;

      
      Request oReq3;
      oReq3 = new Request();
      oReq3.setMETHOD("POST");
      oReq3.setPOST_TEXT_DATA(senddata);
      oReq3.setSITENAME("待受けＮｏ①");
      oReq3.setPOST_FOCUS("pass2");
      oReq3.setPOST_FORM_NUM("0");

      oReq3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
      oReq3.setPOST_SUBMIT_YESNO("1");
      myList.Add(oReq3);


      Request oReqL;
      oReqL = new Request();
      oReqL.setMETHOD("GETTEXT");
      // The GETTEXT step reuses the POST's site label, tying the extracted code to the same
      // directory.
      oReqL.setSITENAME("待受けＮｏ①");
      oReqL.setSTART_STRING("<input type=\"text\" name=\"\"  value='");
      oReqL.setEND_STRING("' />");
      myList.Add(oReqL);
    }
    
  return myList;
  }


  /// <summary>
  /// Works like getRequest_matiukeno1 but for the deco path; only the URLs and the site label
  /// differ.
  /// </summary>
  private System.Collections.ArrayList getRequest_decomeno1()
  {

  System.Collections.ArrayList myList = new System.Collections.ArrayList();

  Request oReq;
  oReq = new Request();
  oReq.setMETHOD("GET");
  oReq.setGET_URL("http://lab.sitelist.example/deco/");
  myList.Add(oReq);



  Request oReq2;
  oReq2 = new Request();
  oReq2.setMETHOD("GET");
  oReq2.setGET_URL("http://lab.sitelist.example/deco/regist.php");
  myList.Add(oReq2);

  bool yn = false;

  string cate = mySite.getCategory(mySiteNum);

  if("キャラ/アニメ".Equals(cate)){
      yn = true;
  }else if("アイドル/芸能人".Equals(cate)){
      yn = true;
  }else if("ロゴ/イラスト".Equals(cate)){
      yn = true;
  }else if("ディズニー".Equals(cate)){
      yn = true;
  }else if("歌詞/手書".Equals(cate)){
      yn = true;
  }else if("デコメ/素材".Equals(cate)){
      yn = true;
  }else if("オリジナル/手書き".Equals(cate)){
      yn = true;
  }else if("待ち受け画像".Equals(cate)){
      yn = true;
  }else if("着うた/着メロ".Equals(cate)){
  }else if("占い".Equals(cate)){
  }else if("ゲーム".Equals(cate)){
  }else if("金融".Equals(cate)){
  }else if("美容/健康".Equals(cate)){
  }else if("ショッピング".Equals(cate)){
  }else if("掲示板/ブログ".Equals(cate)){
  }else if("ランキング/リンク集".Equals(cate)){
  }

  // Registration again depends only on the first eight categories; a null or unmatched category
  // returns just the two GET steps.
  if(yn)
    {

      string senddata =
        "id="         + getConvertString(mySite.getSiteID(mySiteNum)) + 
        "|sitename="  + getConvertString(mySite.getSiteName20(mySiteNum)) +
        "|siteurl="   + getConvertString(mySite.getUrl(mySiteNum)) +
        "|comment="   + getConvertString(mySite.getSiteInfo50(mySiteNum)) +
        "|email="     + getConvertString(mySite.getMail(mySiteNum)) +
        "|pass="      + getConvertString(mySite.getPassword(mySiteNum)) + 
        "|pass2="     + getConvertString(mySite.getPassword(mySiteNum)) 
	;

      
      Request oReq3;
      oReq3 = new Request();
      oReq3.setMETHOD("POST");
      oReq3.setPOST_TEXT_DATA(senddata);
      oReq3.setSITENAME("ﾃﾞｺﾒＮｏ①");
      oReq3.setPOST_FOCUS("pass2");
      oReq3.setPOST_FORM_NUM("0");

      oReq3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
      oReq3.setPOST_SUBMIT_YESNO("1");
      myList.Add(oReq3);


      Request oReqL;
      oReqL = new Request();
      oReqL.setMETHOD("GETTEXT");
      oReqL.setSITENAME("ﾃﾞｺﾒＮｏ①");
      // The start and end markers are identical to getRequest_matiukeno1's, since both pages sit
      // on the same lab host.
      oReqL.setSTART_STRING("<input type=\"text\" name=\"\"  value='");
      oReqL.setEND_STRING("' />");
      myList.Add(oReqL);
    }
    
  return myList;
  }

  }
}
