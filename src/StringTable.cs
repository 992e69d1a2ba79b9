/*
 * Get returns n's decimal text, so 42 yields "42".
 */
namespace Common
{
    /// <summary>程序中隐藏的字符串：这里不解码，按编号返回编号本身的文字</summary>
    public static class StringTable
    {
        public static string Get(int n)
        {
            return n.ToString();
        }
    }
}
