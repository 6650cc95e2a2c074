// Stand-in for the WelraVan component's MD5 class: answers _xnMD5 with the framework's MD5.
using System.Security.Cryptography;
using System.Text;

namespace WelraVan
{
    public class xnMD5Class : _xnMD5
    {
        /// <summary>MD5 of the string's UTF-8 bytes, as 32 lower-case hex digits; sValue stays as it came.</summary>
        public string xnMD5(ref string sValue)
        {
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder hex = new StringBuilder(32);
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(sValue)))
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
