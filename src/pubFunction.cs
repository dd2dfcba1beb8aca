namespace CCS2012
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public class pubFunction
    {
        /// <summary>
        /// 全角转半角：全角空格(U+3000)转为空格，U+FF01..U+FF5E 转为 U+0021..U+007E，其余字符不变。
        /// </summary>
        public string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
    }
}
