/*
 * Returns capture group 1 from the last case-insensitive match of a pattern in a text, or the
 * caller's fallback when nothing matches.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace tokei_down
{
    public class reg_chu_st_class
    {
        private Form1 _Form1;

        public reg_chu_st_class(Form1 form1)
        {
            _Form1 = form1;
        }
        private delegate void del_mes(string mes_del, int select);

        public string reg_chu_kan(string uketori, string uketori2, string watashi)
        {
                try
                {
                    System.Text.RegularExpressions.Regex myRegex =
                    new System.Text.RegularExpressions.Regex(uketori2,System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    System.Text.RegularExpressions.Match m = myRegex.Match(uketori);
                    while (m.Success)
                    {
                        // A pattern without a group 1 yields an empty string here, not the
                        // fallback.
                        watashi = m.Groups[1].Value;
                        m = m.NextMatch();
                    }
                }

                catch (System.Exception ex)
                {
                    // An invalid pattern is reported through Form1, and the fallback is returned
                    // unchanged.
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                }

                return watashi;    

        }

    }

}
