/*
 * Fetches a URL's response headers and returns the server's Date value, parsed as UTC and
 * converted to local time. The caller's fallback comes back unchanged when the request fails or no
 * Date line is found. main_thread_kan uses the result to build a date prefix for file names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Net;

namespace tokei_down
{
    public class time_get_class
    {
        private Form1 _Form1;

        public time_get_class(Form1 form1)
        {
            _Form1 = form1;
        }

        private delegate void del_mes(string mes_del, int select);

        public DateTime time_get(string ukeire, DateTime watashi)
        {
            try
            {

                // Each call is a separate request, and the response is closed without reading the
                // body.
                System.Net.WebResponse res = System.Net.WebRequest.Create(ukeire).GetResponse();
                System.Net.WebHeaderCollection headers = res.Headers;
                //列挙したキーと値を出力する
                string header = String.Join(",", headers);
                res.Close();
                //なぜか正規表現がよく導入されているので、使ってみました。
                //情報量は以下の通り。
                //Date: Fri, 13 Apr 2012 01:00:09 GMT
                System.Text.RegularExpressions.Regex rgx =
                new System.Text.RegularExpressions.Regex(
                "Date: (.*) GMT",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                System.Text.RegularExpressions.Match m = rgx.Match(header);
                string kiji = "";
                // Only the last matching line is kept.
                while (m.Success)
                {
                    kiji = m.Groups[1].Value;
                    m = m.NextMatch();
                }
                //日付をstringからdatetime
                //参考URL　http://www.atmarkit.co.jp/fdotnet/dotnettips/390dtconvert/dtconvert.html
                if (!String.IsNullOrEmpty(kiji))
                {
                    watashi = DateTime.Parse(kiji, null, System.Globalization.DateTimeStyles.AssumeUniversal);
                }
            }
            catch (System.Net.WebException ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
            }
            catch (System.Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
            }
            // Errors are reported through Form1 and never thrown, so the caller always gets a
            // value back, at worst its own fallback.
            return watashi;

        }

    }

}
