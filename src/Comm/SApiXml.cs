/*
 * Holds composite format strings that wrap text to be spoken, at {0}, in a SAPI lang element.
 */
namespace WhiteSpeech.Comm
{
    /// <summary>
    /// Fill {0} with string.Format, passing the text as the only argument.
    /// </summary>
    public class SApiXml
    {
        /// <summary>
        /// 英語発話を英語で発話
        /// </summary>
        public const string LangEng = "<lang langid=\"409\">{0}</lang>";
        /// <summary>
        /// 日本語発話を日本語で発話
        /// </summary>
        public const string LangJap = "<lang langid=\"411\">{0}</lang>";
    }
}
