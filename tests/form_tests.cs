/*
 * Exercises Form1 and two of its helper classes against the shared site fixture. One test presses
 * start with the URL option on but no URL given. The other two call reg_chu_kan and bool_to_text
 * directly, so they need no server traffic.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace tokei_down.Tests
{
    [Collection("site")]
    public class form_tests
    {
        site_fixture s;

        public form_tests(site_fixture s)
        {
            this.s = s;
        }

        [Fact]
        public void start_with_url_checked_but_empty_reports_and_saves_nothing()
        {
            using (Form1 f = s.new_form(true))
            {
                // new_form leaves url.txt empty and the form has no URL, so start has to stop
                // before any download happens.
                f.CheckBox7.Checked = true;
                s.click_start(f);
                Assert.Contains("「URLを入力する」チェックが入ってるのに、", f.TextBox2.Text);
                Assert.Contains("URLが入力されてません。", f.TextBox2.Text);
                Assert.Contains("チェックを外すかURLを入力してください。", f.TextBox2.Text);
                Assert.Contains("終了します。", f.TextBox2.Text);
                Assert.Equal("end", f.end_flag);
                // new_form gives each form a fresh, empty save folder, so any entry here means
                // something was saved.
                Assert.Empty(Directory.GetFileSystemEntries(f.TextBox1.Text));
            }
        }

        [Fact]
        public void reg_chu_kan_returns_last_group_or_the_value_passed_in()
        {
            using (Form1 f = s.new_form(false))
            {
                reg_chu_st_class r = new reg_chu_st_class(f);
                // Expecting "b" means "X=b;" also matches "x=(.);", so matching ignores case and
                // the later match's group is the one returned.
                Assert.Equal("b", r.reg_chu_kan("x=a;X=b;", "x=(.);", "none"));
                Assert.Equal("none", r.reg_chu_kan("x=a;", "y=(.);", "none"));
                // An unparsable pattern also yields the fallback value. The same Regex parse error
                // is then produced here so its message can be looked for in the form's log.
                Assert.Equal("none", r.reg_chu_kan("x=a;", "(", "none"));
                string message = Assert.Throws<ArgumentException>(() => new Regex("(")).Message;
                Assert.Contains(message, f.TextBox2.Text);
            }
        }

        [Fact]
        public void bool_to_text_takes_only_1_as_true()
        {
            bool_to_text b = new bool_to_text();
            Assert.True(b.to_bool("1"));
            Assert.False(b.to_bool("0"));
            Assert.False(b.to_bool("true"));
            // A null input gives false instead of throwing.
            Assert.False(b.to_bool(null));
            Assert.Equal("1", b.to_st(true));
            Assert.Equal("0", b.to_st(false));
        }
    }
}
