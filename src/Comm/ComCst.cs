using System;
using System.Windows.Forms;

namespace WhiteSpeech.Comm {
    //*******************************************************************
    // クリップボードイベント・データクラス
    //*******************************************************************
    public class ClipboardEventArgs : EventArgs {

        /// <summary>
        /// Set only by the constructor; handlers can read the text but not replace it.
        /// </summary>
        private string text;

        //---------------------------------------------------------------
        // Text
        //---------------------------------------------------------------
        public string Text {
            get { return text; }
        }

        //---------------------------------------------------------------
        // 引数付コンストラクタ
        //---------------------------------------------------------------
        public ClipboardEventArgs(string str) {
            text = str;
        }
    }

    public class ComCst {
        public const int SearchMax = 500;                                    // 検索最大件数
        public const int CountMaxDoc = 100;                                  // 1P最大データ件数
        public const int CountMaxPage = 200;                                 // 1本最大ページ数
        public const int CountMaxBook = 20;                                  // MAX本数

        public const string Eng = "E";
        public const string Jap = "J";

        public const string PageTitle = "# WhiteSpeech Title Of Page : ";

        public struct DataBase {
            public const string conSet = "Data Source=";
            /// <summary>
            /// Must equal conSet followed by Path.DataBase, so change both together.
            /// </summary>
            public const string conStr = "Data Source=.\\mdb\\wsdb.db";
        }
        public struct Path {
            /// <summary>
            /// Paths starting with .\ resolve against the current working directory, which need not
            /// be the executable's folder.
            /// </summary>
            public const string DataBase = ".\\mdb\\wsdb.db";              // DBパス
            public const string ReadMe = ".\\README.txt";
            /// <summary>
            /// {0} is filled in by string.Format.
            /// </summary>
            public const string Audio = ".\\work\\{0}.wav";
            public const string TxtExport = ".\\work\\{0}.txt";
        }
    }
}
