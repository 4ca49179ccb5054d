/*
 * Strips the nine characters Windows forbids in file names from a label, so the label can serve as
 * a folder name or a file-name prefix.
 */
using System;
using System.Windows.Forms;

namespace tokei_down
{
    class kinshi_class
    {
        //禁止文字を変える関数
        public string kinshi_kansu(string kinshi,string watashi)
        {
            kinshi =kinshi.Replace("?", "");
            kinshi = kinshi.Replace("|", "");
            kinshi = kinshi.Replace("<", "");
            kinshi = kinshi.Replace(">", "");
            kinshi = kinshi.Replace("/", "");
            kinshi = kinshi.Replace("\\", "");
            kinshi = kinshi.Replace(":", "");
            kinshi = kinshi.Replace("*", "");
            kinshi = kinshi.Replace("\"", "");
           
            // The second argument is ignored because its value is overwritten here.
            watashi = kinshi;

            return watashi;
        }
    }
}
