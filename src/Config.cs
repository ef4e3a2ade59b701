using System;
using System.IO;
using System.Text;

namespace WebBrowser
{
    // アプリケーション全体の設定（作業ディレクトリの nanacolink_config.ini.enc に暗号化して保存）
    public class Config
    {
        private static Config config = new Config();

        private const string FILE_NAME = ".\\nanacolink_config.ini";

        public string configPath = "";

        // ウインドウの位置・サイズ（未保存の時は設計時のサイズで中央に表示）
        public string window_width = "0";
        public string window_height = "0";
        public string window_x = "";
        public string window_y = "";

        // フリーエディション（ファイルには保存しない）
        public string free_version = "1";
        public int taikenban_count = 2;

        // チェックしたリンク集（'|'区切り）
        public string linkSiteNames = "";
        // チェックしたリンク集を保存するまで "true"
        public string IsInit = "true";

        private Config()
        {
            Load();
        }

        public static Config GetInstance()
        {
            return config;
        }

        //コンフィグ読み込み
        public void Load()
        {
            if (!File.Exists(FILE_NAME + ".enc"))
            {
                return;
            }
            Encrypt.DecryptFile(FILE_NAME + ".enc", "nanaco775");
            StreamReader sr = new StreamReader(FILE_NAME, Encoding.GetEncoding(932));
            string buf = sr.ReadToEnd();
            sr.Close();
            File.Delete(FILE_NAME);

            buf = buf.Replace("\n", "");
            foreach (string data in buf.Split('\r'))
            {
                string s = data.Trim();
                int index = s.IndexOf('=');
                if (index < 0)
                {
                    continue;
                }
                string key = s.Substring(0, index);
                string value = s.Substring(index + 1);
                if (key.Equals("window_width"))
                {
                    window_width = value;
                }
                else if (key.Equals("window_height"))
                {
                    window_height = value;
                }
                else if (key.Equals("window_x"))
                {
                    window_x = value;
                }
                else if (key.Equals("window_y"))
                {
                    window_y = value;
                }
                else if (key.Equals("linkSiteNames"))
                {
                    linkSiteNames = value;
                }
                else if (key.Equals("IsInit"))
                {
                    IsInit = value;
                }
            }
        }

        //保存
        public void Save()
        {
            StreamWriter writer = new StreamWriter(FILE_NAME, false, Encoding.GetEncoding(932));
            // 読み込みは \r で行を分けるので、どの環境でも \r\n で書く
            writer.NewLine = "\r\n";
            writer.WriteLine("window_width=" + window_width);
            writer.WriteLine("window_height=" + window_height);
            writer.WriteLine("window_x=" + window_x);
            writer.WriteLine("window_y=" + window_y);
            writer.WriteLine("linkSiteNames=" + linkSiteNames);
            writer.WriteLine("IsInit=" + IsInit);
            writer.Close();

            Encrypt.EncryptFile(FILE_NAME, "nanaco775");
            File.Delete(FILE_NAME);
        }
    }
}
