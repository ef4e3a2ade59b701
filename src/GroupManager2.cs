/*
 * Keeps an ordered list of group keys and a table from each key to one string value, stored on
 * disk as an encrypted tab-separated text file under the configured path. Load decrypts that file
 * to a plain copy, turns each line into a key and value, then deletes the plain copy. Save writes
 * every pair back in list order, encrypts the file and deletes the plain copy again. Callers get
 * the one shared instance from GetInstance and change the two public collections directly between
 * Load and Save.
 */
using System;
using System.Text;
using System.Collections;
using System.IO;

namespace WebBrowser
{
    public class GroupManager2
    {
        /// <summary>
        /// Created when the type initializes, so every GetInstance call returns this same object.
        /// </summary>
        private static GroupManager2 gManager = new GroupManager2();

        public bool siteCheck = false;			// リスト内にあるかのチェック
        public ArrayList groupArrayList = new ArrayList();
        public Hashtable groupHashTable = new Hashtable();

        /// <summary>
        /// Load and Save build their paths from configPath, which Program.Main sets to the working
        /// directory with a trailing backslash.
        /// </summary>
        private Config config = Config.GetInstance();
		
        private GroupManager2()
        {
        }
        
        public static GroupManager2 GetInstance()
        {
                return gManager;
        }

        public void Load()
        {
            // 全体初期化
            groupArrayList.Clear();
            groupHashTable.Clear();

            if (File.Exists(config.configPath + "gr2.ini.enc"))
            {

                Encrypt.DecryptFile(config.configPath + "gr2.ini.enc", "nanaco775");
                StreamReader sr_ = new StreamReader(config.configPath + "gr2.ini", System.Text.Encoding.GetEncoding(932));
                string historyAll = sr_.ReadToEnd();
                sr_.Close();

                // Removing every LF and then splitting on CR accepts both CRLF and bare-CR
                // endings; a file using bare LF only would collapse into a single line.
                historyAll = historyAll.Replace("\n", "");

                foreach (string strLine in historyAll.Split('\r'))
                {
                    string str1 = strLine.Trim();

                    string[] tokens = str1.Split('\t');
                    // Lines without a tab are skipped, including the empty piece after the final
                    // CRLF; fields after the second are ignored, so "a\tb\tc" gives key "a" and
                    // value "b".
                    if (tokens.Length >= 2)
                    {
                        string key = tokens[0];
                        string value = tokens[1];
                        // A repeated key goes into the list twice, but the table keeps only the
                        // last value, so Save writes that value for both entries.
                        groupArrayList.Add(key);
                        groupHashTable[key] = value;
                    }
                }
                File.Delete(config.configPath + "gr2.ini");
            }

        }

        public void Save()
        {
            string historyAll = "";

            for (int i = 0; i < groupArrayList.Count; i++)
            {
                string key = groupArrayList[i].ToString();
                string value = (string)groupHashTable[key];
                    // Each pair is written as key, tab, value and CRLF, which is the layout Load
                    // splits on.
                    historyAll = historyAll + key + "\t" + value + "\r\n";
                
            }


            string desPath = config.configPath + "data";
            if (!System.IO.Directory.Exists(desPath))
            {
                System.IO.Directory.CreateDirectory(desPath);
            }

            StreamWriter sw = new StreamWriter(config.configPath + "gr2.ini", false, System.Text.Encoding.GetEncoding(932));
            sw.Write(historyAll);
            sw.Close();

            // Uses the same password string as the DecryptFile call in Load, so the two must
            // change together.
            Encrypt.EncryptFile(config.configPath + "gr2.ini", "nanaco775");
            File.Delete(config.configPath + "gr2.ini");
        }

    }

}
