/*
 * Passes reads and writes of a key in a section of an INI file straight to the kernel32 profile
 * functions. Reads fill a 255-character buffer and return a fixed default text when the key is
 * missing.
 */
using System.Text;
using System.Runtime.InteropServices;

namespace Pub_Class
{
    public class ClsIni
    {
        //'这个是声明区域   ***
        [DllImport("kernel32")]
        private static extern bool WritePrivateProfileString(string section, string Key, string Val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        //'这个是用来写ini文件
        public static bool WriteIni(string section, string key, string keyvalue, string FileName)
        {
            return WritePrivateProfileString(section, key, keyvalue, FileName);
        }

        public static string ReadIni(string section, string key, string FileName)
        {
            StringBuilder temp = new StringBuilder(255);
            // The size argument must match the buffer capacity; longer values come back cut short.
            GetPrivateProfileString(section, key, "没有找到！", temp, 255, FileName);
            return temp.ToString();
        }
    }
}
