using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tokei_down.Tests
{
    //作業フォルダを一時フォルダにする (url.txt はそこに置かれる)。
    public class site_fixture : IDisposable
    {
        public string work = Path.Combine(Path.GetTempPath(), "tokei_work_" + Guid.NewGuid().ToString("N"));

        public site_fixture()
        {
            Directory.CreateDirectory(work);
            Directory.SetCurrentDirectory(work);
        }

        //空の保存先フォルダ (末尾に区切り文字)
        public string new_folder()
        {
            string dir = Path.Combine(work, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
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
                Application.DoEvents();
                Assert.True(sw.Elapsed.TotalSeconds < 120, "timeout: " + f.TextBox2.Text);
            }
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(work, true);
        }
    }

    [CollectionDefinition("site")]
    public class site_collection : ICollectionFixture<site_fixture> { }
}
