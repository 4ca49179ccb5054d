/*
 * Runs the download job for Form1. batch_sub walks the lines of url.txt, or makes one run with an
 * empty url when the list is missing or empty, and calls main_thread_kan for each entry.
 * main_thread_kan fetches one image per minute of the day, 0000 through 2359, from a base folder.
 * That folder comes from the form's radio buttons, a typed URL or the batch line. Every setting is
 * read straight from Form1 controls, and every status message reaches mes1_kansu through the
 * form's Invoke. The two methods share state only through Form1's stop_flag, end_flag and open_url
 * strings. A "stop" in stop_flag ends both the per-file loop and the batch loop.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;
using System.Net;

namespace tokei_down
{
    public class main_thread_class
    {
        /// <summary>
        /// Form whose controls supply every setting. Status messages go through its Invoke, so they
        /// run on the thread that owns the form and the worker waits for each one.
        /// </summary>
        private Form1 _Form1;

        public main_thread_class(Form1 form1)
        {
            _Form1 = form1;
        }

        /// <summary>
        /// Delegate shapes matching mes1_kansu (message text plus an int selector passed through
        /// unchanged) and win_exit, so Control.Invoke can call them.
        /// </summary>
        private delegate void del_mes(string mes_del, int select);
        private delegate void del_without_argument();

        public void batch_sub()
        {
            // end_flag becomes "end" only after the whole batch, so it stays "start" for the
            // entire run apart from main_thread_kan's early exit.
            _Form1.stop_flag = "start";
            _Form1.end_flag = "start";
            string url = "";
            int u;
            u = 0;
            string[] urlList = null;
            // url.txt is read from the current working directory as Shift_JIS. A read failure is
            // reported and leaves urlList null, which falls through to a single run.
            if (System.IO.File.Exists("url.txt"))
            {
                string 読み込むファイル = @"url.txt";
                try
                {
                    System.Text.Encoding 文字コード = System.Text.Encoding.GetEncoding("shift_jis");
                    urlList = System.IO.File.ReadAllLines(読み込むファイル, 文字コード);
                }
                catch (System.Exception ex)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu ), ex.Message,2);
                }
            }
            int urlCount = 0;
            try
            {
                urlCount = urlList == null ? 0 : urlList.Length;
            }
            catch (System.Exception ex)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
            }
            // With no list there is one run with an empty url, so only the typed URL or a
            // radio-button site gives that run a real target.
            if (urlList == null || urlCount == 0)
            {
                main_thread_kan(url);
            }
            // Each line is one run. For example, three lines give runs for u = 0, 1 and 2, and the
            // loop leaves after the third run because urlCount <= u + 1.
            while (urlList != null && urlCount > u)
            {
                if (urlList != null)
                {
                    try
                    {
                        url = urlList[u];
                    }
                    catch (System.Exception ex)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                    }
                }
                // Checked before each run so that a stop set during the previous run is honoured.
                if (_Form1.stop_flag == "stop")
                {
                    break;
                }
                main_thread_kan(url);
                // main_thread_kan itself sets stop_flag to "stop" when a required URL is empty or
                // the wait value is bad. Such errors therefore also end the batch here.
                if (_Form1.stop_flag == "stop" || urlCount <= u + 1)
                {
                    break;
                }
                u++;
            }
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "終了します。", 2);
            _Form1.end_flag = "end";

            // With CheckBox10 ticked, win_exit is invoked on the form's thread once the whole
            // batch and its final message are done.
            if (_Form1.CheckBox10.Checked)
            {
                _Form1.Invoke(new del_without_argument (_Form1.win_exit));
            }

        }

        /// <summary>
        /// Downloads one site's 1440 images. url is used only when CheckBox9 is checked, and paths
        /// and prefixes come from the form's controls.
        /// </summary>
        public void main_thread_kan(string url)
        {



            _Form1.Invoke(new del_mes(_Form1.mes1_kansu),  "",1);

            //ダウンロード開始、停止判定
            _Form1.stop_flag = "start";
            _Form1.end_flag = "start";

            //保存先　ファイルを作成するディレクトリを指定する。
            string 保存先 = _Form1.TextBox1.Text;
            //拡張子
            string 拡張子 = ".jpg";
            //ダウンロードファイル番号
            int ファイル番号 = 10000;
            //ダウンロードファイル番号を文字列にする
            string ファイル番号str = ファイル番号.ToString();
            //データダウンロードとエラー信号受信の準備。
            string ダウンロードファイル = null;

            // A typed-URL run with nothing typed ends at once, with both flags set, before any
            // request is sent or any file is made.
            if (string.IsNullOrEmpty(_Form1.TextBox5.Text) && _Form1.CheckBox7.Checked == true)
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "「URLを入力する」チェックが入ってるのに、",2);
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "URLが入力されてません。", 2);
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "チェックを外すかURLを入力してください。", 2);
                _Form1.stop_flag = "stop";
                _Form1.end_flag = "end";
                return;
            }

            //ウエイトに文字列が入っているかを調べる
            //正規表現
            if (System.Text.RegularExpressions.Regex.IsMatch(
                _Form1.TextBox3.Text,
                "\\D",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "ウエイトが不正です。数字以外の文字列が入っています。", 2);
                // Setting stop here means the download loop below never starts, while the rest of
                // the setup still runs. An empty wait box passes this check and only fails later
                // at int.Parse.
                _Form1.stop_flag = "stop";
            }

            //デフォルト等のためURLから「美人時計」にあたる部分を探す
            string 置換対象URL = "";
            //全体のトップディレクトリ
            string bijint_trop_Directory = "http://www.bijint.com/";
            //各マスターページのトップディレクトリ
            if (_Form1.RadioButton3.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/jp/pc/"; 置換対象URL = "美人時計"; }
            // Each ticked button overwrites both the base folder and the label used for file
            // naming. The checks run in this order, so if several were ticked the last one listed
            // would win. With none ticked, the base stays at the site root and the label stays
            // empty.
            if (_Form1.RadioButton4.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/cc/pc/"; 置換対象URL = "サーキット"; }
            if (_Form1.RadioButton5.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/tokyo/pc/"; 置換対象URL = "東京"; }
            if (_Form1.RadioButton6.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/hokkaido/pc/"; 置換対象URL = "北海道"; }
            if (_Form1.RadioButton7.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/sendai/pc/"; 置換対象URL = "仙台"; }
            if (_Form1.RadioButton8.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/akita/pc/"; 置換対象URL = "秋田"; }
            if (_Form1.RadioButton9.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/gunma/pc/"; 置換対象URL = "群馬"; }
            if (_Form1.RadioButton10.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/niigata/pc/"; 置換対象URL = "新潟"; }
            if (_Form1.RadioButton11.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kanazawa/pc/"; 置換対象URL = "金沢"; }
            if (_Form1.RadioButton12.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/fukui/pc/"; 置換対象URL = "福井"; }
            if (_Form1.RadioButton13.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/nagoya/pc/"; 置換対象URL = "名古屋"; }
            if (_Form1.RadioButton14.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kyoto/pc/"; 置換対象URL = "京都"; }
            if (_Form1.RadioButton15.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/osaka/pc/"; 置換対象URL = "大阪"; }
            if (_Form1.RadioButton16.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kobe/pc/"; 置換対象URL = "神戸"; }
            if (_Form1.RadioButton17.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/okayama/pc/"; 置換対象URL = "岡山"; }
            if (_Form1.RadioButton18.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kagawa/pc/"; 置換対象URL = "香川"; }
            if (_Form1.RadioButton19.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/fukuoka/pc/"; 置換対象URL = "福岡"; }
            if (_Form1.RadioButton20.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kagoshima/pc/"; 置換対象URL = "鹿児島"; }
            if (_Form1.RadioButton21.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/okinawa/pc/"; 置換対象URL = "沖縄"; }
            if (_Form1.RadioButton22.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kumamoto/pc/"; 置換対象URL = "熊本"; }
            if (_Form1.RadioButton23.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/saitama/pc/"; 置換対象URL = "埼玉"; }
            if (_Form1.RadioButton24.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/hiroshima/pc/"; 置換対象URL = "広島"; }
            if (_Form1.RadioButton25.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/chiba/pc/"; 置換対象URL = "千葉"; }
            if (_Form1.RadioButton28.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/binan/pc/"; 置換対象URL = "美男"; }
            if (_Form1.RadioButton32.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/bimajo/pc/"; 置換対象URL = "美魔女"; }
            if (_Form1.RadioButton33.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/tv-asahi/pc/"; 置換対象URL = "テレビ朝日"; }
            if (_Form1.RadioButton34.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/binan-kyoto/pc/"; 置換対象URL = "美男 in 京都"; }
            if (_Form1.RadioButton35.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kids/pc/"; 置換対象URL = "キッズ"; }
            if (_Form1.RadioButton37.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/hanayome/pc/"; 置換対象URL = "花嫁"; }
            if (_Form1.RadioButton38.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/binan-kagoshima/pc/"; 置換対象URL = "美男 in 鹿児島"; }
            if (_Form1.RadioButton39.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kids-fo/pc/"; 置換対象URL = "キッズFO"; }
            if (_Form1.RadioButton40.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kids-fo/pc/"; 置換対象URL = "キッズFO_オンマウス"; }
            // These two sites use a photo/ folder instead of pc/, which the reff step further down
            // strips for them alone.
            if (_Form1.RadioButton43.Checked == true) { bijint_trop_Directory = "http://www.photo-clock.jp/girls/photo/"; 置換対象URL = "フォトクロック_girls"; }
            if (_Form1.RadioButton44.Checked == true) { bijint_trop_Directory = "http://www.photo-clock.jp/boys/photo/"; 置換対象URL = "フォトクロック_boys"; }
            if (_Form1.RadioButton48.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/wasedastyle/pc/"; 置換対象URL = "早稲田スタイル"; }
            if (_Form1.RadioButton49.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/taiwan/pc/"; 置換対象URL = "台湾"; }
            if (_Form1.RadioButton51.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/binan_hanryupia/pc/"; 置換対象URL = "美男時計in韓流ぴあ"; }
            if (_Form1.RadioButton52.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kids-babydoll/pc/"; 置換対象URL = "Babydoll×キッズ時計"; }
            if (_Form1.RadioButton53.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kids-photostudio/pc/"; 置換対象URL = "Photostudio×キッズ"; }
            if (_Form1.RadioButton54.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/nara/pc/"; 置換対象URL = "奈良"; }
            if (_Form1.RadioButton56.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/yamaguchi/pc/"; 置換対象URL = "山口"; }
            if (_Form1.RadioButton57.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kids-photostudio/pc/"; 置換対象URL = "Photostudiog_オンマウス"; }
            if (_Form1.RadioButton58.Checked == true) { bijint_trop_Directory = "http://www.clockm.com/tw/img/clk/hour/"; 置換対象URL = "clockm"; }
            if (_Form1.RadioButton59.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/2011jp/pc/"; 置換対象URL = "美人時計2011"; }
            if (_Form1.RadioButton60.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/hawaii/pc/"; 置換対象URL = "hawaii"; }
            if (_Form1.RadioButton61.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/nagano/pc/"; 置換対象URL = "長野"; }
            if (_Form1.RadioButton62.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/shizuoka/pc/"; 置換対象URL = "静岡"; }
            if (_Form1.RadioButton63.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/miyazaki/pc/"; 置換対象URL = "宮崎"; }
            if (_Form1.RadioButton64.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/macho/pc/"; 置換対象URL = "マッチョ時計"; }
            if (_Form1.RadioButton65.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/tottori/pc/"; 置換対象URL = "鳥取"; }
            if (_Form1.RadioButton66.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/hairstyle/pc/"; 置換対象URL = "ヘアスタイル"; }
            if (_Form1.RadioButton67.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/yamanashi/pc/"; 置換対象URL = "山梨"; }
            if (_Form1.RadioButton68.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/kumagaya/pc/"; 置換対象URL = "熊谷市_スマイルdeクール時計"; }
            if (_Form1.RadioButton69.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/iwate/pc/"; 置換対象URL = "岩手"; }
            if (_Form1.RadioButton70.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/sara/pc/"; 置換対象URL = "SARA"; }
            if (_Form1.RadioButton71.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/megane/pc/"; 置換対象URL = "メガネ時計"; }
            if (_Form1.RadioButton1.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/ibaraki/pc/"; 置換対象URL = "茨城"; }
            if (_Form1.RadioButton2.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/shinkansen/pc/"; 置換対象URL = "北陸新幹線"; }
            if (_Form1.RadioButton73.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/panahome-hyogo/pc/"; 置換対象URL = "パナホーム"; }
            if (_Form1.RadioButton76.Checked == true) { bijint_trop_Directory = "http://base-generate.bijint.com/tokachi-kids02/pc/"; 置換対象URL = "十勝キッズ"; }
            if (_Form1.RadioButton77.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/tochigi/pc/"; 置換対象URL = "栃木"; }
            if (_Form1.RadioButton78.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/2012jp/pc/"; 置換対象URL = "美人時計2012"; }
            if (_Form1.RadioButton26.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/2013jp/pc/"; 置換対象URL = "美人時計2013"; }
            if (_Form1.RadioButton30.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/vivi/pc/"; 置換対象URL = "vivi"; }
            if (_Form1.RadioButton31.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/junior2/pc/"; 置換対象URL = "ジュニア時計"; }
            if (_Form1.RadioButton36.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/thailand/pc/"; 置換対象URL = "タイ"; }
            if (_Form1.RadioButton41.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/jakarta/pc/"; 置換対象URL = "ジャカルタ"; }
            if (_Form1.RadioButton80.Checked == true) { bijint_trop_Directory = "http://base-generate.bijint.com/pochacawa/"; 置換対象URL = "ぽちゃかわ"; }
            if (_Form1.RadioButton42.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/mask-bijin/pc/"; 置換対象URL = "マスク美人"; }
            if (_Form1.RadioButton47.Checked == true) { bijint_trop_Directory = "http://www.bijint.com/assets/pict/idol/pc/"; 置換対象URL = " 全国アイドル美人時計"; }

            //URLが入力されていれば変更する
            String target_url = "";
            // The typed URL only replaces the radio-button choice further down. Here it is stored
            // and optionally appended to url.txt.
            if (_Form1.CheckBox7.Checked == true)
            {

                target_url = _Form1.TextBox5.Text;

                // CheckBox8 appends the typed URL only if url.txt already exists, the URL is
                // non-empty and no line equals it exactly. A missing url.txt is never created
                // here.
                if (_Form1.CheckBox8.Checked == true)
                {
                    string double_register_check;
                    double_register_check = "";
                    if (System.IO.File.Exists("url.txt"))
                    {
                        string 読み込むファイル = @"url.txt";
                        System.Text.Encoding 文字コード = System.Text.Encoding.GetEncoding("shift_jis");
                        foreach (string su in System.IO.File.ReadAllLines(読み込むファイル, 文字コード))
                        {
                            if (target_url == su)
                            {
                                double_register_check = "off";
                            }
                        }
                        if (string.IsNullOrEmpty(target_url))
                        {
                            double_register_check = "off";
                        }
                        if (!(double_register_check == "off"))
                        {

                            try
                            {
                                // Opened in append mode with the same Shift_JIS encoding that
                                // batch_sub reads with.
                                System.IO.StreamWriter sr = new System.IO.StreamWriter("url.txt", true, System.Text.Encoding.GetEncoding("shift_jis"));
                                sr.WriteLine(target_url);
                                sr.Close();
                            }
                            catch (System.Exception ex)
                            {
                                _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message, 2);
                            }
                        }
                    }

                }


            }


            // A batch line overrides the typed URL when both boxes are ticked.
            if (_Form1.CheckBox9.Checked == true)
            {
                target_url = url;
            }
            //以下、ダウンロードと保存を繰り返す。
            int output_end = 0;
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ファイル番号str + ".jpgをダウンロードしてます。",2);


            // A typed or batch URL is mapped onto the image folder by inserting assets/pict/ after
            // the site root and appending pc/. For example, root + kobe/ becomes root +
            // assets/pict/kobe/pc/. The URL must end in a slash for this to form a folder.
            if (_Form1.CheckBox7.Checked == true || _Form1.CheckBox9.Checked == true)
            {
                target_url = target_url.Replace("http://www.bijint.com/", "http://www.bijint.com/assets/pict/");
                bijint_trop_Directory= target_url + "pc/";


            }
            if (_Form1.CheckBox9.Checked == true || _Form1.CheckBox7.Checked == true)
            {
                置換対象URL = target_url;
                置換対象URL = 置換対象URL.Replace("http://www.bijint.com/assets/pict/","");
                置換対象URL = 置換対象URL.Replace("pc/", "");
                置換対象URL = 置換対象URL.Replace("http://www.bijint.com/", "");
                置換対象URL = 置換対象URL.Replace("http://", "");
                置換対象URL = 置換対象URL.Replace("/", "");

            }



            // The loop runs until 2359 is done or stop_flag leaves "start". The flag is read only
            // here, so a stop takes effect after the current file, its timestamp update and its
            // wait.
            while (_Form1.stop_flag == "start")
            {


            //ダウンロードページを作ってDownloadする
            output_end++;

            // ファイル番号 is kept at 10000 + HHMM, so its string always has five digits. Dropping the
            // leading 1 leaves the zero-padded four-digit time; for example, 10905 gives 0905.
            ファイル番号str = ファイル番号str.Remove(0, 1);
            // The source is the base folder plus HHMM.jpg, for example base + 0905.jpg.
            ダウンロードファイル = bijint_trop_Directory + ファイル番号str + 拡張子;
            _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ファイル番号str + 拡張子 + "をダウンロードしてます。",2);

                string 実際の保存先 = "";
                kinshi_class k_c = new kinshi_class();
                // Cleaned on every pass. The result serves as both folder name and prefix, and
                // cleaning it again changes nothing.
                置換対象URL= k_c.kinshi_kansu(置換対象URL, 置換対象URL); 
                string 置換文字列 = 置換対象URL;
                string add_letter = "";

                // RadioButton46 puts the label in front of the time, giving kobe_0905.jpg.
                if (_Form1.RadioButton46.Checked == true)
                {
                    add_letter = 置換対象URL + "_";
                }


                string add_letter2 = "";


                // RadioButton79 adds the label plus the date from the server's Date header for
                // this file's URL. That costs one extra request per file. time_get converts the
                // date to local time, and if the lookup fails it returns the default passed in,
                // which gives 0001年01月01日_.
                if (_Form1.RadioButton79.Checked == true)
                {
                    add_letter = 置換対象URL + "_";
                    time_get_class tg = new time_get_class(_Form1);
                    DateTime 日付時刻;
                    日付時刻 = default(DateTime);
                    日付時刻 = tg.time_get(ダウンロードファイル,日付時刻);
                    add_letter2 = 日付時刻.ToString("yyyy年MM月dd日");
                    add_letter2 = add_letter2 + "_";
                }



                // Paths are joined by plain concatenation, so the folder in TextBox1 needs its own
                // trailing separator. With CheckBox6 each label gets a subfolder; for example,
                // C:\img\ with kobe and RadioButton46 gives C:\img\kobe/kobe_0905.jpg.
                if (_Form1.CheckBox6.Checked == true)
                {
                    // CreateDirectory succeeds without change when the folder already exists, so
                    // it can repeat for every file.
                    System.IO.Directory.CreateDirectory(保存先 + 置換文字列);
                    実際の保存先 = 保存先 + 置換対象URL + "/" + add_letter + add_letter2 + ファイル番号str + 拡張子;
                }

                if (_Form1.CheckBox6.Checked == false)
                {
                    実際の保存先 = 保存先 + add_letter + add_letter2 + ファイル番号str + 拡張子;
                }

                string reff;
                // reff turns the image folder back into a page URL. photo/ is dropped only for the
                // two photo-folder sites, then assets/pict/ and pc/ are dropped, so root +
                // assets/pict/kobe/pc/ gives root + kobe/. The result is stored in open_url and
                // passed to down_class with each download.
                reff = bijint_trop_Directory;
                if (_Form1.RadioButton44.Checked == true || _Form1.RadioButton43.Checked == true)
                {
                    reff = reff.Replace("photo/", "");
                }
                reff = reff.Replace("assets/pict/", "");
                reff = reff.Replace("pc/", "");
                _Form1.open_url = reff;

                


                //「重複なし」にチェックがついているなら重複をスルー
                //ついていないなら重複もダウンロード
                if (_Form1.RadioButton29.Checked == true)
                {
                    // Skipping only avoids the download. The size filter, timestamp update and
                    // wait below still run for the existing file.
                    if (System.IO.File.Exists(@実際の保存先))
                    {
                        //ファイルが存在するときは何もしない
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), @実際の保存先 + ":重複をスルーします。", 2);
                    }
                    else
                    {
                        //同名のファイルがない時だけ処理を行うようにする。
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ダウンロードファイル + "をダウンロードしてます。", 2);

                        down_class down_c = new down_class (_Form1 );
                        down_c.web_client_down_kan( ダウンロードファイル , @実際の保存先,reff);

                    }


                }
                else
                {
                    // Without RadioButton29, every file is fetched again on each run.
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ダウンロードファイル + "をダウンロードしてます。", 2);

                    down_class down_c = new down_class(_Form1);
                    down_c.web_client_down_kan( @ダウンロードファイル , @実際の保存先,reff);
                }

                //36kb未満でデータの破棄
                //大体はエラー用のデータのため
                if (_Form1.CheckBox11.Checked == true)
                {
                    // The size check only sees a file if one exists at the destination after the
                    // download step.
                    if (System.IO.File.Exists(@実際の保存先) == true)
                    {
                        // 36 * 1024 = 36864 bytes. Files strictly smaller are deleted, while a
                        // file of exactly 36864 bytes is kept.
                        int データ制限 = 36 * 1024;
                        System.IO.FileInfo fi;
                        fi = new System.IO.FileInfo(@実際の保存先);
                        long 測定;
                        測定 = fi.Length;
                        if (データ制限 > 測定)
                        {
                            System.IO.File.Delete(@実際の保存先);
                        }
                    }
                }


                //ファイルのスタンプを更新する。
                //webサーバから受け取ったデータを「Last-Modified :」という所をコピペ
                //コピペしたデータを、GMTとして「変換作業を入れて」。
                //webサーバから受け取ったタイムをファイルに上書き
                if (_Form1.CheckBox5.Checked == true)
                {
                    // Runs after the size filter, so a deleted file is passed over by mod_stamp's
                    // own existence check. It still sends one extra request per file.
                    mod_stamp_class mod_s = new mod_stamp_class(_Form1);
                    mod_s.mod_stamp(ダウンロードファイル, @実際の保存先);
                }

                //wait
                if (_Form1.CheckBox3.Checked == true)
                {
                    _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "wait開始",2);
                    try
                    {
                        // TextBox3 holds milliseconds for Thread.Sleep. An empty or over-large
                        // value makes int.Parse throw; the error is reported and the loop carries
                        // on without waiting.
                        System.Threading.Thread.Sleep(int.Parse(_Form1.TextBox3.Text ));
                    }
                    catch (System.Exception ex)
                    {
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), ex.Message,2);
                        _Form1.Invoke(new del_mes(_Form1.mes1_kansu), "waitに数字以外の文字列があると思われます。", 2);
                    }
                }

                // 12359 stands for 23:59, the last file. The break comes before the increment, so
                // 2359 is fetched exactly once.
                if (ファイル番号 == 12359)
                {
                    break;
                }

                // At minute 59 the number jumps to the next hour: 10059 + 40 = 10099, then the
                // increment gives 10100, which is fetched as 0100.
                if (ファイル番号str.Substring(2) == "59")
                {
                    ファイル番号 = ファイル番号 + 40;
                }


                //ページインクリメント
                ファイル番号++;
                // Rebuilt as the five-digit string that the top of the loop trims again.
                ファイル番号str = ファイル番号.ToString();
            }

        }



    }

}
