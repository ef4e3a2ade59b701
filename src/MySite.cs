/*
 * Holds site records as whole tab-separated lines in a list, plus a table mapping field 3 of each
 * line to field 4, persisted in an encrypted file in the current directory. Load decrypts to a
 * plain file, keeps each line with at least 13 fields exactly as read, fills the table, and
 * deletes the plain file; Save writes the lines back and encrypts them. Each get method splits the
 * stored line again on every call and returns one field by position, or an empty string when the
 * list is empty or the line is too short. One shared instance comes from GetInstance.
 */
using System;
using System.Text;
using System.Collections;
using System.IO;


namespace WebBrowser
{
    public class MySite
    {
        private static MySite mysite = new MySite();

        public bool siteCheck = false;			// リスト内にあるかのチェック
        public ArrayList siteArrayList = new ArrayList();
        public Hashtable siteHashTable = new Hashtable();

        private MySite()
        {
        }

        

        // ---------------------------------------
        // 以下、各フィールドへのアクセスメソッド
        // ---------------------------------------

        public string getSiteName10(int i)
        {
            // Only an empty list is caught here; any other index outside the list makes the
            // ArrayList indexer throw.
            if( siteArrayList.Count == 0 ){
                return "";
            }

            // Fields are 0-based tab positions: getSiteName10 reads 0, getSiteName20 1,
            // getSiteName30 2, getSiteID 3, getPassword 4, getMail 5, getUrl 6, getCategory 7, the
            // three getSiteInfo methods 8 to 10, getHtmlColor 11, getName 12 and getEtc 13.
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            // The 13-field minimum matches the filter in Load, so loaded lines always pass; a
            // shorter line added by a caller returns "" here.
            if( tokens.Length >= 13 )
            {
                return tokens[0];
            }
            return "";
        }
        public string getSiteName20(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[1];
            }
            return "";
        }
        public string getSiteName30(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[2];
            }
            return "";
        }
        public string getSiteID(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[3];
            }
            return "";
        }
        public string getPassword(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[4];
            }
            return "";
        }
        public string getMail(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[5];
            }
            return "";
        }
        public string getUrl(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[6];
            }
            return "";
        }
        public string getCategory(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[7];
            }
            return "";
        }
        public string getSiteInfo20(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[8];
            }
            return "";
        }
        public string getSiteInfo30(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[9];
            }
            return "";
        }
        public string getSiteInfo50(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[10];
            }
            return "";
        }
        public string getHtmlColor(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            if( tokens.Length >= 13 )
            {
                return tokens[11];
            }
            return "";
        }
        public string getName(int i)
        {
	        if( siteArrayList.Count == 0 ){
	            return "";
	        }
			
        	string str1 = siteArrayList[i].ToString();
        	string[] tokens = str1.Split('\t');
        	if( tokens.Length >= 13 )
        	{
      	        return tokens[12];
        	}
        	return "";
        }
        public string getEtc(int i)
        {
            if( siteArrayList.Count == 0 ){
                return "";
            }
			
            string str1 = siteArrayList[i].ToString();
            string[] tokens = str1.Split('\t');
            // Field 13 is optional, so this getter needs 14 fields; a line with exactly 13 returns
            // "".
            if( tokens.Length >= 14 )
            {
                return tokens[13];
            }
            return "";
        }
        
		public static MySite GetInstance()
		{
			return mysite;
		}
		
		public void Load()
		{
			// 全体初期化
			siteArrayList.Clear();
			siteHashTable.Clear();

			// These paths are relative to the process working directory and do not use
			// config.configPath.
			if (File.Exists(".\\nanacolink_site.ini.enc"))
			{


				Encrypt.DecryptFile(".\\nanacolink_site.ini.enc","nanaco775");

				StreamReader sr_= new StreamReader(".\\nanacolink_site.ini",System.Text.Encoding.GetEncoding(932));
				string historyAll = sr_.ReadToEnd();
				sr_.Close();

				// 改行を取る（一度、改行がないファイルを作ってしまった対策）
				historyAll = historyAll.Replace("\n","");
				
				// 改行ですべての行を取得
				foreach(string strLine in historyAll.Split('\r'))
				{
					// 空の項目のタブを消さないよう、空白だけを取る
					string str1 = strLine.Trim(' ');
	
					// \tで文字列をキー、値に分離する
					string[] tokens = str1.Split('\t');
					if( tokens.Length >= 13 )
					{
						siteArrayList.Add( str1 );
						// Maps the field read by getSiteID to the field read by getPassword; when
						// two lines share an ID, the later line's value wins while both lines stay
						// in the list.
						siteHashTable[ tokens[3] ] = tokens[4];
					}
				}
				// Removes the decrypted plain copy so only the .enc file is left.
				File.Delete(".\\nanacolink_site.ini");
			}

		}
		
		public void Save()
		{
			string historyAll ="";
			
			for( int i=0; i<siteArrayList.Count; i++ ){
				// Lines are written exactly as stored, and the CRLF after each one is what Load
				// splits on.
				historyAll = historyAll +  siteArrayList[i] + "\r\n" ;
			}

			StreamWriter sw = new StreamWriter(".\\nanacolink_site.ini",false,System.Text.Encoding.GetEncoding(932));
			sw.Write(historyAll);
			sw.Close();
			
			// Same password string as in Load; the two must match for the file to read back.
			Encrypt.EncryptFile(".\\nanacolink_site.ini","nanaco775");
			File.Delete(".\\nanacolink_site.ini");

		}
		
    }
}
