/*
 * Cryptographic helpers: native entries for a random string and for RSA and AES encryption and
 * decryption of base64 text, plus public AES round and salt settings. RandomStringWithLength is
 * the only method with managed code, and EncrptyKeyManager calls it for its 16-character session
 * key.
 */
using System.Text;
using System.Security.Cryptography;
using System.Runtime.InteropServices;

namespace ZalvoLio.SecurityUtil {
    public class SecurityUtilTools
    {



        [DllImport("__Internal")]
        extern static private string _RandomStringWithLength(int len);

        [DllImport("__Internal")]
        extern static private string _RSAEncryptWithPublicKey(string base64SrcText, string publickey, int paddingMode);


        [DllImport("__Internal")]
        extern static private string _RSADecryptWithPrivateKey(string base64SrcText, string privatekey, int paddingMode);

        [DllImport("__Internal")]
        extern static private string _AESEncrypt(string base64SrcText, string keydata, long salt, int round);

        [DllImport("__Internal")]
        extern static private string _AESDecrypt(string base64SrcText, string keydata, long salt, int round);


        static public int AESEncrptyhashRound = 7;

        static public long AESEncrptySalt = 0;

        static readonly byte[] InKey = Encoding.UTF8.GetBytes("KEY_PLACEHOLDER");
        static readonly byte[] InST = Encoding.UTF8.GetBytes("SALT_PLACEHOLDER");

        /// <summary>
        /// Letters and digits drawn with the system's cryptographic random generator; 16 of them
        /// make an AES-128 key.
        /// </summary>
        static public string RandomStringWithLength(int len)
        {
            const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789";
            // A len of 0 gives an empty string, and a negative len throws when the array is
            // created.
            char[] text = new char[len];
            for (int i = 0; i < len; i++)
            {
                // GetInt32(62) returns 0 through 61 without modulo bias, so each of the 62
                // characters is equally likely at every position.
                text[i] = chars[RandomNumberGenerator.GetInt32(chars.Length)];
            }
            return new string(text);
        }
    }
}
