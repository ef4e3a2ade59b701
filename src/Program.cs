/*
 * Starts the application: sets the configuration path to the working directory, sizes and places
 * the main form from saved settings, then runs it. When free_version is "1", a mutex named after
 * the product lets only one instance run. Each settings step sits in its own try block, so bad
 * values are ignored and the form keeps its defaults.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;


namespace WebBrowser
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Config config = Config.GetInstance();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form1 = new Form1();
            form1.StartPosition = FormStartPosition.CenterScreen;
            
            try
            {
                
                config.configPath = Path.GetFullPath(".") + "\\";

                            // デフォルトサイズ情報
                Int16 width = Convert.ToInt16(config.window_width);
                Int16 height = Convert.ToInt16(config.window_height);
                // Saved sizes below 350 by 200 are ignored; a value that cannot be parsed or
                // exceeds the Int16 range throws, the exception is caught, and the default size
                // stays.
                if (width >= 350 && height >= 200)
                {
                    form1.Width = width;
                    form1.Height = height;
                }
            }
            catch(Exception)
            {
            }

            // ウインドウの位置を取得
            try
            {
                Int16 x = Convert.ToInt16(config.window_x);
                Int16 y = Convert.ToInt16(config.window_y);
                // Slightly negative coordinates are accepted: x = -4 is placed manually, while -5
                // keeps the centered start position.
                if (x > -5 && y > -5)
                {
                    form1.StartPosition = FormStartPosition.Manual;
                    form1.Top = y;
                    form1.Left = x;
                }
            }
            catch(Exception)
            {
            }


            try
            {
                // フリーエディション
                if( "1".Equals(config.free_version) )
                {
                    bool bCreateNew;
                    // 二重起動防止
                    Mutex mutex = new Mutex(false, Application.ProductName);
                    // WaitOne(0) returns immediately; false means another process already holds
                    // the mutex, so the form never runs and Main ends without a message.
                    bCreateNew = mutex.WaitOne(0, false);
                    if (bCreateNew == true)
                    {
                        Application.Run(form1);
                    }
                    // Keeps the mutex reachable until after Application.Run returns, so it cannot
                    // be collected and released while the form is open.
                    GC.KeepAlive(mutex);
                    mutex.Close();
                }
                else
                {
                    Application.Run(form1);
                }
            }
            catch (Exception exp)
            {
                // Any exception that escapes the message loop is shown in a message box, and then
                // Main returns.
                MessageBox.Show(exp.Message);
            }
        }




    }
}
