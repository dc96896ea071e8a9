/*
 * Reads and writes name-value settings in the Init table, building each statement from the format
 * constants with single quotes doubled by EscapeSql. Every getter runs the same select through
 * DbAc.ExecuteRetQuery, takes column Value of the first row, trims it and parses it to the wanted
 * type. SetItem runs an update through DbAc.ExecuteNonQuery. The WsMain and WsSet constants hold
 * item names to pass as pItemName.
 */
using System;

namespace WhiteSpeech.Comm
{
    public class TblInit
    {
        ////
        public const string col_Item = "Item";
        public const string col_Value = "Value";
        public const string col_Comment = "Comment";
        ////
        public TblInit()
        { 
        }
        ///=========================================
        ///-- Init登録文字列
        ///=========================================
        public const string mSqlGetFormat = @"select Value from Init where Item = '{0}'";
        public const string mSqlSetFormat = @"update Init set Value = '{0}' where Item = '{1}'";
        ///=========================================
        ///-- SQL文字列のエスケープ
        ///=========================================
        private static string EscapeSql(string pValue)
        {
            // Doubling quotes keeps a value inside its SQL literal, e.g. "it's" becomes "it''s";
            // null stays null, and string.Format then inserts nothing, giving ''.
            return pValue == null ? null : pValue.Replace("'", "''");
        }
        ///=========================================
        ///-- Init値登録
        ///=========================================
        public void SetItem(string pItemName, string pItemValue)
        {
            // SetItem returns nothing: the bool from ExecuteNonQuery is dropped, and an item name
            // with no matching row updates zero rows without error.
            DbAc.ExecuteNonQuery(string.Format(mSqlSetFormat, EscapeSql(pItemValue), EscapeSql(pItemName)));
        }

        ///=========================================
        ///-- Init値取得(文字列)
        ///=========================================
        public string GetItemStr(string pItemName)
        {
            // If the item is missing, or the query fails and ExecuteRetQuery returns an empty
            // table, Rows[0] throws IndexOutOfRangeException.
            return DbAc.ExecuteRetQuery(string.Format(mSqlGetFormat, EscapeSql(pItemName))).Rows[0][col_Value].ToString().Trim();
        }
        ///=========================================
        ///-- Init値取得(整数)
        ///=========================================
        public int GetItemInt(string pItemName)
        {
            // A value that is not a whole number, or is outside the int range, throws from
            // int.Parse.
            return int.Parse(DbAc.ExecuteRetQuery(string.Format(mSqlGetFormat, EscapeSql(pItemName))).Rows[0][col_Value].ToString().Trim());
        }
        public double GetItemDbl(string pItemName)
        {
            // double.Parse and DateTime.Parse use the current culture, so stored text must match
            // its number and date formats.
            return double.Parse(DbAc.ExecuteRetQuery(string.Format(mSqlGetFormat, EscapeSql(pItemName))).Rows[0][col_Value].ToString().Trim());
        }
        public long GetItemLng(string pItemName)
        {
            return long.Parse(DbAc.ExecuteRetQuery(string.Format(mSqlGetFormat, EscapeSql(pItemName))).Rows[0][col_Value].ToString().Trim());
        }
        public DateTime GetItemDTm(string pItemName)
        {
            return DateTime.Parse(DbAc.ExecuteRetQuery(string.Format(mSqlGetFormat, EscapeSql(pItemName))).Rows[0][col_Value].ToString().Trim());
        }
        public bool GetItemBol(string pItemName)
        {
            // bool.Parse accepts only "True" or "False", in any letter case; a value such as "1"
            // throws FormatException.
            return bool.Parse(DbAc.ExecuteRetQuery(string.Format(mSqlGetFormat, EscapeSql(pItemName))).Rows[0][col_Value].ToString().Trim());
        }
        ///
        public class DocKind
        {
            public const string ENG = "ENG";
            public const string JAP = "JAP";
            public const string EJ = "EJ";
            public const string JE = "JE";
        }
        ///
        public struct WsMain
        {
            public const string FrmPosX = "WsMain_FrmPosX";
            public const string FrmPosY = "WsMain_FrmPosY";
            public const string FrmHeight = "WsMain_FrmHeight";
            public const string FrmWidth = "WsMain_FrmWidth";
            public const string DocKind = "WsMain_DocKind";
        }
        ///
        public struct WsSet
        {
            public const string RepeatEng = "WsSet_RepeatEng";
            public const string RepeatJap = "WsSet_RepeatJap";
            public const string RepeatWord = "WsSet_RepeatWord";
            public const string PlayVolume = "WsSet_PlayVolume";
            public const string PlaySpeed = "WsSet_PlaySpeed";
            public const string AudioPath = "WsSet_AudioPath";
            public const string TxtImPortPath = "WsSet_TxtImPortPath";
            public const string TxtExPortPath = "WsSet_TxtExPortPath";
        }
    }
}
