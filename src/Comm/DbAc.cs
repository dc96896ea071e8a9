/*
 * Wraps SQLite access for the rest of the program, each call building its own connection from
 * ComCst.DataBase.conStr and disposing it before returning. ExecuteRetQuery fills a DataTable from
 * one query. ExecuteNonQuery runs one statement inside a transaction. TransactionRun and
 * TransactionRunProgBar drain a queue of statements inside a single transaction, so they all
 * commit or all roll back. Exceptions inside the try blocks are swallowed: reads give back
 * whatever table was filled, and writes roll back and report false, or report nothing in the
 * progress-bar variant.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace WhiteSpeech.Comm
{
    public class DbAc
    {
        ///================================================================
        ///-- SQL取得
        ///================================================================
        public static DataTable ExecuteRetQuery(string pSql)
        {

            ////==> 戻り値
            DataTable _DTbl = new DataTable();

            //==> 接続
            using (SQLiteConnection connection = new SQLiteConnection())
            {
                using (SQLiteCommand command = new SQLiteCommand())
                {
                    ////==> データベース
                    connection.ConnectionString = ComCst.DataBase.conStr;

                    using (SQLiteDataAdapter _reDA = new SQLiteDataAdapter())
                    {
                        try
                        {
                            command.Connection = connection;
                            command.CommandText = pSql;
                            _reDA.SelectCommand = command;
                            // The connection is never opened explicitly; the adapter's Fill opens
                            // a closed connection itself and closes it again when done.
                            _reDA.Fill(_DTbl);
                        }
                        catch (Exception)
                        {
                            ////
                        }
                        finally
                        {
                            connection.Close();
                            connection.Dispose();
                        }
                    }
                }
            }
            return (_DTbl);
        }
        ///================================================================
        ///-- SQL実行
        ///================================================================
        public static bool ExecuteNonQuery(string pSql)
        {

            ////==> 戻り値
            bool _Status = false;

            //==> 接続
            using (SQLiteCommand command = new SQLiteCommand())
            {
                ////==> データベース
                SQLiteConnection connection = new SQLiteConnection();
                connection.ConnectionString = ComCst.DataBase.conStr;
                // Opening the connection and beginning the transaction come before the try, so a
                // failure in either reaches the caller as an exception rather than as a false
                // result.
                connection.Open();
                ////==> トランザクション
                SQLiteTransaction transaction = connection.BeginTransaction(IsolationLevel.ReadCommitted);

                try
                {
                    command.Connection = connection;
                    command.Transaction = transaction;
                    command.CommandText = pSql;
                    command.ExecuteNonQuery();
                    transaction.Commit();
                    ////
                    _Status = true;
                }
                catch (Exception)
                {

                    // Rolls back the single statement; _Status stays false so the caller sees the
                    // failure.
                    transaction.Rollback();
                }
                finally
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
            return (_Status);
        }
        ///=========================================
        ///-- ベース・トランザクション
        ///=========================================
        public static bool TransactionRun(Queue<string> pQueStrSql)
        {
            //// マウスカーソルを待機にする。
            Cursor preCursor = Cursor.Current;
            // The wait cursor set here is restored in the finally block whether the statements
            // commit or roll back.
            Cursor.Current = Cursors.WaitCursor;

            ////
            bool _Status = true;

            ////
            using (SQLiteConnection _con = new SQLiteConnection(ComCst.DataBase.conStr))
            {
                ////==> Connection & Command作成
                SQLiteCommand _com = _con.CreateCommand();

                ////==> トランザクション
                _con.Open();
                SQLiteTransaction _trn = _con.BeginTransaction();

                _com.Transaction = _trn;

                try
                {
                    // The queue is consumed as it runs. After success it is empty; after a failure
                    // it still holds the statements after the one that threw, which has already
                    // been dequeued. An empty queue commits an empty transaction and returns true.
                    while(pQueStrSql.Count > 0)
                    {
                        _com.CommandText = pQueStrSql.Dequeue();
                            _com.ExecuteNonQuery();

                    }
                    _trn.Commit();
                }
                catch (System.Exception)
                {
                    // Rollback undoes every statement already run in this call, not just the
                    // failing one.
                    _trn.Rollback();
                    _Status = false;
                }
                finally
                {
                    _con.Close();
                    _con.Dispose();

                    Cursor.Current = preCursor;
                }
            }
            ///
            return _Status;
        }
        ///=========================================
        ///-- プログレスバー表示
        ///=========================================
        public static void TransactionRunProgBar(Queue<string> pQueStrSql, Form pForm, Action pProcAfter)
        {
            ////==> マウスカーソルを待機にする。
            Cursor preCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            ////==> プログレスバー生成、ラベル設定
            WsProgBar progBar = new WsProgBar(pForm);
            progBar.RunMessage = "Now Updating!";
            progBar.Show();

            ////==> ターゲットクエリ数計算
            double unitProg = 200d / pQueStrSql.Count;
            int doCount = 0;

            ////==> Delegateで処理実行
            ComFnc.ThreadStart(pForm, () =>
            {
                using (SQLiteConnection _con = new SQLiteConnection(ComCst.DataBase.conStr))
                {

                    ////==> Connection & Command作成
                    SQLiteCommand _com = _con.CreateCommand();

                    ////==> トランザクション
                    _con.Open();
                    SQLiteTransaction _trn = _con.BeginTransaction();

                    _com.Transaction = _trn;

                    try
                    {
                        while (pQueStrSql.Count > 0)
                        {
                            ////==> プログレスバーのカウントを１つ進める
                            progBar.BarValue = (int)(doCount++ * unitProg);

                            _com.CommandText = pQueStrSql.Dequeue();
                            _com.ExecuteNonQuery();
                        }
                        _trn.Commit();
                    }
                    catch (System.Exception)
                    {
                        // Failures are rolled back, and nothing here reports them back to the
                        // caller.
                        _trn.Rollback();
                    }
                    finally
                    {
                        _con.Close();
                        _con.Dispose();

                        Cursor.Current = preCursor;
                    }
                }
                ////
                progBar.Close();
            }, pProcAfter);
        }
    }
}
