/*
 * Starts the application only when no other instance holds the named mutex. Before the main form
 * appears, it compacts Robo_DB1.accdb on a one-day interval, using the password taken from the
 * connection string, and then runs a database version check, a license check and a key check in
 * that order. The version and license checks can ask for a restart; the process then releases the
 * mutex, starts a new copy of its executable and returns. Every return after the mutex is acquired
 * releases it first.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace cost
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {

            Mutex mtx = new Mutex(false, "cost1");
            
            //概要：指定したMutexがシグナル状態になるのを待つ
            if (mtx.WaitOne(0,false))
            {
                //起動．．．
            }
            else
            {
                MessageBox.Show("既に起動しています。");
                return;
            }
            
            //データベースの容量を減らす
            string ss = cost.Properties.Settings.Default.Robo_DB1ConnectionString;
            string pwd = "";
            if (ss.LastIndexOf("Password=") == -1)
            {
                pwd = "";
            }
            else
            {
                // This takes everything after the last '=' in the whole string. For example,
                // "...;Jet OLEDB:Database Password=abc" gives "abc", so the password must come
                // last and must not contain '='. The default setting has no "Password=" and gives
                // "".
                pwd = ss.Substring(ss.LastIndexOf("=") + 1, ss.Length - ss.LastIndexOf("=") - 1);
            }

            // The relative path is resolved against the current working directory, the same folder
            // where DB_optimize keeps its marker file.
            DB_optimize clsOp = new DB_optimize(@"Robo_DB1.accdb", pwd, 1);
            clsOp.Optimize();


            DB_VersionUp clsDB = new DB_VersionUp();
           
            try
            {
                clsDB.DBVersionCheck();

                if (clsDB.flgReboot)
                {
                    // The mutex is released before the new process starts, so that process can
                    // acquire it.
                    mtx.ReleaseMutex();

                    Application.Exit();
                    System.Diagnostics.Process.Start(Application.ExecutablePath);
                    return;
                }
            }
            finally
            {
                if (clsDB != null) clsDB.Dispose();
            }



            //LicenceFileCheck
            LicenseCheck cls = new LicenseCheck();

            try
            {
                bool blnCheck = cls.Check();

                if (!blnCheck)
                {
                    //キー不正の場合
                    mtx.ReleaseMutex();
                    
                    return;

                }

                //未登録が表示された場合は再起動
                if (blnCheck && cls.flgReboot)
                {
                    mtx.ReleaseMutex();

                    Application.Exit();
                    System.Diagnostics.Process.Start(Application.ExecutablePath);
                    return; 
                }
            }
            finally
            {
                if (cls != null) cls.Dispose();
            }



            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            MarkKeyControl clsKY = new MarkKeyControl();

            if (!clsKY.MarkCodeRead())
            {

                mtx.ReleaseMutex();
                
                //期限切れメッセージ表示
                MessageBox.Show("強制終了します。",
                            "キー不正/有効期限切れ",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);  // アイコンを指定

            }
            else
            {
                // Run blocks until the main form closes, so the mutex is held for the whole
                // session.
                Application.Run(new F_main());
                mtx.ReleaseMutex();
            }

        }
    }
}
