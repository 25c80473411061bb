using System;
using Microsoft.Win32;

namespace Duzon.Academy.Exam.Util
{
    /// <summary>
    /// Reads the items of the install entry Duzon/Digital/Install/iPlus_CPA_DS, kept in the registry under
    /// HKEY_CURRENT_USER\Software.
    /// </summary>
    public static class RepositoryHelper
    {
        public enum ITEM_KEY
        {
            DB_Path,
            KEY_PROD_HOME,
        }

        private const string 설치정보 = "Duzon/Digital/Install/iPlus_CPA_DS";

        /// <summary>
        /// DB_Path reads DBPath and KEY_PROD_HOME reads AppPath. A missing key or value throws.
        /// </summary>
        public static string GetItemValue(ITEM_KEY key)
        {
            string item = key == ITEM_KEY.DB_Path ? "DBPath" : "AppPath";
            string keyName = @"HKEY_CURRENT_USER\Software\" + 설치정보.Replace('/', '\\');

            object value = Registry.GetValue(keyName, item, null);
            if (value == null)
                throw new InvalidOperationException(string.Format("설치 정보가 없습니다: {0}\\{1}", keyName, item));
            return value.ToString();
        }
    }
}
