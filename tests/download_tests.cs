/*
 * Each test adds files to the served site with s.put and builds a form with s.new_form. Most then
 * call batch_sub directly on the test thread, so the run is finished when it returns; only the
 * stop test clicks Start and polls with s.wait. The checks read the saved folder from TextBox1 and
 * the log from TextBox2.
 */
using System;
using System.IO;
using Xunit;

namespace tokei_down.Tests
{
    //stubs/site_server.py が一時フォルダから配るファイルを、フォームと main_thread_class を通してダウンロードする。
    //テストごとに別のエリアを使う。
    [Collection("site")]
    public class download_tests
    {
        site_fixture s;

        /// <summary>
        /// xUnit passes in the one site_fixture shared by the whole site collection, so files put
        /// by one test stay visible to the others.
        /// </summary>
        public download_tests(site_fixture s)
        {
            this.s = s;
        }

        [Fact]
        public void area_day_saves_served_files_and_reports_missing_ones()
        {
            // Only 0000 and 2359 are served, so 0001 and every minute between them fail and get an
            // error line in the log instead of a file.
            s.put("assets/pict/jp/pc/0000.jpg", 40000);
            s.put("assets/pict/jp/pc/2359.jpg", 40000);
            s.put("girls/photo/1200.jpg", 40000);
            using (Form1 f = s.new_form(false))
            {
                new main_thread_class(f).batch_sub();
                Assert.Equal(40000, new FileInfo(f.TextBox1.Text + "0000.jpg").Length);
                Assert.Equal(40000, new FileInfo(f.TextBox1.Text + "2359.jpg").Length);
                Assert.Contains("http://www.bijint.com/assets/pict/jp/pc/0001.jpg:エラー：", f.TextBox2.Text);
                // No area radio was changed, and the designer checks RadioButton3, so this run
                // uses the jp paths.
                Assert.True(s.requested("jp/pc/0000.jpg", "http://www.bijint.com/jp/"));

                // A second run goes into a new folder with RadioButton43 selected, which takes its
                // images from girls/photo rather than assets/pict.
                f.RadioButton43.Checked = true;
                f.TextBox1.Text = s.new_folder();
                new main_thread_class(f).batch_sub();
                Assert.True(File.Exists(f.TextBox1.Text + "1200.jpg"));
                Assert.True(s.requested("girls/photo/0000.jpg", "http://www.photo-clock.jp/girls/"));
            }
        }

        [Fact]
        public void stop_button_ends_the_run_before_2359()
        {
            s.put("assets/pict/tokyo/pc/0000.jpg", 40000);
            s.put("assets/pict/tokyo/pc/2359.jpg", 40000);
            using (Form1 f = s.new_form(true))
            {
                f.RadioButton5.Checked = true;
                // PerformClick runs Button1_Click, which starts the run on a background thread, so
                // the test has to poll.
                f.Button1.PerformClick();
                s.wait(f, () => File.Exists(f.TextBox1.Text + "0000.jpg"));
                // Stop is pressed only after 0000.jpg exists; 2359.jpg is also served, so its
                // absence shows that the run ended early.
                f.Button2.PerformClick();
                s.wait(f, () => f.end_flag == "end");
                Assert.False(File.Exists(f.TextBox1.Text + "2359.jpg"));
            }
        }

        [Fact]
        public void entered_url_is_saved_in_its_folder_and_registered_once()
        {
            s.put("assets/pict/entered/pc/0000.jpg", 40000);
            using (Form1 f = s.new_form(false))
            {
                f.CheckBox7.Checked = true;
                f.TextBox5.Text = "http://www.bijint.com/entered/";
                f.CheckBox6.Checked = true;
                // CheckBox6 puts files in a folder named after the last URL segment, and CheckBox8
                // records the URL in url.txt in the current directory.
                f.CheckBox8.Checked = true;
                new main_thread_class(f).batch_sub();
                Assert.True(File.Exists(f.TextBox1.Text + "entered/0000.jpg"));
                Assert.Equal(new[] { "http://www.bijint.com/entered/" }, File.ReadAllLines("url.txt"));
                // A second run with the same URL must leave url.txt with a single line.
                new main_thread_class(f).batch_sub();
                Assert.Equal(new[] { "http://www.bijint.com/entered/" }, File.ReadAllLines("url.txt"));
            }
        }

        [Fact]
        public void batch_downloads_each_url_of_url_txt_into_its_folder()
        {
            s.put("assets/pict/batch1/pc/0000.jpg", 40000);
            s.put("assets/pict/batch2/pc/0000.jpg", 40000);
            using (Form1 f = s.new_form(false))
            {
                File.WriteAllLines("url.txt", new[] { "http://www.bijint.com/batch1/", "http://www.bijint.com/batch2/" });
                // With CheckBox9 set, each line of url.txt is downloaded in turn, and each gets
                // its own folder.
                f.CheckBox9.Checked = true;
                f.CheckBox6.Checked = true;
                new main_thread_class(f).batch_sub();
                Assert.True(File.Exists(f.TextBox1.Text + "batch1/0000.jpg"));
                Assert.True(File.Exists(f.TextBox1.Text + "batch2/0000.jpg"));
            }
        }

        [Fact]
        public void saved_file_is_skipped_or_saved_again()
        {
            s.put("assets/pict/hokkaido/pc/0000.jpg", 40000);
            using (Form1 f = s.new_form(false))
            {
                f.RadioButton6.Checked = true;
                // A 5-byte file already sits at the target name, and RadioButton29 (no duplicates)
                // is checked by default, so the run logs a skip and leaves it unchanged.
                File.WriteAllBytes(f.TextBox1.Text + "0000.jpg", new byte[5]);
                new main_thread_class(f).batch_sub();
                Assert.Equal(5, new FileInfo(f.TextBox1.Text + "0000.jpg").Length);
                Assert.Contains("0000.jpg:重複をスルーします。", f.TextBox2.Text);

                // RadioButton27 allows duplicates, so the served 40000 bytes replace the 5-byte
                // file.
                f.RadioButton27.Checked = true;
                new main_thread_class(f).batch_sub();
                Assert.Equal(40000, new FileInfo(f.TextBox1.Text + "0000.jpg").Length);
            }
        }

        [Fact]
        public void folder_and_prefixes_are_named_after_the_area()
        {
            // The segment a*b:c holds characters that are not allowed in Windows file names; the
            // expected name abc shows they are dropped.
            s.put("assets/pict/a*b:c/pc/0000.jpg", 40000);
            s.put("assets/pict/sendai/pc/0000.jpg", 40000);
            using (Form1 f = s.new_form(false))
            {
                f.CheckBox7.Checked = true;
                f.TextBox5.Text = "http://www.bijint.com/a*b:c/";
                f.CheckBox6.Checked = true;
                // With RadioButton79, the expected path is the folder abc, then abc_, then the
                // date as yyyy年MM月dd日, then _0000.jpg.
                f.RadioButton79.Checked = true;
                new main_thread_class(f).batch_sub();
                //日付はサーバーのDate (GMT) をこのマシンの時刻にしたもの
                string date = DateTime.Now.ToString("yyyy年MM月dd日");
                Assert.True(File.Exists(f.TextBox1.Text + "abc/abc_" + date + "_0000.jpg"), f.TextBox2.Text);
            }
            using (Form1 f = s.new_form(false))
            {
                // The prefix comes from the radio label 仙台, not from the served path segment
                // sendai, giving 仙台_0000.jpg.
                f.RadioButton7.Checked = true;
                f.RadioButton46.Checked = true;
                new main_thread_class(f).batch_sub();
                Assert.True(File.Exists(f.TextBox1.Text + "仙台_0000.jpg"));
            }
        }

        [Fact]
        public void small_files_are_dropped_and_file_time_comes_from_the_server()
        {
            // 36 * 1024 = 36864 bytes is kept and 36863 is dropped, so a file of exactly 36KB
            // survives CheckBox11.
            s.put("assets/pict/akita/pc/0000.jpg", 36 * 1024);
            s.put("assets/pict/akita/pc/0001.jpg", 36 * 1024 - 1);
            // The time has whole seconds only, because HTTP dates carry no fractions, so the saved
            // time can match it exactly.
            DateTime modified = new DateTime(2012, 4, 13, 1, 0, 9, DateTimeKind.Utc);
            File.SetLastWriteTimeUtc(Path.Combine(s.site, "assets/pict/akita/pc/0000.jpg"), modified);
            using (Form1 f = s.new_form(false))
            {
                f.RadioButton8.Checked = true;
                f.CheckBox11.Checked = true;
                f.CheckBox5.Checked = true;
                new main_thread_class(f).batch_sub();
                FileInfo kept = new FileInfo(f.TextBox1.Text + "0000.jpg");
                Assert.True(kept.Exists);
                Assert.False(File.Exists(f.TextBox1.Text + "0001.jpg"));
                //サーバーのLast-Modified (GMT) がファイルの日時になる
                Assert.Equal(modified, kept.LastWriteTimeUtc);
            }
        }

        [Fact]
        public void bad_wait_saves_nothing_and_the_window_closes_at_the_end()
        {
            using (Form1 f = s.new_form(false))
            {
                // 1秒 has a non-digit, so the run stops with the wait error and saves nothing.
                // CheckBox10 still closes the form at the end, which leaves it disposed.
                f.TextBox3.Text = "1秒";
                f.CheckBox10.Checked = true;
                new main_thread_class(f).batch_sub();
                Assert.Contains("ウエイトが不正です。数字以外の文字列が入っています。", f.TextBox2.Text);
                Assert.Empty(Directory.GetFileSystemEntries(f.TextBox1.Text));
                Assert.True(f.IsDisposed);
            }
        }
    }
}
