/*
 * Shows a SplashForm modally on a thread of its own, so it keeps painting while the main thread
 * builds the main window. OpenSplash starts that thread and returns at once; CloseSplash waits
 * until the form's window handle exists, then closes and disposes the form through Invoke on the
 * splash thread, which ends ShowDialog and with it the thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary> スプラッシュスレッドクラス </summary>
    /// <remarks>二重Close呼出でエラーになる?謎。
    /// スプラッシュ起動と同時に自身を返却するOpenSplash構文
    /// スレッド閉じるとFormのInvokeが動かなくなる仕様(想像)なので、注意。</remarks>
    public class SplashThread
    {
        private Thread thread;
        private SplashForm form;
        public static SplashThread OpenSplash()
        {
            var splashThread = new SplashThread();
            splashThread.thread = new Thread(
                delegate() {
                    splashThread.form = new SplashForm();
                    splashThread.form.ShowDialog();
                });
            splashThread.thread.Start();
            return splashThread;
        }
        public void CloseSplash()
        {
            // スレッド閉じるとInvokeができない
            // スレッドを閉じる代わりに、Formを前面から消し去る
            while (thread != null && thread.IsAlive && (form == null || !form.IsHandleCreated))
            {
                Thread.Sleep(10);
            }
            if (thread != null && form != null && form.IsHandleCreated)
            {
                try
                {
                    form.Invoke((MethodInvoker)delegate {
                        form.Close();
                        form.Dispose();
                    });
                }
                catch (Exception)
                {
                }
            }
            // With the thread cleared, a second CloseSplash call does nothing.
            thread = null;
        }
    }
}
