/*
 * Builds, for one of the user's sites, the ordered steps a scripted browser takes to submit that
 * site to a named link, ranking or search site. It also supplies the category labels and target
 * names used to choose among them. A caller gets the one shared instance through GetInstance,
 * reads target names through getLinkSiteName or getCheckLinkSiteName, and then calls
 * getLinkRequestArrayList with a name and a site index. That call stores the index in mySiteNum
 * and dispatches to a per-site builder. The builder reads the site's details from MySite by that
 * index and returns Request objects: GET steps, POST steps carrying name=value|name=value data,
 * and a closing CHECKTEXT step.
 */
namespace WebBrowser{
    using System;
    using System.Collections;
    using System.IO;

    public partial class LinkSite
    {
        public int SelectRowNumber;
        private int SiteNumber;
        /// <summary>
        /// Index of the user's site being submitted. Only getLinkRequestArrayList sets it, and
        /// every getRequest_ builder shown passes it to the MySite getters instead of taking it as
        /// a parameter. A builder called without that step first reads whatever index was stored
        /// last, or zero on a fresh instance.
        /// </summary>
        private int mySiteNum;

        /// <summary>
        /// The single shared instance, created by the static initializer. The private constructor
        /// stops other code from making another, so mySiteNum and the listArray cache are shared by
        /// every caller.
        /// </summary>
        private static LinkSite site = new LinkSite();

        /// <summary>
        /// Every call returns the same object, so all callers share mySiteNum. Two lists built at
        /// the same time would overwrite each other's index, because nothing here locks around it.
        /// </summary>
        public static LinkSite GetInstance()
        {
            return site;
        }

        /// <summary>
        /// Shared settings: linkSiteNames, IsInit, free_version and taikenban_count are read on
        /// each call to IsCheck and getCheckLinkSiteName rather than cached here.
        /// </summary>
        private Config config = Config.GetInstance();
        /// <summary>
        /// Holds the user's site details. Builders fetch the URL, names, mail, password and
        /// category from it by mySiteNum.
        /// </summary>
        private MySite mySite = MySite.GetInstance();
        /// <summary>
        /// Category labels offered to the user. Builders such as getRequest_inavi compare the
        /// stored category against these exact strings. A label renamed here would stop matching
        /// its branch there and fall into each builder's default code.
        /// </summary>
        private string[] categoryName = new string[] 
        {
            "待ち受け画像",
            "キャラ/アニメ",
            "アイドル/芸能人",
            "ロゴ/イラスト",
            "ディズニー",
            "歌詞/手書",
            "デコメ/素材",
            "オリジナル/手書き",
            "着うた/着メロ",
            "小説",
            "占い",
            "ゲーム",
            "美容/健康",
            "ショッピング",
            "掲示板/ブログ",
            "ランキング/リンク集"
        };

        /// <summary>
        /// Cache of the extended name list used when maitan.txt exists. getLinkSiteName fills it
        /// once, and nothing clears it.
        /// </summary>
        private ArrayList listArray = new ArrayList();
        /// <summary>
        /// Target names in display order. Each must equal a string tested in
        /// getLinkRequestArrayList character for character, including half-width versus full-width
        /// forms, or that target yields an empty step list. The trial limit in getCheckLinkSiteName
        /// takes names from the front of this order.
        /// </summary>
        private string[] linkSiteName = new string[] 
        {
            "Google",
            "Yahoo",
            "Bing",
            "baidu百度",
            "ﾋﾞﾀﾐﾝｹｰﾀｲ",
            "iYapoo",
            "i-mode NAVI",
            "i-Museum",
            "★imodeBEST100★",
            "★EZwebBEST100★",
            "★SoftBankBEST100★",
            "ﾐﾂｹﾀﾄﾞｯﾄｺﾑ",
            "ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ",
            "ﾎﾞｰｲｽﾞﾗﾝｷﾝｸﾞ",
            "AWALKER",
            "ｷﾞｶﾞｻｰﾁ",
            "ぷちらんく",
            "ぱけ蔵",
            "画像★KING",
            "しょこたん★くらぶ",
            "AAA Rank",
            "姫ｷﾗﾃﾞｺﾒ倉庫",
            "激ｶﾜDeco手書き",
            "KING OF KINGS",
            "Cute★Disney",
            "恋叶☆姫ﾘﾎﾞﾝﾗﾝｷﾝｸﾞ",
            "I-LOVE デコ&手書",
            "激ﾗﾋﾞｭ",
            "むちゃ可愛ﾃﾞｺﾒｰﾙ",
            "無料新作ﾃﾞｺﾒｰﾙ",
            "画画画画画像",
            "美意識ﾗﾝｷﾝｸﾞ",
            "激らびゅ画像庫",
            "恋色★ｹｰﾀｲRanking",
            "Ｃｕｔｅ★待受",
            "LoveDeco",
            "激ヵヮデコ取り放題",
            "デコメール大好き",
            "無料超ヵヮデコメ",
            "Ｐinky",
            "DECO素材",
            "キﾗキﾗぉ姫ﾅﾆン",
            "達人ﾗﾝｷﾝｸﾞ",
            "●画像倉庫●",
            "galswalker",
            "激ﾚｱ画像ﾍﾞｽﾄ100",
            "",
            "待ち受けWalker",
            "無料ﾃﾞｺﾒ(R)ｻｲﾄ",
            "最強Ｓｷﾞｬﾙ",
            "ｶﾜｲｲ女の子ﾗﾝｷﾝｸﾞ",
            "ﾃﾞｺﾒｰﾙ ｷﾞｬﾙｱﾚﾝｼﾞ",
            "待ち受け画像 無料",
            "手書き 無料",
            "顔文字 無料",
            "パネェ 無料"
        };

        /// <summary>
        /// Private so that GetInstance's object stays the only one. It has no body, so all state
        /// comes from the field initializers.
        /// </summary>
        private LinkSite()
        {
        }

        /// <summary>
        /// Returns the array field itself, not a copy. A caller that writes into it changes the
        /// labels seen by every later caller.
        /// </summary>
        public string[] getCategoryName()
        {
            return this.categoryName;
        }

        /// <summary>
        /// Tests whether a name is among the saved selections. config.linkSiteNames holds names
        /// joined by '|', and each piece is compared with an exact, case-sensitive ordinal match.
        /// For example, with "A|B" stored, IsCheck("B") is true and IsCheck("b") is false. The
        /// split is redone on every call.
        /// </summary>
        public bool IsCheck(string str)
        {
            foreach (string str2 in this.config.linkSiteNames.Split(new char[] { '|' }))
            {
                if (str2.Equals(str))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Chooses which names start out selected. While IsInit is anything but "true", the saved
        /// '|' list from config is returned as stored. Otherwise the free version (free_version
        /// "1") gets only a leading slice of getLinkSiteName, and other versions get the whole
        /// list.
        /// </summary>
        public string[] getCheckLinkSiteName()
        {
            if (!this.config.IsInit.Equals("true"))
            {
                return this.config.linkSiteNames.Split(new char[] { '|' });
            }
            if (this.config.free_version.Equals("1"))
            {
                // Example: with taikenban_count 3, the loop breaks at i = 3 and returns the first
                // three names. A count of zero or less returns an empty array, and a count beyond
                // the list length returns every name.
                ArrayList list = new ArrayList();
                string[] linkSiteName = this.getLinkSiteName();
                for (int i = 0; i < linkSiteName.Length; i++)
                {
                    if (i >= this.config.taikenban_count)
                    {
                        break;
                    }
                    list.Add(linkSiteName[i]);
                }
                return (string[]) list.ToArray(typeof(string));
            }

            return this.getLinkSiteName();
        }

        /// <summary>
        /// Escapes the two separators of the form-data strings. The builders join fields as
        /// name=value with '|' between pairs, so a raw '|' or '=' inside user data would split or
        /// cut a field. For example, "a=b|c" becomes "a@KEYWORD02b@KEYWORD01c". Neither replacement
        /// token contains the other separator, so the order of the two Replace calls does not
        /// change the result.
        /// </summary>
        private string getConvertString(string str)
        {
            str = str.Replace("|", "@KEYWORD01");
            str = str.Replace("=", "@KEYWORD02");
            return str;
        }

        /// <summary>
        /// Returns the base names. If maitan.txt exists in the current working directory, it
        /// instead returns the base names followed by six extra names. The extended list is built
        /// into listArray on the first such call and then reused. ToArray hands each caller a new
        /// array, whereas the base branch hands back the field itself.
        /// </summary>
        public string[] getLinkSiteName()
        {
            if (File.Exists("maitan.txt"))
            {
                // Keeps later calls from appending the names a second time. If the file disappears
                // afterwards, the filled cache is simply not consulted.
                if (this.listArray.Count == 0)
                {
                    for (int i = 0; i < this.linkSiteName.Length; i++)
                    {
                        this.listArray.Add(this.linkSiteName[i]);
                    }
                    this.listArray.Add("ﾃﾞｺﾒｰﾙ");
                    this.listArray.Add("恋する手書きﾒｯｾｰｼﾞ");
                    this.listArray.Add("ﾊﾟﾈｪくらい激ｶﾜ");
                    this.listArray.Add("激カワﾎﾑﾍﾟ素材館");
                    this.listArray.Add("待受けＮｏ①");
                    this.listArray.Add("ﾃﾞｺﾒＮｏ①");
                }
                return (string[]) this.listArray.ToArray(typeof(string));
            }
            return this.linkSiteName;
        }

        /// <summary>
        /// Compares siteName against each known target in turn and returns the steps from the first
        /// matching builder. Matching is exact, so a name differing only in character width or
        /// spacing matches nothing. An unknown name falls through to the empty list created here.
        /// </summary>
        public ArrayList getLinkRequestArrayList(string siteName, int mySiteNum)
        {
            // Must happen before dispatch, because every builder reads this field to know which of
            // the user's sites to describe.
            this.mySiteNum = mySiteNum;
            ArrayList list = new ArrayList();

            if ("激ｶﾜDeco手書き".Equals(siteName))
            {
                return this.getRequest_gekikawadecodegaki();
            }
            if ("姫ﾃﾞｺﾒﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_himedecomernk();
            }
            if ("ｸﾙｰｽﾞ".Equals(siteName))
            {
                return this.getRequest_crooze();
            }
            if ("OH!NEW?".Equals(siteName))
            {
                return this.getRequest_ohnew();
            }
            if ("ﾋﾞﾀﾐﾝｹｰﾀｲ".Equals(siteName))
            {
                return this.getRequest_vtmin();
            }
            if ("SeafTyy".Equals(siteName))
            {
                return this.getRequest_seaftyy();
            }
            if ("Google".Equals(siteName))
            {
                return this.getRequest_google();
            }
            if ("Yahoo".Equals(siteName))
            {
                return this.getRequest_yahoo();
            }
            if ("Bing".Equals(siteName))
            {
                return this.getRequest_msn();
            }
            if ("baidu百度".Equals(siteName))
            {
                return this.getRequest_baidu();
            }
            if ("inavi".Equals(siteName))
            {
                return this.getRequest_inavi();
            }
            if ("Kool-i".Equals(siteName))
            {
                return this.getRequest_kooli();
            }
            if ("iYapoo".Equals(siteName))
            {
                return this.getRequest_iyapoo();
            }
            if ("i-mode NAVI".Equals(siteName))
            {
                return this.getRequest_imode_navi();
            }
            if ("達人ﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_tatuzin();
            }
            if ("ｷﾞｶﾞｻｰﾁ".Equals(siteName))
            {
                return this.getRequest_gigasearch();
            }
            if ("i-Museum".Equals(siteName))
            {
                return this.getRequest_imuseum();
            }
            if ("i-power search".Equals(siteName))
            {
                return this.getRequest_ipowersearch();
            }
            if ("R25式".Equals(siteName))
            {
                return this.getRequest_r25();
            }
            if ("Jelly".Equals(siteName))
            {
                return this.getRequest_jelly();
            }
            if ("待ち受けWalker".Equals(siteName))
            {
                return this.getRequest_mwalker();
            }
            if ("姫ｷﾗﾃﾞｺﾒ倉庫".Equals(siteName))
            {
                return this.getRequest_himekiradecome();
            }
            if ("超ヵヮ画像ｻｨﾄ".Equals(siteName))
            {
                return this.getRequest_cutegekikawa();
            }
            if ("激ヵヮ人気ｻｨﾄ".Equals(siteName))
            {
                return this.getRequest_rankgekikawa();
            }
            if ("Cute★Disney".Equals(siteName))
            {
                return this.getRequest_cutedisney();
            }
            if ("ﾏﾁｳｹﾗﾝｸ".Equals(siteName))
            {
                return this.getRequest_machiukerank();
            }
            if ("ぷちらんく".Equals(siteName))
            {
                return this.getRequest_putirank();
            }
            if ("ぱけ蔵".Equals(siteName))
            {
                return this.getRequest_pakezou();
            }
            if ("◆SITERANKING◆".Equals(siteName))
            {
                return this.getRequest_SITERANKING();
            }
            if ("AAA Rank".Equals(siteName))
            {
                return this.getRequest_aaarank();
            }
            if ("I-LOVE デコ&手書".Equals(siteName))
            {
                return this.getRequest_ilovedecotegaki();
            }
            if ("激ﾗﾋﾞｭ".Equals(siteName))
            {
                return this.getRequest_gekilove();
            }
            if ("画画画画画像".Equals(siteName))
            {
                return this.getRequest_gagagaga();
            }
            if ("美意識ﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_moni45();
            }
            if ("激らびゅ画像庫".Equals(siteName))
            {
                return this.getRequest_mati();
            }
            if ("待ちうけ画像館".Equals(siteName))
            {
                return this.getRequest_zin2561();
            }
            if ("恋色★ｹｰﾀｲRanking".Equals(siteName))
            {
                return this.getRequest_airygirl();
            }
            if ("☆★１番人気★☆".Equals(siteName))
            {
                return this.getRequest_no1jp();
            }
            if ("Ｃｕｔｅ★待受".Equals(siteName))
            {
                return this.getRequest_maticute();
            }
            if ("胸キュンデコメ".Equals(siteName))
            {
                return this.getRequest_F0007();
            }
            if ("LoveDeco".Equals(siteName))
            {
                return this.getRequest_lovedecox();
            }
            if ("激ヵヮデコ取り放題".Equals(siteName))
            {
                return this.getRequest_kawaii();
            }
            if ("デコメール大好き".Equals(siteName))
            {
                return this.getRequest_88888();
            }
            if ("無料超ヵヮデコメ".Equals(siteName))
            {
                return this.getRequest_dkawa();
            }
            if ("Ｐinky".Equals(siteName))
            {
                return this.getRequest_pinky();
            }
            if ("DECO素材".Equals(siteName))
            {
                return this.getRequest_decosozai();
            }
            if ("★FOMA KING★".Equals(siteName))
            {
                return this.getRequest_fomaking();
            }
            if ("キﾗキﾗぉ姫ﾅﾆン".Equals(siteName))
            {
                return this.getRequest_kirakira();
            }
            if ("★imodeBEST100★".Equals(siteName))
            {
                return this.getRequest_imode100();
            }
            if ("★EZwebBEST100★".Equals(siteName))
            {
                return this.getRequest_ez100();
            }
            if ("★SoftBankBEST100★".Equals(siteName))
            {
                return this.getRequest_softbank100();
            }
            if ("恋叶☆姫ﾘﾎﾞﾝﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_ribbon();
            }
            if ("恋愛ﾊｯﾋﾟｰ".Equals(siteName))
            {
                return this.getRequest_happy();
            }
            if ("最強Ｓｷﾞｬﾙ".Equals(siteName))
            {
                return this.getRequest_sgal();
            }
            if ("超凸凸ﾃﾞｺﾒｰﾙ".Equals(siteName))
            {
                return this.getRequest_gagagal();
            }
            if ("姫ﾃﾞｺﾒﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_smatiuke();
            }
            if ("最強無料ｷﾗﾗﾒ凸".Equals(siteName))
            {
                return this.getRequest_galdeco();
            }
            if ("姫ｷﾗ顔文字".Equals(siteName))
            {
                return this.getRequest_himekao();
            }
            if ("最強ｼﾞｬﾆｰｽﾞ".Equals(siteName))
            {
                return this.getRequest_sjohnny();
            }
            if ("画像★KING".Equals(siteName))
            {
                return this.getRequest_gazouking();
            }
            if ("素材★KING".Equals(siteName))
            {
                return this.getRequest_sozaiking();
            }
            if ("無料ﾃﾞｺﾒ(R)ｻｲﾄ".Equals(siteName))
            {
                return this.getRequest_decomewalker();
            }
            if ("ｴﾌﾙｰﾄ".Equals(siteName))
            {
                return this.getRequest_froute();
            }
            if ("ﾃﾞｺﾒｰﾙ".Equals(siteName))
            {
                return this.getRequest_himedecomail();
            }
            if ("恋する手書きﾒｯｾｰｼﾞ".Equals(siteName))
            {
                return this.getRequest_message();
            }
            if ("ﾊﾟﾈｪくらい激ｶﾜ".Equals(siteName))
            {
                return this.getRequest_panee();
            }
            if ("激カワﾎﾑﾍﾟ素材館".Equals(siteName))
            {
                return this.getRequest_gekikawahomupe();
            }
            if ("待受けＮｏ①".Equals(siteName))
            {
                return this.getRequest_matiukeno1();
            }
            if ("ﾃﾞｺﾒＮｏ①".Equals(siteName))
            {
                return this.getRequest_decomeno1();
            }
            if ("激かわ１００％".Equals(siteName))
            {
                return this.getRequest_gekikawa100();
            }
            if ("激ｶﾜ★画像店".Equals(siteName))
            {
                return this.getRequest_gekikawagazouten();
            }
            if ("ﾋﾞﾊﾞてがきがぞう".Equals(siteName))
            {
                return this.getRequest_vivategaki();
            }
            if ("●画像倉庫●".Equals(siteName))
            {
                return this.getRequest_gazousouko();
            }
            if ("galswalker".Equals(siteName))
            {
                return this.getRequest_galswalker();
            }
            if ("恋愛記念日".Equals(siteName))
            {
                return this.getRequest_mymemory();
            }
            if ("激ﾚｱ画像ﾍﾞｽﾄ100".Equals(siteName))
            {
                return this.getRequest_premium();
            }
            if ("デｺデｺハゥス".Equals(siteName))
            {
                return this.getRequest_decohouse();
            }
            if ("".Equals(siteName))
            {
                return this.getRequest_amail();
            }
            if ("携帯小説ﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_syosetu();
            }
            if ("ﾃﾞｺﾒｰﾙ ｷﾞｬﾙｱﾚﾝｼﾞ".Equals(siteName))
            {
                return this.getRequest_dekomegal();
            }
            if ("待ち受け画像 無料".Equals(siteName))
            {
                return this.getRequest_matiukemurixyou();
            }
            if ("手書き 無料".Equals(siteName))
            {
                return this.getRequest_tegakimurixyou();
            }
            if ("顔文字 無料".Equals(siteName))
            {
                return this.getRequest_kaomurixyou();
            }
            if ("パネェ 無料".Equals(siteName))
            {
                return this.getRequest_paneemurixyou();
            }
            if ("むちゃ可愛ﾃﾞｺﾒｰﾙ".Equals(siteName))
            {
                return this.getRequest_kawadecome();
            }
            if ("無料新作ﾃﾞｺﾒｰﾙ".Equals(siteName))
            {
                return this.getRequest_murixyoudecome();
            }
            if ("カｷﾞなし画像交換".Equals(siteName))
            {
                return this.getRequest_kaginasi();
            }
            if ("ﾐﾂｹﾀﾄﾞｯﾄｺﾑ".Equals(siteName))
            {
                return this.getRequest_mituketa();
            }
            if ("しょこたん★くらぶ".Equals(siteName))
            {
                return this.getRequest_shokotan();
            }
            if ("★i-RANK★".Equals(siteName))
            {
                return this.getRequest_i_rank();
            }
            if ("ｶﾞｰﾙｽﾞﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_girlsranking2();
            }
            if ("ﾎﾞｰｲｽﾞﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_boysranking2();
            }
            if ("AWALKER".Equals(siteName))
            {
                return this.getRequest_awalker();
            }
            if ("KING OF KINGS".Equals(siteName))
            {
                return this.getRequest_kingofkings();
            }
            if ("ﾗﾝｸ.NETﾓﾊﾞｲﾙ".Equals(siteName))
            {
                return this.getRequest_rank_dotnet();
            }
            if ("ｶﾜｲｲ女の子ﾗﾝｷﾝｸﾞ".Equals(siteName))
            {
                return this.getRequest_cawaiionnanoko();
            }
            // Reached only when no branch matched. Callers get a list with no steps rather than
            // null.
            return list;
        }

        // 2桁ゼロ埋め
        private string getXX(int i)
        {
            // Example: 7 gives "07" and 12 gives "12". Values of 100 or more keep all their
            // digits.
            if (i < 10)
            {
                return ("0" + i);
            }
            return ("" + i);
        }

        // ｸﾙｰｽﾞ
        private ArrayList getRequest_crooze()
        {
            // Three steps in list order. A GET opens the form page, a POST fills f_url and three
            // check fields on form 0, and a CHECKTEXT step holds the acceptance message text as
            // its START_STRING.
            ArrayList list = new ArrayList();
            Request request = new Request();
            request.setMETHOD("GET");
            request.setGET_URL("http://crooz.jp/pc/robot.html");
            list.Add(request);
            // The URL is escaped so that a '|' or '=' in it cannot break the single name=value
            // pair.
            string text = "f_url=" + this.getConvertString(this.mySite.getUrl(this.mySiteNum));
            // Check data uses the same name=value|name=value format as the text data, with one
            // pair per checkbox field.
            string check = "docomo=0|au=0|vodafone=0";
            Request request2 = new Request();
            request2.setMETHOD("POST");
            request2.setPOST_TEXT_DATA(text);
            request2.setPOST_CHECK_DATA(check);
            request2.setSITENAME("ｸﾙｰｽﾞ");
            // f_url is named as the focus field. The form is addressed by index 0 rather than by
            // button name, and POST_SUBMIT_YESNO "1" marks this POST for submission.
            request2.setPOST_FOCUS("f_url");
            request2.setPOST_FORM_NUM("0");
            request2.setPOST_MSG("送信ﾎﾞﾀﾝを押して下さい");
            request2.setPOST_SUBMIT_YESNO("1");
            list.Add(request2);
            //CHECKTEXT
            Request request3 = new Request();
            // CHECKTEXT steps carry only a site name and a START_STRING, with no URL or form data.
            request3.setMETHOD("CHECKTEXT");
            request3.setSITENAME("ｸﾙｰｽﾞ");
            request3.setSTART_STRING("下記URLの登録申請を受け付けました｡");
            list.Add(request3);

            return list;
        }
        // OH!NEW?
        private ArrayList getRequest_ohnew()
        {
            // Opens the registration pages with three GETs, then fills form 0 across three POST
            // steps. The first sends title, URL, comment and category, the second sends name and
            // mail, and the third carries no data and only the submit flag. A CHECKTEXT step ends
            // the list.
            ArrayList list = new ArrayList();
            Request request = new Request();
            request.setMETHOD("GET");
            request.setGET_URL("http://ohnew.co.jp/m/regist/");
            list.Add(request);

            Request request2 = new Request();
            request2.setMETHOD("GET");
            request2.setGET_URL("http://ohnew.co.jp/m/regist/site/index.html");
            list.Add(request2);

            Request request3 = new Request();
            request3.setMETHOD("GET");
            request3.setGET_URL("http://www.ohnew.co.jp/cgi-bin/m/regist/site/regist.cgi?cf=1&rf=1");
            list.Add(request3);

            // The category goes out as free text under key1, taken from MySite as stored, unlike
            // the builders below that translate it into a site-specific code.
            string text1 = "title=" + this.getConvertString(this.mySite.getSiteName30(this.mySiteNum)) +
                "|url=" + this.getConvertString(this.mySite.getUrl(this.mySiteNum)) +
                "|comment=" + this.getConvertString(this.mySite.getSiteInfo30(this.mySiteNum)) +
                "|key1=" + this.getConvertString(this.mySite.getCategory(this.mySiteNum));
            string check = "uf=0";
            Request request4 = new Request();
            request4.setMETHOD("POST");
            request4.setPOST_TEXT_DATA(text1);
            request4.setPOST_CHECK_DATA(check);
            request4.setSITENAME("OH!NEW?");
            request4.setPOST_FORM_NUM("0");
            request4.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
            list.Add(request4);

            // The second step adds the contact fields to the same form index. It has no check data
            // and no submit flag, so only the final step is marked for submission.
            string text2 = "name=" + this.getConvertString(this.mySite.getName(this.mySiteNum)) +
                "|email=" + this.getConvertString(this.mySite.getMail(this.mySiteNum));
            Request request5 = new Request();
            request5.setMETHOD("POST");
            request5.setPOST_TEXT_DATA(text2);
            request5.setSITENAME("OH!NEW?");
            request5.setPOST_FORM_NUM("0");
            list.Add(request5);

            // This step sets no text or check data. It repeats form 0 and sets POST_SUBMIT_YESNO
            // "1" after the two filling steps.
            Request request6 = new Request();
            request6.setMETHOD("POST");
            request6.setSITENAME("OH!NEW?");
            request6.setPOST_FORM_NUM("0");
            request6.setPOST_SUBMIT_YESNO("1");
            request6.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
            list.Add(request6);

            Request request7 = new Request();
            request7.setMETHOD("CHECKTEXT");
            request7.setSITENAME("OH!NEW?");
            request7.setSTART_STRING("◎登録依頼完了");
            list.Add(request7);

            return list;
        }
        // SeafTyy
        private ArrayList getRequest_seaftyy()
        {
            // One GET of the request page, one POST and a CHECKTEXT. The POST sets no form number
            // and instead names its button "Submit" with a capital S, which must match the page's
            // button name as written.
            ArrayList list = new ArrayList();
            Request request = new Request();
            request.setMETHOD("GET");
            request.setGET_URL("http://seaftyy.jp/q?i=request&m=0");
            list.Add(request);

            string textData = "title=" + this.getConvertString(this.mySite.getSiteName20(this.mySiteNum)) +
                "|url=" + this.getConvertString(this.mySite.getUrl(this.mySiteNum)) +
                "|keyword=" + this.getConvertString(this.mySite.getCategory(this.mySiteNum)) +
                "|comment=" + this.getConvertString(this.mySite.getSiteInfo30(this.mySiteNum));
            // Three check fields, one per pair, in the same format as the text data.
            string check = "docomo=0|ezweb=0|voda=0";
            Request request2 = new Request();
            request2.setMETHOD("POST");
            request2.setPOST_TEXT_DATA(textData);
            request2.setPOST_CHECK_DATA(check);
            request2.setSITENAME("SeafTyy");
            request2.setPOST_FOCUS("comment");
            request2.setPOST_BUTTON_NAME("Submit");
            request2.setPOST_SUBMIT_YESNO("1");
            request2.setPOST_MSG("送信ﾎﾞﾀﾝを押して下さい");
            list.Add(request2);

            Request request3 = new Request();
            request3.setMETHOD("CHECKTEXT");
            request3.setSITENAME("SeafTyy");
            request3.setSTART_STRING("あなたのリクエストをSeafTyyへ送信しました。");
            list.Add(request3);

            return list;
        }
        // inavi
        private ArrayList getRequest_inavi()
        {
            // Sends registrant name, password, mail, URL, title and comment, plus fixed values for
            // the ken and tiku fields. It also translates the stored category into one of this
            // site's genre labels for the select field.
            ArrayList list = new ArrayList();
            Request request = new Request();
            request.setMETHOD("GET");
            request.setGET_URL("http://inavi.to/regist.htm");
            list.Add(request);

            string textData = "name=" + this.getConvertString(this.mySite.getName(this.mySiteNum)) +
                "|pass=" + this.getConvertString(this.mySite.getPassword(this.mySiteNum)) +
                "|email=" + this.getConvertString(this.mySite.getMail(this.mySiteNum)) +
                "|HPaddress=" + this.getConvertString(this.mySite.getUrl(this.mySiteNum)) +
                "|title=" + this.getConvertString(this.mySite.getSiteName20(this.mySiteNum)) +
                "|comment=" + this.getConvertString(this.mySite.getSiteInfo50(this.mySiteNum)) +
                "|ken=東京|tiku=新宿";
            // Single check field affp, sent in the name=value format.
            string check = "affp=0";
            string category = this.mySite.getCategory(this.mySiteNum);
            string genre = "";

            // Each label is matched exactly, and seven of them map to the same genre. A category
            // without a branch, such as "小説" from categoryName, falls through to the final else
            // and gets "その他", the same value the 金融 and 美容/健康 branches use.
            if ("キャラ/アニメ".Equals(category))
            {
                genre = "待受画像";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                genre = "芸能";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                genre = "待受画像";
            }
            else if ("ディズニー".Equals(category))
            {
                genre = "待受画像";
            }
            else if ("歌詞/手書".Equals(category))
            {
                genre = "待受画像";
            }
            else if ("デコメ/素材".Equals(category))
            {
                genre = "待受画像";
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                genre = "待受画像";
            }
            else if ("待ち受け画像".Equals(category))
            {
                genre = "待受画像";
            }
            else if ("着うた/着メロ".Equals(category))
            {
                genre = "着メロ";
            }
            else if ("占い".Equals(category))
            {
                genre = "占い";
            }
            else if ("ゲーム".Equals(category))
            {
                genre = "ゲーム";
            }
            else if ("金融".Equals(category))
            {
                genre = "その他";
            }
            else if ("美容/健康".Equals(category))
            {
                genre = "その他";
            }
            else if ("ショッピング".Equals(category))
            {
                genre = "ショップ";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                genre = "コミュニケーション";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                genre = "検索・リンク";
            }
            else
            {
                genre = "その他";
            }

            // Select data uses the name=value format. The genre is not passed through
            // getConvertString because it always comes from the fixed strings above.
            string selectData = "genre=" + genre;
            Request request2 = new Request();
            request2.setMETHOD("POST");
            request2.setPOST_TEXT_DATA(textData);
            request2.setPOST_CHECK_DATA(check);
            request2.setPOST_SELECT_DATA(selectData);
            request2.setSITENAME("inavi");
            // tiku, the last fixed field in the text data, is named as the focus, and the button
            // is named "submit" in lower case.
            request2.setPOST_FOCUS("tiku");
            request2.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
            request2.setPOST_BUTTON_NAME("submit");
            request2.setPOST_SUBMIT_YESNO("1");
            list.Add(request2);
            //CHECKTEXT
            Request request3 = new Request();
            request3.setMETHOD("CHECKTEXT");
            request3.setSITENAME("inavi");
            request3.setSTART_STRING("ご登録有難う御座います。");
            list.Add(request3);

            return list;
        }
        // kool-i
        private ArrayList getRequest_kooli()
        {
            // Four steps: a GET carrying a timestamp query, a step with METHOD "GET_kooli" on the
            // same page without the query, a POST with the site details, checkboxes and a numeric
            // category code, and a closing CHECKTEXT.
            ArrayList list = new ArrayList();
            DateTime now = System.DateTime.Now;
            // Year followed by month, day, hour, minute and second, each of the last five padded
            // by getXX. For example, month 3, day 9 at 8:05:07 contributes "0309080507" after the
            // year, giving fourteen characters for a four-digit year. DateTime.Now is read once,
            // so all parts come from the same instant.
            string time = now.Year + "" + getXX(now.Month) + "" + getXX(now.Day) + "" + getXX(now.Hour) + "" + getXX(now.Minute) + "" + getXX(now.Second) + "";
            Request request = new Request();
            request.setMETHOD("GET");
            request.setGET_URL("http://kool-i.com/reg.php?time=" + time);
            list.Add(request);

            Request request2 = new Request();
            request2.setMETHOD("GET_kooli");
            request2.setGET_URL("http://kool-i.com/reg.php");
            list.Add(request2);

            // The keys here, including cooment, are sent exactly as written, so each must match a
            // field name on the form.
            string textData = "email=" + this.getConvertString(this.mySite.getMail(this.mySiteNum)) +
                "|url=" + this.getConvertString(this.mySite.getUrl(this.mySiteNum)) +
                "|title=" + this.getConvertString(this.mySite.getSiteName20(this.mySiteNum)) +
                "|cooment=" + this.getConvertString(this.mySite.getSiteInfo20(this.mySiteNum));
            // clienttype[] appears four times with different values. The check data therefore
            // carries one pair per box even though the name repeats.
            string check = "agree=0|clienttype[]=0|clienttype[]=1|clienttype[]=2|clienttype[]=3";
            string category = this.mySite.getCategory(this.mySiteNum);
            string categoryCode = "";

            // Maps the stored category to this site's numeric code, kept as a string. The eight
            // image-style labels from キャラ/アニメ through 待ち受け画像 all give "3". A label with no branch,
            // such as "小説", gets the default "5", which 占い, ゲーム, 金融 and 美容/健康 also use.
            if ("キャラ/アニメ".Equals(category))
            {
                categoryCode = "3";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                categoryCode = "3";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                categoryCode = "3";
            }
            else if ("ディズニー".Equals(category))
            {
                categoryCode = "3";
            }
            else if ("歌詞/手書".Equals(category))
            {
                categoryCode = "3";
            }
            else if ("デコメ/素材".Equals(category))
            {
                categoryCode = "3";
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                categoryCode = "3";
            }
            else if ("待ち受け画像".Equals(category))
            {
                categoryCode = "3";
            }
            else if ("着うた/着メロ".Equals(category))
            {
                categoryCode = "1";
            }
            else if ("占い".Equals(category))
            {
                categoryCode = "5";
            }
            else if ("ゲーム".Equals(category))
            {
                categoryCode = "5";
            }
            else if ("金融".Equals(category))
            {
                categoryCode = "5";
            }
            else if ("美容/健康".Equals(category))
            {
                categoryCode = "5";
            }
            else if ("ショッピング".Equals(category))
            {
                categoryCode = "7";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                categoryCode = "0";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                categoryCode = "0";
            }
            else
            {
                categoryCode = "5";
            }

            // The code goes into select data under category. Like the genre above, it is never
            // escaped because it only comes from the fixed branch values.
            string selectData = "category=" + categoryCode;
            Request request3 = new Request();
            request3.setMETHOD("POST");
            request3.setPOST_TEXT_DATA(textData);
            request3.setPOST_CHECK_DATA(check);
            request3.setPOST_SELECT_DATA(selectData);
            request3.setSITENAME("Kool-i");
            // email is named as the focus field, and the button is addressed by name rather than
            // by form index.
            request3.setPOST_FOCUS("email");
            request3.setPOST_BUTTON_NAME("submit");
            request3.setPOST_MSG("この内容で申請ﾎﾞﾀﾝを押して下さい");
            request3.setPOST_SUBMIT_YESNO("1");
            list.Add(request3);

            Request request7 = new Request();
            request7.setMETHOD("CHECKTEXT");
            request7.setSITENAME("Kool-i");
            request7.setSTART_STRING("仮登録が完了しました。");
            list.Add(request7);

            return list;
        }

        // i-power search
        private ArrayList getRequest_ipowersearch()
        {
            // Two GETs reach the new-URL form. One POST then carries the text fields and a numeric
            // part code, followed by CHECKTEXT. The part code is chosen before the text data is
            // built, but neither depends on the other.
            ArrayList list = new ArrayList();
            Request request = new Request();
            request.setMETHOD("GET");
            request.setGET_URL("http://www.shigakenjin.com/i/search/");
            list.Add(request);

            Request request2 = new Request();
            request2.setMETHOD("GET");
            request2.setGET_URL("http://www.shigakenjin.com/i/search/navi.cgi?mode=new_url");
            list.Add(request2);

            string category = this.mySite.getCategory(this.mySiteNum);
            string part = "";
            // Exact-match mapping to part codes. Six labels give "2", and unmatched labels such as
            // "小説" get "15", the same as the 金融 and 美容/健康 branches.
            if ("キャラ/アニメ".Equals(category))
            {
                part = "2";
            }
            else if ("アイドル/芸能人".Equals(category))
            {
                part = "11";
            }
            else if ("ロゴ/イラスト".Equals(category))
            {
                part = "2";
            }
            else if ("ディズニー".Equals(category))
            {
                part = "2";
            }
            else if ("歌詞/手書".Equals(category))
            {
                part = "2";
            }
            else if ("デコメ/素材".Equals(category))
            {
                part = "2";
            }
            else if ("オリジナル/手書き".Equals(category))
            {
                part = "2";
            }
            else if ("待ち受け画像".Equals(category))
            {
                part = "2";
            }
            else if ("着うた/着メロ".Equals(category))
            {
                part = "1";
            }
            else if ("占い".Equals(category))
            {
                part = "9";
            }
            else if ("ゲーム".Equals(category))
            {
                part = "9";
            }
            else if ("金融".Equals(category))
            {
                part = "15";
            }
            else if ("美容/健康".Equals(category))
            {
                part = "15";
            }
            else if ("ショッピング".Equals(category))
            {
                part = "10";
            }
            else if ("掲示板/ブログ".Equals(category))
            {
                part = "7";
            }
            else if ("ランキング/リンク集".Equals(category))
            {
                part = "5";
            }
            else
            {
                part = "15";
            }
            // Each value passes through getConvertString. The keys themselves are fixed and
            // contain no separators, so the pair string splits back into exactly six fields.
            string textData = "name=" + this.getConvertString(this.mySite.getName(this.mySiteNum)) +
                "|url=" + this.getConvertString(this.mySite.getUrl(this.mySiteNum)) +
                "|sub=" + this.getConvertString(this.mySite.getSiteName10(this.mySiteNum)) +
                "|msg=" + this.getConvertString(this.mySite.getSiteInfo20(this.mySiteNum)) +
                "|email=" + this.getConvertString(this.mySite.getMail(this.mySiteNum)) +
                "|pwd=" + this.getConvertString(this.mySite.getPassword(this.mySiteNum));
            // Select data holds only the part code, in the same name=value format as the text
            // data.
            string selectData = "part=" + part;
            Request request3 = new Request();
            request3.setMETHOD("POST");
            request3.setPOST_TEXT_DATA(textData);
            request3.setPOST_SELECT_DATA(selectData);
            request3.setSITENAME("i-power search");
            // msg is named as the focus field. The form is addressed by index 0 with no button
            // name, the same pattern getRequest_crooze uses.
            request3.setPOST_FOCUS("msg");
            request3.setPOST_FORM_NUM("0");
            request3.setPOST_MSG("登録ﾎﾞﾀﾝを押して下さい");
            request3.setPOST_SUBMIT_YESNO("1");
            list.Add(request3);

            Request request4 = new Request();
            request4.setMETHOD("CHECKTEXT");
            request4.setSITENAME("i-power search");
            request4.setSTART_STRING("ご登録ありがとうございます");
            list.Add(request4);

            return list;
        }
    }
}
