namespace WhiteSpeech.Comm {
    public class ComMsg {
        public const string AllDataDelete = "{0}の中の全てのデータが削除されます。\nよろしいですか？";
        public const string DistDataClear = "コピー先のデータは書き換えられます。\nよろしいですか？";
        public const string NoLangData = "{0}文が存在しません!";

        public const string OverMaxWords = "英文の要素数が２８語を超えています!";

        public const string OverSearch = "検索件数が{0}件を超えています。\n絞り込み条件を追加してください。";
        public const string SearchNone = "検索文字列は存在しません。";

        public const string Notify = "通知";
        public const string Question = "質問";

        /// <summary>
        /// Volume is padded to three digits and speed to two, so 5 and 3 print as 005 and 03.
        /// </summary>
        public const string VolSpd = "[ Volume : {0:000} ][ Speed : {1:00} ]";

        public const string CheckGood = "Good!";
        public const string CheckBad = "Bad!";

    }
}
