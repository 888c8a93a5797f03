using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace compareExe
{
    public class LoadCompareExe
    {
        public bool CalcMainProgram(string mainProgramPath)
        {

            try
            {

                string date = decryptStr(@"I6bLerbps0o=");

                DateTime dateTime = new DateTime(Convert.ToInt32(decryptStr(@"k3tNYgyips8=")), Convert.ToInt32(date), Convert.ToInt32(decryptStr(@"nH16MV4m4iQ=")));
                long minLength = Convert.ToInt64(decryptStr(@"mOfq9/gym2M="));
                long maxLength = Convert.ToInt64(decryptStr(@"hNE21sH+5GU=")); ;

                DateTime fileDateTime = System.IO.File.GetLastWriteTime(mainProgramPath);

                if ((fileDateTime.Year == dateTime.Year)
                    && (fileDateTime.Month == dateTime.Month)
                    && (fileDateTime.Day == dateTime.Day))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(mainProgramPath);

                    long length = fi.Length;

                    if ((length > minLength) && (length < maxLength))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                throw new Exception("error in calcMainProgram");
            } 

            
        }

        private string decryptStr(string source)
        {
            string key = "KEY_HERE";

            byte[] keyArray = Encoding.ASCII.GetBytes(key);
            byte[] iv = Encoding.ASCII.GetBytes(key);
            byte[] value = Convert.FromBase64String(source);

            DESCryptoServiceProvider des = new DESCryptoServiceProvider();

            MemoryStream msDecrypt = new MemoryStream(value);
            CryptoStream csDecrypt = new CryptoStream(msDecrypt, des.CreateDecryptor(keyArray, iv), CryptoStreamMode.Read);
            StreamReader sr = new StreamReader(csDecrypt);
            return sr.ReadToEnd();  
        }
    }

        
}
