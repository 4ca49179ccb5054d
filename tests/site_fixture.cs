/*
 * Test fixture shared by the "site" collection. It starts a Python server on a free loopback port,
 * makes it the process-wide web proxy serving files from a temporary site folder, and switches the
 * current directory to a temporary work folder. Tests place files with put, build forms with
 * new_form, press start with click_start, and check what the server received with requested, which
 * reads the lines the server writes to stderr. Parallel runs are disabled because the proxy,
 * current directory and url.txt are process-wide. Dispose kills the server and deletes both
 * folders.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tokei_down.Tests
{
    //stubs/site_server.py を一時フォルダの上で起動してプロキシにし、作業フォルダを一時フォルダにする (url.txt はそこに置かれる)。
    public class site_fixture : IDisposable
    {
        public string site = Path.Combine(Path.GetTempPath(), "tokei_site_" + Guid.NewGuid().ToString("N"));
        public string work = Path.Combine(Path.GetTempPath(), "tokei_work_" + Guid.NewGuid().ToString("N"));
        //サーバーが受けたリクエスト行とReferer
        List<string> requests = new List<string>();
        Process server;

        public site_fixture()
        {
            Directory.CreateDirectory(site);
            Directory.CreateDirectory(work);
            Directory.SetCurrentDirectory(work);
            // Port 0 lets the OS pick a free port. The listener is stopped at once so the Python
            // server can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/site_server.py");
            ProcessStartInfo psi = new ProcessStartInfo("python3", "\"" + script + "\" " + port + " \"" + site + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            server = Process.Start(psi);
            // The handler runs on a reader thread while tests call requested, hence the lock on
            // the shared list.
            server.ErrorDataReceived += (sender, e) => { lock (requests) { requests.Add(e.Data); } };
            server.BeginErrorReadLine();
            // Every WebRequest that doesn't set its own proxy now goes through the stub server, so
            // the app's absolute URLs are answered from the site folder.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port + "/");
            // Polls about 10 seconds (100 tries, 100 ms apart) until the server accepts a
            // connection, then carries on either way.
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    break;
                }
                catch (SocketException)
                {
                    System.Threading.Thread.Sleep(100);
                }
            }
        }

        //pathを含むリクエストにrefererが付いていたか
        public bool requested(string path, string referer)
        {
            lock (requests)
            {
                // A request counts when its line contains the path anywhere and ends with the
                // exact Referer value.
                return requests.Exists(r => r.Contains(path) && r.EndsWith("Referer: " + referer));
            }
        }

        //サイトにファイルを置く
        public void put(string path, int size)
        {
            string name = Path.Combine(site, path);
            Directory.CreateDirectory(Path.GetDirectoryName(name));
            // Writes size zero bytes, creating parent folders first, so tests can nest paths.
            File.WriteAllBytes(name, new byte[size]);
        }

        //空の保存先フォルダ (末尾に区切り文字)
        public string new_folder()
        {
            string dir = Path.Combine(work, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // The trailing separator lets the form append file names directly.
            return dir + Path.DirectorySeparatorChar;
        }

        //保存先は空の新しいフォルダ、url.txtは空。表示しないフォームもInvokeできるようにハンドルを作る。
        public Form1 new_form(bool show)
        {
            File.WriteAllText("url.txt", "");
            Form1 f = new Form1();
            f.end_flag = "";
            if (show)
            {
                f.Show();
            }
            // Reading Handle creates the window handle, so Invoke works even on a form that is
            // never shown.
            IntPtr handle = f.Handle;
            f.TextBox1.Text = new_folder();
            return f;
        }

        //開始ボタンを押し、終わるまでメッセージを処理する
        public void click_start(Form1 f)
        {
            f.Button1.PerformClick();
            wait(f, () => f.end_flag == "end");
        }

        public void wait(Form1 f, Func<bool> done)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!done())
            {
                // Pumping messages lets the form's Invoke calls and events run on this thread. The
                // assert fails after 120 seconds and shows the form's log.
                Application.DoEvents();
                Assert.True(sw.Elapsed.TotalSeconds < 120, "timeout: " + f.TextBox2.Text);
            }
        }

        public void Dispose()
        {
            server.Kill();
            // Leaves the work folder first so it is not the current directory when it is deleted.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(site, true);
            Directory.Delete(work, true);
        }
    }

    /// <summary>
    /// Ties site_fixture to the "site" collection, so one server and one set of folders serve all
    /// its tests.
    /// </summary>
    [CollectionDefinition("site")]
    public class site_collection : ICollectionFixture<site_fixture> { }
}
