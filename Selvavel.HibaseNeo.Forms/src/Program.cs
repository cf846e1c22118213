/*
 * Starts the desktop application by making sure the per-user, local, common and config folders
 * exist, optionally hooking global exception handlers, showing a splash on its own thread and
 * setting up Hibase.Calculation logging and its limit from saved settings. It then searches upward
 * from the executable's folder for the database file, builds the connection string, reads
 * command-line switches and a document path into the main form, and runs that form's message loop.
 * Both exception handlers show an ExceptionForm bound to the main form's document model once the
 * form exists, and may relaunch the program in recovery mode before exiting.
 */
using System;
using System.Configuration;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Selvavel.HibaseNeo.Forms
{
    static class Program
    {
        // 致命的なエラー以外は、確実に処理して結果を捨てたい
        private static Models.Model HandlerModel;
        /// <summary> アプリケーションのメインエントリ ポイント。 </summary>  
        [STAThread]
        private static System.Int32 Main(string[] args)
        {
            // ユーザーフォルダ作成(保証)
            // ファイルパス取得用
            // システムフォルダを使うようにした
            foreach (var dir
                in new string[]{
                    Application.UserAppDataPath,
                    Application.LocalUserAppDataPath,
                    Application.CommonAppDataPath,
                    System.IO.Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath)
                })
            {
                // A folder that cannot be created is skipped so startup goes on; any exception
                // here is swallowed.
                try
                {
                    if (!Directory.Exists(dir))
                    {
                        Directory.CreateDirectory(dir);
                    }
                }
                catch (Exception)
                {
                }
            }

            Application.EnableVisualStyles();
            // The UI-thread and app-domain handlers are registered only when this setting is on;
            // otherwise exceptions take the default path.
            if(Properties.Settings.Default.enableExceptionHandler)
            {
                Application.SetCompatibleTextRenderingDefault(false);
                Application.ThreadException += ApplicationThreadExceptionHandler;
                Thread.GetDomain().UnhandledException += ApplicationUnhandledException;
            }
            // スプラッシュスレッドの開始
            // Not under Mono: its libgdiplus is not thread-safe, and the splash thread drawing text
            // while the main window is built crashed the start now and then.
            var splash = Type.GetType("Mono.Runtime") == null ? SplashThread.OpenSplash() : null;
            ConfigurationManager.OpenMachineConfiguration();
            var calcLogDir = Properties.Settings.Default.calcLogFolder;
            // An empty log folder setting, or one naming a folder that does not exist, falls back
            // to the common application data folder.
            if (String.IsNullOrEmpty(calcLogDir) || !Directory.Exists(calcLogDir))
                calcLogDir = Application.CommonAppDataPath;
            Hibase.Calculation.LogPath = calcLogDir;
            Hibase.Calculation.ErrorLogFlg = Properties.Settings.Default.calcLogErrorEnable;
            Hibase.Calculation.CalcDataFlg = Properties.Settings.Default.calcLogCalcEnable;
            Hibase.Calculation.ResponseFlg = Properties.Settings.Default.calcLogReponseEnable;
            // With limitBreak on, the fcMax setting is ignored and the limit becomes
            // decimal.MaxValue.
            Hibase.Calculation.FfcMax = Properties.Settings.Default.limitBreak ? decimal.MaxValue : Properties.Settings.Default.fcMax;

            // データベースファイルの場所を決定する

            // 探索するファイル
            var dbNameList = new string[]{
                    Path.DirectorySeparatorChar + "HibaseNeoPgm.mdb",
                    Path.DirectorySeparatorChar + "Database" + Path.DirectorySeparatorChar + "HibaseNeoPgm.mdb"
                };
            // 探索スタート位置
            var dbBasePath = Path.GetDirectoryName(Application.ExecutablePath);
            {
                // 見つかるまで繰り返す
                bool dbExist = false;
                // Each pass tries the current folder and then its Database subfolder before moving
                // to the parent; for example, from C:\App\bin it checks
                // C:\App\bin\HibaseNeoPgm.mdb, C:\App\bin\Database\HibaseNeoPgm.mdb,
                // C:\App\HibaseNeoPgm.mdb and C:\App\Database\HibaseNeoPgm.mdb, stopping at the
                // first that exists.
                while (dbExist == false)
                {
                    foreach (var dbName in dbNameList)
                    {
                        // 探索
                        if (File.Exists(dbBasePath + dbName))
                        {
                            // 発見した場合
                            dbBasePath += dbName;
                            // dbBasePath now holds the full file path, which the connection string
                            // below uses.
                            dbExist = true;
                            break;
                        }
                    }
                    // 未発見の場合
                    if (dbExist == false)
                    {
                        // 一段階上の親フォルダについて探索
                        DirectoryInfo parentDir = Directory.GetParent(dbBasePath);
                        // Reaching the root without a match aborts startup with a
                        // FileNotFoundException.
                        if (parentDir == null)
                        {
                            // 親フォルダが無い
                            throw new FileNotFoundException(Properties.Resources.ErrorDatabaseNotFound);
                        }
                        else
                        {
                            // 親フォルダが存在した場合は、親フォルダのディレクトリを基点とし再度探索
                            dbBasePath = parentDir.FullName;
                        }
                    }
                }
                var pass =  "<db-password>";
                // The resource format takes the database path as argument 0 and the password as
                // argument 1.
                Models.Settings.ConnectionString = String.Format(Properties.Resources.ConnectionString, dbBasePath, pass);

                var form = new ConsiderationMainForm();
                form.Splash = splash;
                // From here on, both exception handlers give this document model to the error
                // form, so it can reach the open document.
                HandlerModel = form.DocModel;
                foreach (var arg in args)
                {
                    var p = arg.Substring(0, 1);
                    // A Linux absolute path also starts with "/": an existing file, or a path with a folder
                    // in it, is a document, not a switch.
                    if ((p == "/" || p == "-") && !File.Exists(arg) && arg.LastIndexOf(Path.DirectorySeparatorChar) <= 0)
                    {
                        // Switch names are compared case-insensitively after the first character,
                        // so /Recovery and -recovery both set recovery mode; where the separator
                        // is /, an argument such as /home/u/a.hnp has its last separator past
                        // index 0 and is taken as a document instead.
                        if (String.Compare(arg.Substring(1), "recovery", true) == 0)
                            form.RecoveryMode = true;
                        if (String.Compare(arg.Substring(1), "noeula", true) == 0)
                            form.EULASkipMode = true;
                    }
                    else
                    {
                        // Only the first document argument is kept; later ones are ignored.
                        if (String.IsNullOrEmpty(form.DocModel.SerializePath))
                            form.DocModel.SerializePath = Path.GetFullPath(arg);
                    }
                }
                // Run blocks until the main form closes, and the process then returns 0.
                Application.Run(form);
                return 0;
            }
        }
        private static void ApplicationThreadExceptionHandler(System.Object sender, ThreadExceptionEventArgs e)
        {
            var form = new ExceptionForm();
            if (HandlerModel != null)
                form.DocModel = HandlerModel;
            form.ExceptionObject = e.Exception;
            // Continue starts from the enableExceptionContinue setting; its value after the dialog
            // decides whether the app keeps running or relaunches and exits with -1.
            form.Continue = Properties.Settings.Default.enableExceptionContinue;
            form.ShowDialog();
            if (!form.Continue)
            {
                Restart(form);
                Environment.Exit(-1);
            }
        }
        /// <summary>
        /// Unlike the UI-thread handler, this always ends the process after the dialog, relaunching
        /// first if a recovery file was written.
        /// </summary>
        public static void ApplicationUnhandledException(System.Object sender, UnhandledExceptionEventArgs e)
        {
            var form = new ExceptionForm();
            if (HandlerModel != null)
                form.DocModel = HandlerModel;
            form.ExceptionObject = e.ExceptionObject as Exception;
            form.ShowDialog();
            Restart(form);
            Environment.Exit(-1);
        }
        // 「終了」でドキュメントを復旧用ファイルに保存した場合は、/recovery とそのファイルで起動し直す
        private static void Restart(ExceptionForm form)
        {
            // A null RecoveryPath means nothing was saved, so no new process is started.
            if (form.RecoveryPath != null)
                System.Diagnostics.Process.Start(Application.ExecutablePath, "/recovery \"" + form.RecoveryPath + "\"");
        }
    }
}
