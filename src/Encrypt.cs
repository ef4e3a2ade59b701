using System;
using System.IO;
using System.Security.Cryptography;

namespace WebBrowser
{
    // 設定ファイルの暗号化・復号化（パスワードから鍵を作るAES）
    public class Encrypt
    {
        private const int SALT_SIZE = 16;
        private const int ITERATIONS = 1000;

        // path を暗号化して path + ".enc" に書き出す（元のファイルは呼び出し側で削除）
        public static void EncryptFile(string path, string password)
        {
            byte[] salt = new byte[SALT_SIZE];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            byte[] data = File.ReadAllBytes(path);

            using (Rijndael aes = CreateCipher(password, salt))
            using (FileStream fs = new FileStream(path + ".enc", FileMode.Create, FileAccess.Write))
            {
                aes.GenerateIV();
                fs.Write(salt, 0, salt.Length);
                fs.Write(aes.IV, 0, aes.IV.Length);
                using (CryptoStream cs = new CryptoStream(fs, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
            }
        }

        // encPath（～.enc）を復号して、".enc" を除いたファイル名に書き出す（読んだ後は呼び出し側で削除）
        public static void DecryptFile(string encPath, string password)
        {
            string path = encPath.Substring(0, encPath.Length - ".enc".Length);
            byte[] data = File.ReadAllBytes(encPath);
            byte[] salt = new byte[SALT_SIZE];
            Array.Copy(data, 0, salt, 0, SALT_SIZE);

            using (Rijndael aes = CreateCipher(password, salt))
            {
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, SALT_SIZE, iv, 0, iv.Length);
                aes.IV = iv;
                int start = SALT_SIZE + iv.Length;
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, start, data.Length - start);
                File.WriteAllBytes(path, plain);
            }
        }

        private static Rijndael CreateCipher(string password, byte[] salt)
        {
            Rijndael aes = Rijndael.Create();
            aes.BlockSize = 128;
            Rfc2898DeriveBytes key = new Rfc2898DeriveBytes(password, salt, ITERATIONS);
            aes.Key = key.GetBytes(32);
            return aes;
        }
    }
}
