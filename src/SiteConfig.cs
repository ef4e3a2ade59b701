/*
 * Holds one site's generator settings in a single SiteConfig object and moves them to and from a
 * per-site file under a param directory. Save flattens every persisted field into key=value lines,
 * writes them in code page 932 and hands the file to Encrypt. Multi-line texts are kept in that
 * file with %%RN%% in place of line breaks. Load restores a subset of defaults through reset and
 * the template working copies from their Base versions, decrypts the file, overwrites whatever
 * keys it holds and deletes the plain copy. Replace decrypts, does a raw text substitution and
 * re-encrypts. A static instance is shared through GetInstance and is swapped for a fresh object
 * when Load or Replace finds no file.
 */
using System;
using System.Text;
using System.Drawing;
using System.IO;

namespace WebBrowser {
    /// <summary>
    /// A plain data holder whose public fields other code reads and writes directly. Its only logic
    /// is persistence, a partial reset to defaults, and a check of a string against the persisted
    /// key names.
    /// </summary>
    public class SiteConfig{
        /// <summary>
        /// Kept only in memory: neither Save nor Load touches it, so it is false on any freshly
        /// constructed instance.
        /// </summary>
        public bool IsOpenEvent=false;

        //パラメータ
        public string loginname_off = "0";
        /// <summary>
        /// These on/off and size settings are kept as strings such as "0" and are written and read
        /// back verbatim; nothing in this class parses them as numbers.
        /// </summary>
        public string password_off = "0";
        public string window_width = "0";
        public string window_height = "0";
        public string zwindow_width = "240";
        public string zwindow_height = "200";
		/// <summary>
		/// Persisted under the key free_version, but reset leaves it alone, so a Load from a file
		/// without that key keeps the value already in the object.
		/// </summary>
		public string free_version = "1";
        public string temp_mode = "0";
        /// <summary>
        /// Not saved or loaded here, so no settings file can change it.
        /// </summary>
        public string version = "1.0c";

        //データ
        public string homeurl = "http://www.yahoo.co.jp/";
        /// <summary>
        /// The six Color fields get these initial values and are then overwritten by the
        /// constructor, so the constructor's values are the real defaults. Save stores each as
        /// #RRGGBB without alpha, and Load parses them back with ColorTranslator.FromHtml.
        /// </summary>
        public Color textColor = Color.Black;
        public Color bgColor = Color.White;
        public Color hiTextColor = Color.White;
        public Color hiBgColor = Color.Blue;
        public Color henTextColor = Color.White;
        public Color henBgColor = Color.Blue;
        /// <summary>
        /// Not saved or loaded here; it only ever holds the initializer value or whatever other
        /// code assigns.
        /// </summary>
        public int taikenban_count = 2;
        public string fontName = "MS UI Gothic";
        public int fontSize = 12;
        /// <summary>
        /// fontSize and threadSleep are the only ints read from the file. Load converts them with
        /// Convert.ToInt32 and keeps the current value when the text is not a valid number.
        /// </summary>
        public int threadSleep = 100;
        public string ImageFormat = "GIF";
        public string app_path = "";
        public string template_path = "";
        public string devID = "";
        public string afiID = "";
        public string accessID = "";
        public string assoID = "";
        public string aImageMode = "middle";
        public string ImageMode = "middle";
        /// <summary>
        /// A string, not a bool: whatever text is stored, such as "false", is written and read back
        /// unchanged.
        /// </summary>
        public string IsComment = "false";
        public string Carrier = "0";
        public string DateStr = "";
        public string ClickCount = "0";

		//Config情報
		public string title="ﾎﾑﾍﾟﾀｲﾄﾙ";
		public string imagedir="";
		public string info="";
		public string keywords="";
		public string description="";

		//COLOR
		public string color_text="";
		public string color_link="";
		public string color_alink="";
		public string color_vlink="";
		public string color_bgcolor="";
		public string color_hr="";

		public string copyright="ｺﾋﾟｰﾗｲﾄ";
		public string mailto = "";

		public string about_txt1="ｻｲﾄ説明";
		public string about_txt2="ｻｲﾄ説明内容";

		public string faq_txt1="よくある質問";
		/// <summary>
		/// %%RN%% is the line-break marker used in the settings file. Texts hold it in place of
		/// CRLF so each value fits on one line, since Load splits the file on CR.
		/// </summary>
		public string faq_txt2="Ｑ.無料ですか？%%RN%%Ａ.全てのｻｰﾋﾞｽは無料です。";

		public string pp_txt1 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
		/// <summary>
		/// Starts empty, but reset, called at the end of the constructor, fills it with the default
		/// privacy-policy text.
		/// </summary>
		public string pp_txt2 = "";


		public string otoiawase="広告掲載について・お問い合せ";

		public string top_txt1="";
		public string top_txt2="ｻｲﾄ説明";
		public string top_txt3="よくある質問";
		public string top_txt4="";
		public string top_txt5="";
		public string top_txt6="";
		/// <summary>
		/// top_txt7, pp_txt1 and otoiawase are also restored by reset, so they return to these
		/// defaults at the start of every Load before the file's values are applied.
		/// </summary>
		public string top_txt7 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";

		public string most_top = "";
		public string most_last = "";

		public string top_align = "左寄せ";
		public string top_title_use = "使用する";
		public string top_marq_txt = "";
		/// <summary>
		/// Marquee speed and colours are strings passed through without parsing or range checks.
		/// </summary>
		public string top_marq_speed = "100";
		public string top_marq_txt_color = "";
		public string top_marq_bak_color = "";

		public string list_txt1="携帯小説一覧";
		public string list_txt2="";
		public string list_txt3="";

		public string pchan_url = "http://";

		public string regist_txt1="携帯小説投稿";
		public string regist_txt2="";
		public string regist_txt3="";

		public string user_mail="";

		/// <summary>
		/// Ad snippets are stored on one line. Any '=' inside them, common in HTML attributes,
		/// survives because Load rejoins the split pieces with GetValue.
		/// </summary>
		public string adsense="";
		public string adsense2 = "";

		public string gaibu_url = "";
		public string gaibu_url2 = "";

		/// <summary>
		/// Page sizes here and in categoryPageNum are strings such as "10"; Load stores them
		/// without checking that they are numeric.
		/// </summary>
		public string contentsPageNum = "10";
		/// <summary>
		/// next_string and prev_string are not covered by reset, while the content_ and category_
		/// paging labels are, so only the latter fall back to defaults when missing from a file.
		/// </summary>
		public string next_string = "次へ";
		public string prev_string = "前へ";

		public string rakuten_flg = "";
		public string rakuten_keyword = "";
		public string amazon_keyword = "";

		public string content_next_string = "次→";
		public string content_prev_string = "←前";

        /// <summary>
        /// Each page type has a pair. The _Base string is the built-in template rebuilt by the
        /// constructor and never saved. The field without the suffix is the working copy that Save
        /// writes and Load replaces. The working copy may hold real CRLF pairs (copied from the
        /// Base) or %%RN%% markers (after Save or Load).
        /// </summary>
        public string htmlTemp_About="";
        public string htmlTemp_About_Base = "";
        public string htmlTemp_FAQ = "";
        public string htmlTemp_FAQ_Base = "";
        public string htmlTemp_PP = "";
        public string htmlTemp_PP_Base = "";
        public string htmlTemp_detail = "";
        public string htmlTemp_detail_Base = "";
        public string htmlTemp_category = "";
        public string htmlTemp_category_Base = "";
        public string htmlTemp_top = "";
        public string htmlTemp_top_Base = "";

		/// <summary>
		/// font_size and home_url are strings separate from fontSize and homeurl above; each is
		/// saved under its own key.
		/// </summary>
		public string font_size = "";
		public string home_url = "";

        /// <summary>
        /// UseCategoryPage and every field below through IsCategorySame_string are restored by
        /// reset, so a Load from a file without these keys leaves them at these defaults.
        /// </summary>
        public string UseCategoryPage = "0";

        public string htaccess = "";

        public string google_htmlfile = "";
        public string google_sitemap = "";

        /// <summary>
        /// Ten image slots, each saved as imageN=value and reset to empty before every Load.
        /// </summary>
        public string image1 = "";
        public string image2 = "";
        public string image3 = "";
        public string image4 = "";
        public string image5 = "";
        public string image6 = "";
        public string image7 = "";
        public string image8 = "";
        public string image9 = "";
        public string image10 = "";

        public string category_next_string = "次→";
        public string category_prev_string = "←前";
        public string categoryPageNum = "10";
        public string IsCategorySame_string = "0";

        //インスタンス
        private static SiteConfig config = new SiteConfig();

        //コンストラクタ
        public SiteConfig() {

            // Replaces the field-initializer colours. For example, hiBgColor starts as Color.Blue
            // and ends as the colour parsed from "#FF80C0", which Save would write back as
            // "#FF80C0".
            textColor = ColorTranslator.FromHtml( "#000000");
            bgColor = ColorTranslator.FromHtml( "#FFFFFF" );
            hiTextColor = ColorTranslator.FromHtml( "#000000" );
            hiBgColor = ColorTranslator.FromHtml( "#FF80C0" );
            henTextColor = ColorTranslator.FromHtml( "#FFFFFF" );
            henBgColor = ColorTranslator.FromHtml( "#FF0080" );

            // Templates are plain HTML with <%name%> placeholders that this class never fills.
            // Each line ends with CRLF, which Save later turns into %%RN%% markers. The About, FAQ
            // and privacy-policy templates share one layout and differ only in the numbered
            // subpage title and content placeholders.
            htmlTemp_About_Base = "<html>\r\n";
            htmlTemp_About_Base += "<head>\r\n";
            htmlTemp_About_Base += "<title><%サイトタイトル%> <%サブページ１タイトル%></title>\r\n";
            htmlTemp_About_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_About_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_About_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_About_Base += "</head>\r\n";
            htmlTemp_About_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n\r\n";
            htmlTemp_About_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_About_Base += "<div align=center>\r\n";
            htmlTemp_About_Base += "<%外部URL%>\r\n";
            htmlTemp_About_Base += "<%最上位%>\r\n";
            htmlTemp_About_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_About_Base += "<%タイトル%>\r\n";
            htmlTemp_About_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_About_Base += "<%サブページ１タイトル%>\r\n";
            htmlTemp_About_Base += "</div>\r\n";
            htmlTemp_About_Base += "<br>\r\n";
            htmlTemp_About_Base += "<%サブページ１内容%>\r\n\r\n";
            htmlTemp_About_Base += "<br><br>\r\n";
            htmlTemp_About_Base += "<div align=center>\r\n";
            htmlTemp_About_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_About_Base += "<%罫線%>\r\n";
            htmlTemp_About_Base += "<%コピーライト%>\r\n";
            htmlTemp_About_Base += "<%お問合せ%>\r\n";
            htmlTemp_About_Base += "<%最下位%>\r\n";
            htmlTemp_About_Base += "<%楽天広告%>\r\n";
            htmlTemp_About_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_About_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_About_Base += "<%外部URL2%>\r\n";
            htmlTemp_About_Base += "</div>\r\n";
            htmlTemp_About_Base += "<%フォントサイズ終了%>\r\n";
            htmlTemp_About_Base += "</body>\r\n";
            htmlTemp_About_Base += "</html>\r\n";

            // Same layout as the About template, using the second subpage placeholders; the
            // closing font-size placeholder is followed by an extra blank line.
            htmlTemp_FAQ_Base = "<html>\r\n";
            htmlTemp_FAQ_Base += "<head>\r\n";
            htmlTemp_FAQ_Base += "<title><%サイトタイトル%> <%サブページ２タイトル%></title>\r\n";
            htmlTemp_FAQ_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_FAQ_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_FAQ_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_FAQ_Base += "</head>\r\n";
            htmlTemp_FAQ_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n\r\n";
            htmlTemp_FAQ_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_FAQ_Base += "<div align=center>\r\n";
            htmlTemp_FAQ_Base += "<%外部URL%>\r\n";
            htmlTemp_FAQ_Base += "<%最上位%>\r\n";
            htmlTemp_FAQ_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_FAQ_Base += "<%タイトル%>\r\n";
            htmlTemp_FAQ_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_FAQ_Base += "<%サブページ２タイトル%>\r\n";
            htmlTemp_FAQ_Base += "</div>\r\n";
            htmlTemp_FAQ_Base += "<br>\r\n";
            htmlTemp_FAQ_Base += "<%サブページ２内容%>\r\n\r\n";
            htmlTemp_FAQ_Base += "<br><br>\r\n";
            htmlTemp_FAQ_Base += "<div align=center>\r\n";
            htmlTemp_FAQ_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_FAQ_Base += "<%罫線%>\r\n";
            htmlTemp_FAQ_Base += "<%コピーライト%>\r\n";
            htmlTemp_FAQ_Base += "<%お問合せ%>\r\n";
            htmlTemp_FAQ_Base += "<%最下位%>\r\n";
            htmlTemp_FAQ_Base += "<%楽天広告%>\r\n";
            htmlTemp_FAQ_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_FAQ_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_FAQ_Base += "<%外部URL2%>\r\n";
            htmlTemp_FAQ_Base += "</div>\r\n";
            htmlTemp_FAQ_Base += "<%フォントサイズ終了%>\r\n\r\n";
            htmlTemp_FAQ_Base += "</body>\r\n";
            htmlTemp_FAQ_Base += "</html>\r\n";

            // The third subpage variant of the same layout.
            htmlTemp_PP_Base = "<html>\r\n";
            htmlTemp_PP_Base += "<head>\r\n";
            htmlTemp_PP_Base += "<title><%サイトタイトル%> <%サブページ３タイトル%></title>\r\n";
            htmlTemp_PP_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_PP_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_PP_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_PP_Base += "</head>\r\n";
            htmlTemp_PP_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n\r\n";
            htmlTemp_PP_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_PP_Base += "<div align=center>\r\n";
            htmlTemp_PP_Base += "<%外部URL%>\r\n";
            htmlTemp_PP_Base += "<%最上位%>\r\n";
            htmlTemp_PP_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_PP_Base += "<%タイトル%>\r\n";
            htmlTemp_PP_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_PP_Base += "<%サブページ３タイトル%>\r\n";
            htmlTemp_PP_Base += "</div>\r\n";
            htmlTemp_PP_Base += "<br>\r\n";
            htmlTemp_PP_Base += "<%サブページ３内容%>\r\n\r\n";
            htmlTemp_PP_Base += "<br><br>\r\n";
            htmlTemp_PP_Base += "<div align=center>\r\n";
            htmlTemp_PP_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_PP_Base += "<%罫線%>\r\n";
            htmlTemp_PP_Base += "<%コピーライト%>\r\n";
            htmlTemp_PP_Base += "<%お問合せ%>\r\n";
            htmlTemp_PP_Base += "<%最下位%>\r\n";
            htmlTemp_PP_Base += "<%楽天広告%>\r\n";
            htmlTemp_PP_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_PP_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_PP_Base += "<%外部URL2%>\r\n";
            htmlTemp_PP_Base += "</div>\r\n";
            htmlTemp_PP_Base += "<%フォントサイズ終了%>\r\n\r\n";
            htmlTemp_PP_Base += "</body>\r\n";
            htmlTemp_PP_Base += "</html>\r\n";

            // Content detail template: the title shows the content title before the site title,
            // and the footer adds previous and next content links and a category link above the
            // top-page link.
            htmlTemp_detail_Base = "<html>\r\n";
            htmlTemp_detail_Base += "<head>\r\n";
            htmlTemp_detail_Base += "<title><%コンテンツタイトル%> <%サイトタイトル%></title>\r\n";
            htmlTemp_detail_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_detail_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_detail_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_detail_Base += "</head>\r\n";
            htmlTemp_detail_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n\r\n";
            htmlTemp_detail_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_detail_Base += "<div align=center>\r\n";
            htmlTemp_detail_Base += "<%外部URL%>\r\n";
            htmlTemp_detail_Base += "<%最上位%>\r\n";
            htmlTemp_detail_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_detail_Base += "<%タイトル%>\r\n";
            htmlTemp_detail_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_detail_Base += "<%コンテンツタイトル%>\r\n";
            htmlTemp_detail_Base += "</div>\r\n";
            htmlTemp_detail_Base += "<br>\r\n";
            htmlTemp_detail_Base += "<%内容%>\r\n\r\n";
            htmlTemp_detail_Base += "<br><br>\r\n";
            htmlTemp_detail_Base += "<div align=center>\r\n";
            htmlTemp_detail_Base += "<%コンテンツ前%> | <%コンテンツ次%><br>\r\n";
            htmlTemp_detail_Base += "<%カテゴリリンク%><br>\r\n";
            htmlTemp_detail_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_detail_Base += "<%罫線%>\r\n";
            htmlTemp_detail_Base += "<%コピーライト%>\r\n";
            htmlTemp_detail_Base += "<%お問合せ%>\r\n";
            htmlTemp_detail_Base += "<%最下位%>\r\n";
            htmlTemp_detail_Base += "<%楽天広告%>\r\n";
            htmlTemp_detail_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_detail_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_detail_Base += "<%外部URL2%>\r\n";
            htmlTemp_detail_Base += "</div>\r\n";
            htmlTemp_detail_Base += "<%フォントサイズ終了%>\r\n\r\n";
            htmlTemp_detail_Base += "</body>\r\n";
            htmlTemp_detail_Base += "</html>\r\n";

            // Category template: it lists content through <%コンテンツ%> and adds previous and next
            // category links in the footer.
            htmlTemp_category_Base = "<html>\r\n";
            htmlTemp_category_Base += "<head>\r\n";
            htmlTemp_category_Base += "<title><%カテゴリタイトル%> <%サイトタイトル%></title>\r\n";
            htmlTemp_category_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_category_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_category_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_category_Base += "</head>\r\n";
            htmlTemp_category_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n\r\n";
            htmlTemp_category_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_category_Base += "<div align=center>\r\n";
            htmlTemp_category_Base += "<%外部URL%>\r\n";
            htmlTemp_category_Base += "<%最上位%>\r\n";
            htmlTemp_category_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_category_Base += "<%タイトル%>\r\n";
            htmlTemp_category_Base += "<%罫線%>\r\n\r\n";
            htmlTemp_category_Base += "<%カテゴリタイトル%>\r\n";
            htmlTemp_category_Base += "</div>\r\n";
            htmlTemp_category_Base += "<br>\r\n";
            htmlTemp_category_Base += "<%コンテンツ%>\r\n";
            htmlTemp_category_Base += "<br><br>\r\n";
            htmlTemp_category_Base += "<div align=center>\r\n";
            htmlTemp_category_Base += "<%カテゴリ前%> <%カテゴリ次%><br>\r\n";
            htmlTemp_category_Base += "<a href=index.php>ﾄｯﾌﾟﾍﾟｰｼﾞ</a>\r\n";
            htmlTemp_category_Base += "<%罫線%>\r\n";
            htmlTemp_category_Base += "<%コピーライト%>\r\n";
            htmlTemp_category_Base += "<%お問合せ%>\r\n";
            htmlTemp_category_Base += "<%最下位%>\r\n";
            htmlTemp_category_Base += "<%楽天広告%>\r\n";
            htmlTemp_category_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_category_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_category_Base += "<%外部URL2%>\r\n";
            htmlTemp_category_Base += "</div>\r\n";
            htmlTemp_category_Base += "<%フォントサイズ終了%>\r\n\r\n";
            htmlTemp_category_Base += "</body>\r\n";
            htmlTemp_category_Base += "</html>\r\n";




            // Top page template: adds a marquee, a top image, an alignment placeholder for the
            // main block, three subpage links, three free-text slots and top-page paging links.
            htmlTemp_top_Base = "<html>\r\n";
            htmlTemp_top_Base += "<head>\r\n";
            htmlTemp_top_Base += "<title><%サイトタイトル%></title>\r\n";
            htmlTemp_top_Base += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n";
            htmlTemp_top_Base += "<meta name=\"keywords\" content=\"<%keywords%>\">\r\n";
            htmlTemp_top_Base += "<meta name=\"description\" content=\"<%description%>\">\r\n";
            htmlTemp_top_Base += "</head>\r\n";
            htmlTemp_top_Base += "<body bgcolor=<%bgcolor%> text=<%textcolor%> link=<%linkcolor%> alink=<%alinkcolor%> vlink=<%vlinkcolor%>>\r\n\r\n";
            htmlTemp_top_Base += "<%フォントサイズ開始%>\r\n";
            htmlTemp_top_Base += "<div align=center>\r\n";
            htmlTemp_top_Base += "<%外部URL%>\r\n";
            htmlTemp_top_Base += "<%最上位%>\r\n";
            htmlTemp_top_Base += "<%アドセンス(上段)%>\r\n";
            htmlTemp_top_Base += "<%マーキー%>\r\n";
            htmlTemp_top_Base += "<%タイトル%>\r\n";
            htmlTemp_top_Base += "<%トップ画像%>\r\n";
            htmlTemp_top_Base += "<%罫線%>\r\n";
            htmlTemp_top_Base += "</div>\r\n\r\n";
            htmlTemp_top_Base += "<div align=<%配置%>>\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(上段)%>\r\n";
            htmlTemp_top_Base += "<%サブページ１リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ２リンク%>\r\n";
            htmlTemp_top_Base += "<%サブページ３リンク%>\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(中段)%>\r\n";
            htmlTemp_top_Base += "<%コンテンツ%>\r\n\r\n";
            htmlTemp_top_Base += "<br>\r\n";
            htmlTemp_top_Base += "<div align=center>\r\n";
            htmlTemp_top_Base += "<%トップページ前%> <%トップページ次%><br>\r\n";
            htmlTemp_top_Base += "</div>\r\n\r\n";
            htmlTemp_top_Base += "<%フリーテキスト(下段)%>\r\n";
            htmlTemp_top_Base += "</div>\r\n\r\n";
            htmlTemp_top_Base += "<div align=center>\r\n";
            htmlTemp_top_Base += "<%罫線%>\r\n";
            htmlTemp_top_Base += "<%コピーライト%>\r\n";
            htmlTemp_top_Base += "<%お問合せ%>\r\n";
            htmlTemp_top_Base += "<%最下位%>\r\n";
            htmlTemp_top_Base += "<%楽天広告%>\r\n";
            htmlTemp_top_Base += "<%アマゾン広告%>\r\n";
            htmlTemp_top_Base += "<%アドセンス(下段)%>\r\n";
            htmlTemp_top_Base += "<%外部URL2%>\r\n";
            htmlTemp_top_Base += "</div>\r\n";
            htmlTemp_top_Base += "<%フォントサイズ終了%>\r\n\r\n";
            htmlTemp_top_Base += "</body>\r\n";
            htmlTemp_top_Base += "</html>\r\n";


            // Working copies start equal to the Base templates; only the copies are saved and
            // loaded.
            htmlTemp_About = htmlTemp_About_Base;
            htmlTemp_FAQ = htmlTemp_FAQ_Base;
            htmlTemp_PP = htmlTemp_PP_Base;
            htmlTemp_detail = htmlTemp_detail_Base;
            htmlTemp_category = htmlTemp_category_Base;
            htmlTemp_top = htmlTemp_top_Base;
			// reset runs last so its values, such as the full privacy-policy text in pp_txt2,
			// replace the field initializers.
			reset();
        }

        /// <summary>
        /// Returns the static instance created when the type is first used. Load and Replace can
        /// assign a new object to that static field, so a caller that kept an earlier reference
        /// keeps the old object.
        /// </summary>
        public static SiteConfig GetInstance() {
            return config;
        }

        //「=」以降の値の取得
        private string GetValue( string [] data )
        {
            // Rebuilds the value after the key from the pieces produced by Split('='), putting
            // back the '=' characters the split removed. For example, "adsense=<a href=x>" splits
            // into ["adsense", "<a href", "x>"] and returns "<a href=x>".
            string ret = "";
            // Starts at 1 so the key in data[0] is excluded; with only the key present the loop
            // does not run and the result is empty.
            for (int i = 1; i < data.Length; i++)
            {
                // The separator goes before every piece except the first, so no '=' is added at
                // the start or the end.
                if( i > 1 )
                    ret += "=";
                ret += data[i];
            }
            return ret;
        }

        //保存ボタン　・・・Iniファイルへ保存
        public void Save(string DirName)
        {
            // The path is relative, so param is created under the process's current directory, not
            // under any Dir passed to Load.
            if (!Directory.Exists("param")) {
                Directory.CreateDirectory("param");
            }

            // DirName is reused to hold the full plain-text path: "siteA" becomes
            // ".\\param\\siteA_config.ini". Load, Replace and FileCopy build the same name, with .enc
            // appended for the encrypted file. The leading ".\\" lets Mono (MONO_IOMAP) map the
            // whole path, so File.Delete below finds the plain file there too.
            DirName = ".\\param\\" + DirName + "_config.ini";

            // Formats each colour as # plus two uppercase hex digits per channel: R=255, G=128,
            // B=192 gives "#FF80C0". bgColor1 holds textColor, bgColor2 holds bgColor, and so on
            // in field order. Alpha is not written, so a colour read back through FromHtml is
            // fully opaque.
            string bgColor1 = string.Format("#{0:X2}{1:X2}{2:X2}", textColor.R, textColor.G, textColor.B);
            string bgColor2 = string.Format("#{0:X2}{1:X2}{2:X2}", bgColor.R, bgColor.G, bgColor.B);
            string bgColor3 = string.Format("#{0:X2}{1:X2}{2:X2}", hiTextColor.R, hiTextColor.G, hiTextColor.B);
            string bgColor4 = string.Format("#{0:X2}{1:X2}{2:X2}", hiBgColor.R, hiBgColor.G, hiBgColor.B);
            string bgColor5 = string.Format("#{0:X2}{1:X2}{2:X2}", henTextColor.R, henTextColor.G, henTextColor.B);
            string bgColor6 = string.Format("#{0:X2}{1:X2}{2:X2}", henBgColor.R, henBgColor.G, henBgColor.B);

            // Overwrites any existing plain file (append is false) and writes in code page 932,
            // the same encoding Load and Replace read with.
            StreamWriter writer = new StreamWriter( DirName ,false ,Encoding.GetEncoding( 932 ) );
            // Load splits lines at CR, so every line ends with CRLF on any platform.
            writer.NewLine = "\r\n";
            // One key=value line per field. Load matches keys by exact, case-sensitive name, so
            // renaming a key here without changing Load makes that setting fall back to its
            // current or default value on the next Load.
            writer.WriteLine("loginname_off=" + loginname_off);
            writer.WriteLine("password_off=" + password_off);
            writer.WriteLine("window_width=" + window_width);
            writer.WriteLine("window_height=" + window_height);
            writer.WriteLine("zwindow_width=" + zwindow_width);
            writer.WriteLine("zwindow_height=" + zwindow_height);
			writer.WriteLine("free_version=" + free_version);
            writer.WriteLine("homeurl=" + homeurl);
            writer.WriteLine("textColor=" + bgColor1);
            writer.WriteLine("bgColor=" + bgColor2);
            writer.WriteLine("hiTextColor=" + bgColor3);
            writer.WriteLine("hiBgColor=" + bgColor4);
            writer.WriteLine("henTextColor=" + bgColor5);
            writer.WriteLine("henBgColor=" + bgColor6);
            // The ints are written in their default decimal form, which Convert.ToInt32 in Load
            // reads back.
            writer.WriteLine("fontSize=" + fontSize);
            writer.WriteLine("threadSleep=" + threadSleep);
            writer.WriteLine("fontName=" + fontName);
            writer.WriteLine("ImageFormat=" + ImageFormat);
            writer.WriteLine("app_path=" + app_path);
            writer.WriteLine("template_path=" + template_path);
            writer.WriteLine("afiID=" + afiID);
            writer.WriteLine("devID=" + devID);
            writer.WriteLine("ImageMode=" + ImageMode);
            writer.WriteLine("aImageMode=" + aImageMode);
            writer.WriteLine("IsComment=" + IsComment);
            writer.WriteLine("Carrier=" + Carrier);
            writer.WriteLine("accessID=" + accessID);
            writer.WriteLine("assoID=" + assoID);
            writer.WriteLine("DateStr=" + DateStr);
            writer.WriteLine("ClickCount=" + ClickCount);

			// Values are written exactly as they are. A value containing CR would be split into
			// separate lines by Load, which is why multi-line texts are kept in the %%RN%% form.
			writer.WriteLine("title="+title);
			writer.WriteLine("imagedir="+imagedir);
			writer.WriteLine("info="+info);
			writer.WriteLine("keywords="+keywords);
			writer.WriteLine("description="+description);

			writer.WriteLine("color_text="+color_text);
			writer.WriteLine("color_link="+color_link);
			writer.WriteLine("color_alink="+color_alink);
			writer.WriteLine("color_vlink="+color_vlink);
			writer.WriteLine("color_bgcolor="+color_bgcolor);
			writer.WriteLine("color_hr="+color_hr);

			writer.WriteLine("copyright="+copyright);
			writer.WriteLine("mailto="+mailto);

			writer.WriteLine("most_top="+ most_top);
			writer.WriteLine("most_last="+ most_last);

			writer.WriteLine("pchan_url="+pchan_url);

			writer.WriteLine("user_mail="+user_mail);

			writer.WriteLine("about_txt1="+about_txt1);
			writer.WriteLine("about_txt2="+about_txt2);

			writer.WriteLine("faq_txt1="+faq_txt1);
			writer.WriteLine("faq_txt2="+faq_txt2);

			writer.WriteLine("pp_txt1=" + pp_txt1);
			writer.WriteLine("pp_txt2=" + pp_txt2);

			writer.WriteLine("top_txt1="+top_txt1);
			writer.WriteLine("top_txt2="+top_txt2);
			writer.WriteLine("top_txt3="+top_txt3);
			writer.WriteLine("top_txt4="+top_txt4);
			writer.WriteLine("top_txt5="+top_txt5);
			writer.WriteLine("top_txt6="+top_txt6);
			writer.WriteLine("top_txt7="+top_txt7);

			writer.WriteLine("list_txt1="+list_txt1);
			writer.WriteLine("list_txt2="+list_txt2);
			writer.WriteLine("list_txt3="+list_txt3);

			writer.WriteLine("regist_txt1="+regist_txt1);
			writer.WriteLine("regist_txt2="+regist_txt2);
			writer.WriteLine("regist_txt3="+regist_txt3);

			writer.WriteLine("adsense="+adsense);
			writer.WriteLine("adsense2=" + adsense2);

			writer.WriteLine("top_align="+ top_align);
			writer.WriteLine("top_title_use="+ top_title_use);
			writer.WriteLine("top_marq_txt="+ top_marq_txt);
			writer.WriteLine("top_marq_speed="+ top_marq_speed);
			writer.WriteLine("top_marq_txt_color="+ top_marq_txt_color);
			writer.WriteLine("top_marq_bak_color=" + top_marq_bak_color);

			writer.WriteLine("gaibu_url=" + gaibu_url);
			writer.WriteLine("gaibu_url2=" + gaibu_url2);

			writer.WriteLine("contentsPageNum=" +contentsPageNum);
			writer.WriteLine("next_string=" + next_string);
			writer.WriteLine("prev_string=" + prev_string);

			writer.WriteLine("content_next_string=" + content_next_string);
			writer.WriteLine("content_prev_string=" + content_prev_string);

			writer.WriteLine("otoiawase=" + otoiawase);

			writer.WriteLine("rakuten_flg=" + rakuten_flg);
			writer.WriteLine("rakuten_keyword=" + rakuten_keyword);
			writer.WriteLine("amazon_keyword=" + amazon_keyword);


            writer.WriteLine("font_size=" + font_size);
            writer.WriteLine("home_url=" + home_url);

            writer.WriteLine("image1=" + image1);
            writer.WriteLine("image2=" + image2);
            writer.WriteLine("image3=" + image3);
            writer.WriteLine("image4=" + image4);
            writer.WriteLine("image5=" + image5);
            writer.WriteLine("image6=" + image6);
            writer.WriteLine("image7=" + image7);
            writer.WriteLine("image8=" + image8);
            writer.WriteLine("image9=" + image9);
            writer.WriteLine("image10=" + image10);

            writer.WriteLine("category_next_string=" + category_next_string);
            writer.WriteLine("category_prev_string=" + category_prev_string);
            writer.WriteLine("categoryPageNum=" + categoryPageNum);
            writer.WriteLine("IsCategorySame_string=" + IsCategorySame_string);

            // Turns each CR into %%RN%% and drops LF, so "<html>\r\n<head>" is written as
            // "<html>%%RN%%<head>" on a single line. This changes the field itself, so after Save
            // the in-memory template holds the marker form too.
            htmlTemp_About = htmlTemp_About.Replace("\r", "%%RN%%");
            htmlTemp_About = htmlTemp_About.Replace("\n", "");
            writer.WriteLine("htmlTemp_About=" + htmlTemp_About);

            htmlTemp_FAQ = htmlTemp_FAQ.Replace("\r", "%%RN%%");
            htmlTemp_FAQ = htmlTemp_FAQ.Replace("\n", "");
            writer.WriteLine("htmlTemp_FAQ=" + htmlTemp_FAQ);

            htmlTemp_PP = htmlTemp_PP.Replace("\r", "%%RN%%");
            htmlTemp_PP = htmlTemp_PP.Replace("\n", "");
            writer.WriteLine("htmlTemp_PP=" + htmlTemp_PP);

            htmlTemp_detail = htmlTemp_detail.Replace("\r", "%%RN%%");
            htmlTemp_detail = htmlTemp_detail.Replace("\n", "");
            writer.WriteLine("htmlTemp_detail=" + htmlTemp_detail);

            htmlTemp_top = htmlTemp_top.Replace("\r", "%%RN%%");
            htmlTemp_top = htmlTemp_top.Replace("\n", "");
            writer.WriteLine("htmlTemp_top=" + htmlTemp_top);

            // Key order in the file does not matter to Load, which matches each line by key;
            // temp_mode placed between the templates is read like any other key.
            writer.WriteLine("temp_mode=" + temp_mode);


            htmlTemp_category = htmlTemp_category.Replace("\r", "%%RN%%");
            htmlTemp_category = htmlTemp_category.Replace("\n", "");
            writer.WriteLine("htmlTemp_category=" + htmlTemp_category);

            writer.WriteLine("UseCategoryPage=" + UseCategoryPage);
            writer.WriteLine("htaccess=" + htaccess);
            writer.WriteLine("google_htmlfile=" + google_htmlfile);
            writer.WriteLine("google_sitemap=" + google_sitemap);

            // The writer is closed before encryption so the whole file is flushed to disk first.
            writer.Close();

            // Encrypts the plain file; Load and Replace later look for the same path with .enc
            // appended.
            Encrypt.EncryptFile(DirName, "YOUR_CONFIG_PASSWORD");
            // Deletes the plain-text copy written above, so a completed Save leaves no unencrypted
            // settings file for this site under param.
            File.Delete(DirName);
        }

		//コンフィグ読み込み
		public void Load(string Dir,string DirName){
            // Restores the subset of fields that reset covers before reading, so those fields take
            // their defaults when their keys are missing from the file. Fields outside that subset
            // keep whatever this object already held.
            reset();
			// Template working copies go back to the Base templates for the same reason: a file
			// without, say, htmlTemp_FAQ leaves the built-in FAQ template in place.
			htmlTemp_About=htmlTemp_About_Base;
			htmlTemp_FAQ=htmlTemp_FAQ_Base;
			htmlTemp_PP=htmlTemp_PP_Base;
			htmlTemp_detail=htmlTemp_detail_Base;
			htmlTemp_category = htmlTemp_category_Base;
			htmlTemp_top=htmlTemp_top_Base;

			// Dir is prefixed directly, so it must be empty or end with a path separator. Dir
			// "C:\\app\\" and DirName "siteA" give "C:\\app\\param\\siteA_config.ini.enc".
			if( !File.Exists( Dir + "param\\"  + DirName + "_config.ini.enc" ) ){
                // With no file, the shared static instance is replaced by a fresh default object.
                // This object returns holding only the reset values and the Base templates
                // restored above.
                config = new SiteConfig();  
				return;
            }
			// The plain .ini path opened next is read after this call; that file is deleted at the
			// end of the method.
			Encrypt.DecryptFile( Dir + "param\\"  + DirName + "_config.ini.enc" ,"YOUR_CONFIG_PASSWORD");

            // Reads the whole file in code page 932, matching Save.
            StreamReader sr = new StreamReader(Dir + "param\\" + DirName + "_config.ini" , Encoding.GetEncoding(932));
            string buf = sr.ReadToEnd();
            sr.Close();
            // Removing LF and splitting on CR yields one entry per CRLF line. Because of this
            // split, multi-line values must already be in %%RN%% form when saved.
            buf = buf.Replace("\n", "");
            foreach (string data in buf.Split('\r'))
            {
                // Trim removes surrounding whitespace from the whole line, so spaces at the end of
                // a value are lost; the trailing space in the default pp_txt2 text does not come
                // back after a round trip.
                string s = data.Trim();
                // Split('=') breaks the line at every '=', so a value containing '=' spans several
                // pieces; GetValue joins them back.
                string[] str = s.Split('=');
                // Lines without '=' give a single piece and are skipped; this also covers the
                // empty entries left by the split. A line such as "title=" still has two pieces
                // and sets the field to an empty string.
                if (str.Length < 2)
                    continue;

                // An exact, case-sensitive comparison of the key. Unknown keys fall through every
                // branch and are ignored, and when a key appears twice the later line wins.
                if( str[0].Equals( "loginname_off" ) ) {
                    loginname_off = GetValue(str);
                }else if( str[0].Equals( "password_off" ) ) {
                    password_off = GetValue(str);
                }else if( str[0].Equals( "window_width" ) ) {
                    window_width = GetValue(str);
                }else if( str[0].Equals( "window_height" ) ) {
                    window_height = GetValue(str);
                }else if( str[0].Equals( "zwindow_width" ) ) {
                    zwindow_width = GetValue(str);
                }else if( str[0].Equals( "zwindow_height" ) ) {
                    zwindow_height = GetValue(str);
                }else if( str[0].Equals( "free_version" ) ) {
                    free_version = GetValue(str);
                }else if( str[0].Equals( "homeurl" ) ) {
                    homeurl = GetValue(str);
                }else if( str[0].Equals( "textColor" ) ) {
                    // Colours take str[1] directly, since a #RRGGBB value has no '='. FromHtml
                    // parses "#FF80C0" back into the colour Save wrote.
                    textColor = ColorTranslator.FromHtml(str[1]);
                }else if( str[0].Equals( "bgColor" ) ) {
                    bgColor = ColorTranslator.FromHtml(str[1]);
                }else if( str[0].Equals( "hiTextColor" ) ) {
                    hiTextColor = ColorTranslator.FromHtml(str[1]);
                }else if( str[0].Equals( "hiBgColor" ) ) {
                    hiBgColor = ColorTranslator.FromHtml(str[1]);
                }else if( str[0].Equals("henTextColor")) {
                    henTextColor = ColorTranslator.FromHtml(str[1]);
                }else if( str[0].Equals( "henBgColor" ) ) {
                    henBgColor = ColorTranslator.FromHtml(str[1]);
                }else if( str[0].Equals( "fontName" ) ) {
                    fontName = GetValue(str);
                }else if( str[0].Equals("ImageFormat")) {
                    ImageFormat = GetValue(str);
                }else if( str[0].Equals( "app_path" ) ) {
                    app_path = GetValue(str);
                }else if( str[0].Equals( "template_path" ) ) {
                    template_path = GetValue(str);
                }else if( str[0].Equals("afiID")) {
                    afiID = GetValue(str);
                }else if( str[0].Equals("devID")) {
                    devID = GetValue(str);
                }else if( str[0].Equals("ImageMode")) {
                    ImageMode = GetValue(str);
                }else if( str[0].Equals("aImageMode")) {
                    aImageMode = GetValue(str);
                }else if( str[0].Equals("IsComment")) {
                    IsComment= GetValue(str);
                }else if( str[0].Equals("Carrier")) {
                    Carrier= GetValue(str);
                }else if( str[0].Equals("accessID")) {
                    accessID= GetValue(str);
                }else if( str[0].Equals("assoID")) {
                    assoID= GetValue(str);
                }else if( str[0].Equals("DateStr")) {
                    DateStr= GetValue(str);
                }else if( str[0].Equals("ClickCount")) {
                    ClickCount= GetValue(str);
                }else if( str[0].Equals( "fontSize" ) ) {
                    try{
                        // For a value such as "abc", Convert.ToInt32 throws, the exception is
                        // swallowed, and fontSize keeps its previous value, for example 12 on a
                        // new object.
                        fontSize = Convert.ToInt32( str[1] );
                    }catch( Exception ){}
                }else if( str[0].Equals( "threadSleep" ) ) {
                    try{
                        threadSleep = Convert.ToInt32( str[1] );
                    }catch( Exception ){}
                }else if( str[0].Equals( "title" ) ) {
                    title = GetValue(str);
                }else if( str[0].Equals( "imagedir" ) ) {
                    imagedir = GetValue(str);
                }else if( str[0].Equals( "info" ) ) {
                    info = GetValue(str);
                }else if( str[0].Equals( "keywords" ) ) {
                    keywords = GetValue(str);
                }else if( str[0].Equals( "description" ) ) {
                    description = GetValue(str);
                }else if( str[0].Equals( "color_text" ) ) {
                    color_text = GetValue(str);
                }else if( str[0].Equals( "color_link" ) ) {
                    color_link = GetValue(str);
                }else if( str[0].Equals( "color_alink" ) ) {
                    color_alink = GetValue(str);
                }else if( str[0].Equals( "color_vlink" ) ) {
                    color_vlink = GetValue(str);
                }else if( str[0].Equals( "color_bgcolor" ) ) {
                    color_bgcolor = GetValue(str);
                }else if( str[0].Equals( "color_hr" ) ) {
                    color_hr = GetValue(str);
                }else if( str[0].Equals( "copyright" ) ) {
                    copyright = GetValue(str);
                }else if( str[0].Equals( "mailto" ) ) {
                    mailto = GetValue(str);
                }else if( str[0].Equals( "about_txt1" ) ) {
                    about_txt1 = GetValue(str);
                }else if( str[0].Equals( "about_txt2" ) ) {
                    about_txt2 = GetValue(str);
                }else if( str[0].Equals( "faq_txt1" ) ) {
                    faq_txt1 = GetValue(str);
                }else if( str[0].Equals( "faq_txt2" ) ) {
                    faq_txt2 = GetValue(str);
                }else if( str[0].Equals( "top_txt1" ) ) {
                    top_txt1 = GetValue(str);
                }else if( str[0].Equals( "top_txt2" ) ) {
                    top_txt2 = GetValue(str);
                }else if( str[0].Equals( "pp_txt1" ) ) {
                    pp_txt1 = GetValue(str);
                }else if( str[0].Equals( "pp_txt2" ) ) {
                    pp_txt2 = GetValue(str);
                }else if( str[0].Equals( "top_txt3" ) ) {
                    top_txt3 = GetValue(str);
                }else if( str[0].Equals( "top_txt4" ) ) {
                    top_txt4 = GetValue(str);
                }else if( str[0].Equals( "top_txt5" ) ) {
                    top_txt5 = GetValue(str);
                }else if( str[0].Equals( "top_txt6" ) ) {
                    top_txt6 = GetValue(str);
                }else if( str[0].Equals( "top_txt7" ) ) {
                    top_txt7 = GetValue(str);
                }else if( str[0].Equals( "list_txt1" ) ) {
                    list_txt1 = GetValue(str);
                }else if( str[0].Equals( "list_txt2" ) ) {
                    list_txt2 = GetValue(str);
                }else if( str[0].Equals( "list_txt3" ) ) {
                    list_txt3 = GetValue(str);
                }else if( str[0].Equals( "pchan_url" ) ) {
                    pchan_url = GetValue(str);
                }else if( str[0].Equals( "regist_txt1" ) ) {
                    regist_txt1 = GetValue(str);
                }else if( str[0].Equals( "regist_txt2" ) ) {
                    regist_txt2 = GetValue(str);
                }else if( str[0].Equals( "regist_txt3" ) ) {
                    regist_txt3 = GetValue(str);
                }else if( str[0].Equals( "user_mail" ) ) {
                    user_mail = GetValue(str);
                }else if( str[0].Equals( "adsense" ) ) {
                    adsense = GetValue(str);
                }else if( str[0].Equals("adsense2")) {
                    adsense2 = GetValue(str);
                }else if( str[0].Equals("most_top")) {
                    most_top= GetValue(str);
                }else if( str[0].Equals("most_last")) {
                    most_last= GetValue(str);
                }else if( str[0].Equals( "top_align" ) ) {
                    top_align = GetValue(str);
                }else if( str[0].Equals( "top_title_use" ) ) {
                    top_title_use = GetValue(str);
                }else if( str[0].Equals( "top_marq_txt" ) ) {
                    top_marq_txt = GetValue(str);
                }else if( str[0].Equals( "top_marq_speed" ) ) {
                    top_marq_speed = GetValue(str);
                }else if( str[0].Equals( "top_marq_txt_color" ) ) {
                    top_marq_txt_color = GetValue(str);
                }else if( str[0].Equals( "top_marq_bak_color" ) ) {
                    top_marq_bak_color = GetValue(str);
                }else if( str[0].Equals( "gaibu_url" ) ) {
                    gaibu_url = GetValue(str);
                }else if( str[0].Equals( "gaibu_url2" ) ) {
                    gaibu_url2 = GetValue(str);
                }else if( str[0].Equals( "contentsPageNum" ) ) {
                    contentsPageNum = GetValue(str);
                }else if( str[0].Equals( "next_string" ) ) {
                    next_string = GetValue(str);
                }else if( str[0].Equals( "prev_string" ) ) {
                    prev_string = GetValue(str);
                }else if( str[0].Equals( "content_next_string" ) ) {
                    content_next_string = GetValue(str);
                }else if( str[0].Equals( "content_prev_string" ) ) {
                    content_prev_string = GetValue(str);
                }else if( str[0].Equals( "htmlTemp_About" ) ) {
                    // Loaded templates keep their %%RN%% markers; nothing here turns them back
                    // into line breaks.
                    htmlTemp_About = GetValue(str);
                }else if( str[0].Equals( "htmlTemp_FAQ" ) ) {
                    htmlTemp_FAQ = GetValue(str);
                }else if( str[0].Equals( "htmlTemp_PP" ) ) {
                    htmlTemp_PP = GetValue(str);
                }else if( str[0].Equals( "htmlTemp_detail" ) ) {
                    htmlTemp_detail = GetValue(str);
                }else if( str[0].Equals( "htmlTemp_top" ) ) {
                    htmlTemp_top = GetValue(str);
                }else if( str[0].Equals( "htmlTemp_category" ) ) {
                    htmlTemp_category = GetValue(str);
                }else if( str[0].Equals( "otoiawase" ) ) {
                    otoiawase = GetValue(str);
                }else if( str[0].Equals( "rakuten_flg" ) ) {
                    rakuten_flg = GetValue(str);
                }else if( str[0].Equals( "rakuten_keyword" ) ) {
                    rakuten_keyword = GetValue(str);
                }else if( str[0].Equals( "amazon_keyword" ) ) {
                    amazon_keyword = GetValue(str);
                }else if( str[0].Equals("font_size")) {
                    font_size = GetValue(str);
                }else if (str[0].Equals("home_url")) {
                    home_url = GetValue(str);
                }else if (str[0].Equals("temp_mode")) {
                    temp_mode = GetValue(str);
                }else if (str[0].Equals("UseCategoryPage")) {
                    UseCategoryPage = GetValue(str);
                }else if (str[0].Equals("htaccess")) {
                    htaccess =  GetValue(str);
                }else if (str[0].Equals("google_htmlfile")) {
                    google_htmlfile = GetValue(str);
                }else if (str[0].Equals("google_sitemap")) {
                    google_sitemap = GetValue(str);
                }else if (str[0].Equals("image1")) {
                    image1 = GetValue(str);
                }else if (str[0].Equals("image2")) {
                    image2 = GetValue(str);
                }else if (str[0].Equals("image3")) {
                    image3 = GetValue(str);
                }else if (str[0].Equals("image4")) {
                    image4 = GetValue(str);
                }else if (str[0].Equals("image5")) {
                    image5 = GetValue(str);
                }else if (str[0].Equals("image6")) {
                    image6 = GetValue(str);
                }else if (str[0].Equals("image7")) {
                    image7 = GetValue(str);
                }else if (str[0].Equals("image8")) {
                    image8 = GetValue(str);
                }else if (str[0].Equals("image9")) {
                    image9 = GetValue(str);
                }else if (str[0].Equals("image10")) {
                    image10 = GetValue(str);
                }else if (str[0].Equals("category_next_string")) {
                    category_next_string =GetValue(str);
                }else if (str[0].Equals("category_prev_string")) {
                    category_prev_string=  GetValue(str);
                }else if (str[0].Equals("categoryPageNum")) {
                    categoryPageNum=GetValue(str);
                }else if (str[0].Equals("IsCategorySame_string")) {
                    IsCategorySame_string= GetValue(str);
                }
			}
			// Removes the decrypted plain file so the decrypted copy does not remain once loading
			// ends.
			File.Delete( Dir + "param\\"  + DirName + "_config.ini" );
		}


        //設定ファイルのコピー
        public void FileCopy(string BaseFile,string NewFile) { 
            // Copies the encrypted file as it is under the new site name, relative to the current
            // directory. File.Copy without an overwrite flag throws if the target already exists,
            // and it also throws if the source is missing.
            File.Copy( "param\\" + BaseFile + "_config.ini.enc" , "param\\" + NewFile + "_config.ini.enc" );
        }

        //リセット
        private void reset() {
			// Touches only the fields listed here; colours, fonts, titles, templates and most
			// other texts are left as they are.
			top_txt7 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
			otoiawase = "広告掲載について・お問い合せ";
			adsense2 = "";
			font_size = "";
			home_url = "";
			content_next_string = "次→";
			content_prev_string = "←前";
            UseCategoryPage= "0";
            htaccess = "";
            google_htmlfile = "";
            google_sitemap = "";
            image1 = "";
            image2 = "";
            image3 = "";
            image4 = "";
            image5 = "";
            image6 = "";
            image7 = "";
            image8 = "";
            image9 = "";
            image10 = "";
            category_next_string = "次→";
            category_prev_string = "←前";
            categoryPageNum = "10";
            IsCategorySame_string = "0";
			pp_txt1 = "ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰ";
			// The default privacy-policy text, written with CRLF here and converted below.
			pp_txt2 = "【１】ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰについて\r\n\r\n当ｻｲﾄでは、個人情報保護法及びその他の関連法令並びに各ｶﾞｲﾄﾞﾗｲﾝを遵守し、\r\n業務上使用するご利用者様の個人情報について、以下のようにその保護に厳重な注意を払ってまいります。\r\n尚、本規約の定めを基礎に置きながらも、各ｻｰﾋﾞｽの規約により、\r\n本ﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰと相違する条項が定められている場合には、\r\n各ｻｰﾋﾞｽの規約が優先的に適用されるものといたします。 \r\n\r\n\r\n【２】個人情報保護の適用範囲\r\n\r\n当ｻｲﾄ上にあるｻｰﾋﾞｽを利用する上で、取得した個人情報は、当ｻｲﾄのﾌﾟﾗｲﾊﾞｼｰﾎﾟﾘｼｰに従って管理されます。\r\n但し、当ｻｲﾄから広告や検索ｻｰﾋﾞｽをリンクして到達したｳｪﾌﾞｻｲﾄを利用した結果、\r\n残された個人情報については、直接管理することができない為、個人情報保護の適用範囲外といたします。\r\nなお、個人情報とは、以下のような内容を指します。\r\n\r\n・お名前、ﾒｰﾙｱﾄﾞﾚｽなど\r\n\r\n\r\n【３】個人情報の利用目的\r\n\r\n当ｻｲﾄが提供するWeb上の様々なｺﾝﾃﾝﾂやｻｰﾋﾞｽを通じて取得した個人情報は、次の目的の為に利用させていただきます。\r\n\r\n・当ｻｲﾄの利便性を向上させるｻｰﾋﾞｽおよびｼｽﾃﾑの運営\r\n・当ｻｲﾄの新商品・ｻｰﾋﾞｽ・ｷｬﾝﾍﾟｰﾝ・ご利用者様ﾌﾟﾚｾﾞﾝﾄなどのご紹介\r\n・公告、ﾒﾝﾃﾅﾝｽ、重要なお知らせなどのご案内\r\n・ご利用者様にとって有用と思われる当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽをご紹介するためのﾒｰﾙﾏｶﾞｼﾞﾝ・ﾀﾞｲﾚｸﾄﾒｰﾙ・FAXの配信・発送\r\n・当ｻｲﾄの商品・ｻｰﾋﾞｽをご利用・ご購入いただいた際の商品・ｻｰﾋﾞｽの提供および発送に関わる業務\r\n・当ｻｲﾄならびに当ｻｲﾄ提携先の商品・ｻｰﾋﾞｽのためのﾏｰｹﾃｨﾝｸﾞ活動\r\n\r\nなお、ご利用者様からの申し出があった場合は、ご本人様であることを確認のうえ、ご利用者様の個人情報の修正・変更、利用停止を致します。\r\n\r\n\r\n【４】個人情報の取得方法\r\n\r\n当ｻｲﾄは、個人情報の入手を適法かつ公正な手段によって行い、\r\nご本人の意思に反する不正な方法により入手致しません。\r\nそのために、個人情報の収集、利用目的については、ご本人の同意を頂くか、\r\n提供するｻｲﾄ上に必要事項を告知いたします。\r\n\r\n\r\n【５】ご利用者様の個人情報の第三者提供\r\n\r\n当ｻｲﾄは、ご利用者様の事前承認なく、ご利用者様の個人情報を第三者に開示・提供することはありません。\r\n第三者との間での共同利用や業務委託先に個人情報を提供する場合は、\r\n別途、提供先について調査し、守秘義務契約など必要な契約を締結し、個人情報の適切な処理・管理を行います。\r\n\r\n\r\n【６】個人情報の開示\r\n\r\n当ｻｲﾄでは、下記の場合を除き個人情報を開示することはありません。\r\n\r\n・集計および分析等により得られたものを、個人を識別または特定できない態様にて提携先等第三者に開示または提供する場合\r\n・任意に「利用者」等の同意を得た上で個人情報を開示または利用する場合\r\n・裁判所の発する令状その他裁判所の決定、命令または法令に基づき開示する場合\r\n・検察・警察・監督官庁からの適法・適式な手順により情報の照会があった場合\r\n・ﾌﾟﾛﾊﾞｲﾀﾞｰ責任法（正称：特定電気通信役務提供者の損害賠償責任の制限及び発信者情報の開示に関する法律）第4条に該当する請求があった場合 ";

			// Converts the text to the %%RN%% form used in the settings file: "A\r\nB" becomes
			// "A%%RN%%\nB" and then "A%%RN%%B".
			pp_txt2 = pp_txt2.Replace( "\r" , "%%RN%%");
			pp_txt2 = pp_txt2.Replace( "\n" , "");

		}

		//置き換えを行います
		public void Replace( string DirName , string str1 , string str2 ){
			// Works on the raw decrypted text of one site's file, not on this object's fields; the
			// in-memory settings change only on a later Load.
			if( File.Exists( ".\\param\\" + DirName + "_config.ini.enc" ) ){
				// Paths are relative to the current directory, like those in Save and FileCopy.
				Encrypt.DecryptFile( "param\\" + DirName + "_config.ini.enc" ,"YOUR_CONFIG_PASSWORD");
                StreamReader sr = new StreamReader("param\\" + DirName + "_config.ini", Encoding.GetEncoding(932));
				string buf = sr.ReadToEnd();
				sr.Close();

				// String.Replace changes every occurrence anywhere in the file, including keys:
				// replacing "title" would also alter the key "top_title_use", which Load would
				// then no longer recognise. IsReplaceOK reports whether a string occurs in any
				// listed key name. str1 must not be null or empty, or String.Replace throws.
				buf = buf.Replace( str1 , str2 );

                // Rewrites the plain file in code page 932. WriteLine appends one more line break,
                // which Load skips as an empty line.
                StreamWriter sw = new StreamWriter("param\\" + DirName + "_config.ini", false, Encoding.GetEncoding(932));
				sw.WriteLine(buf);
				sw.Close();

				// Re-encrypts and deletes the plain copy, leaving the same end state as Save.
				Encrypt.EncryptFile( "param\\" + DirName + "_config.ini" ,"YOUR_CONFIG_PASSWORD");
				File.Delete( ".\\param\\" + DirName + "_config.ini" );
				return;
			}
            // With no file to edit, the shared static instance is replaced by a fresh default
            // object and no file is created.
            config = new SiteConfig();   
		}

		//編集可能なファイルの判定
		public bool IsReplaceOK( string str ){
			// The key names, plus the entry "=<%>", that a text replacement would collide with.
			string [] teigi = { 
				"=<%>" , "loginname_off",
				"password_off" ,		
				"window_width" ,
				"window_height" ,
				"zwindow_width" ,
				"zwindow_height" ,
				"free_version",
				"homeurl" ,
				"textColor" ,
				"bgColor" ,
				"hiTextColor" ,
				"hiBgColor" ,
				"henTextColor" ,
				"henBgColor" ,
				"fontName" ,
				"ImageFormat" ,
				"app_path" ,
				"template_path" ,
				"afiID" ,
				"devID" ,
				"ImageMode" ,
				"aImageMode" ,
				"IsComment" ,
				"Carrier" ,
				"accessID" ,
				"assoID" ,
				"DateStr" ,
				"ClickCount" ,
				"fontSize" ,
				"threadSleep" ,
				"title" ,
				"imagedir" ,
				"info" ,
				"keywords" ,
				"description" ,
				"color_text" ,
				"color_link" ,
				"color_alink" ,
				"color_vlink" ,
				"color_bgcolor" ,
				"color_hr" ,
				"copyright" ,
				"mailto",
				"about_txt1", 
				"about_txt2", 
				"auth_txt1", 
				"auth_txt2", 
				"auth_txt3", 
				"auth_txt4", 
				"auth_txt5", 
				"authTop_txt5" ,
				"authPassMail_txt" ,
				"authPassURL_txt" ,
				"authIsPC_chk" ,
				"authTopIsPC_chk" ,
                "authPass_rdo" ,
				"faq_txt1", 
				"faq_txt2",
				"pp_txt1",
				"pp_txt2",
				"top_txt1", 
				"top_txt2", 
				"top_txt3", 
				"top_txt4", 
				"top_txt5", 
				"top_txt6", 
				"top_txt7", 
				"list_txt1", 
				"list_txt2" ,
				"list_txt3" ,
				"pchan_url" ,
				"regist_txt1", 
				"regist_txt2", 
				"regist_txt3", 
				"user_mail", 
				"adsense", 
				"adsense2",
				"most_top",
				"most_last",
				"top_align" ,
				"top_title_use" ,
				"top_marq_txt" ,
				"top_marq_speed" ,
				"top_marq_txt_color" ,
				"top_marq_bak_color" ,
				"gaibu_url" ,
				"gaibu_url2" ,
				"contentsPageNum" ,
				"next_string" ,
				"prev_string" ,
				"content_next_string" ,
				"content_prev_string" ,
				"htmlTemp_About" ,
				"htmlTemp_FAQ" ,
				"htmlTemp_PP" ,
				"htmlTemp_detail" ,
				"htmlTemp_top" ,
				"htmlTemp_auth" ,
				"htmlTemp_category" ,
				"otoiawase" ,
				"rakuten_flg" ,
				"rakuten_keyword" ,
				"amazon_keyword" ,
				"font_size" ,
				"home_url",
				"top_pass" ,
				"temp_mode" ,
				"UseCategoryPage" ,
				"htaccess" ,
				"google_htmlfile" ,
				"google_sitemap" ,
				};
			// Checks whether str occurs inside any entry, not whether it equals one. "txt" is
			// found in "about_txt1" and gives false, and "<%" is found in "=<%>" and gives false.
			// A string such as "小説" occurs in none and gives true.
			foreach(string s in teigi){
				if( s.IndexOf( str ) >= 0 ){
					return false;
				}
			}
			// true means str occurs in no listed entry.
			return true;
		}
    }
}
