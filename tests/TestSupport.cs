/*
 * Gives each test its own temporary working directory and runs UI test bodies one at a time on a
 * single shared STA thread. Run blocks the caller until the queued body finishes, then rethrows
 * any failure wrapped in a new exception. Test parallelization is off because the current
 * directory and the Config path are shared by the whole process.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebBrowser.Tests
{
    // Each test runs in a fresh working directory, as the program runs in its own.
    public class WorkDir : IDisposable
    {
        private readonly string old;
        public readonly string Path;

        public WorkDir()
        {
            old = Environment.CurrentDirectory;
            // The "N" format gives 32 hex digits with no hyphens, so every test gets a distinct
            // folder name.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wbtest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
            Environment.CurrentDirectory = Path;
            Config.GetInstance().configPath = Path + "\\";
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = old;
            // The old directory is restored first, because a recursive delete fails while the
            // folder is still the process's current directory.
            Directory.Delete(Path, true);
        }
    }

    // Windows Forms wants one STA thread with a message loop: every UI test runs its body there.
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // This blocks while the queue is empty, so the thread lives on. Because it is a
                // background thread, it does not keep the process alive.
                foreach (Action action in queue.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            using (ManualResetEvent done = new ManualResetEvent(false))
            {
                // Catching the exception here keeps the consumer loop alive for later tests.
                // Setting done in finally ensures that WaitOne always returns.
                queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.WaitOne();
            }
            if (error != null)
            {
                throw new Exception("UI test failed", error);
            }
        }

        // Pumps the message loop until the condition holds or the time runs out.
        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return true;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // This searches all descendants and takes the first match. It throws
            // IndexOutOfRangeException when no control has the name.
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
