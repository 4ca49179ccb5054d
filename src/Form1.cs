/*
 * Holds the download settings form and starts the download worker. A Start click hands this form
 * to a new main_thread_class, which reads the controls and shared flags from a background thread
 * and writes progress through mes1_kansu.
 */
using System;
using System.Windows.Forms;

namespace tokei_down
{
    public partial class Form1 : Form
    {
        //開始、停止の判定。main_thread_classが読み書きする。
        public string stop_flag = "";
        public string end_flag = "";

        //ダウンロード中のエリアのページ
        public string open_url = "";

        public Form1()
        {
            InitializeComponent();
        }

        //ログ表示 select 1:書き換え 2:1行追加
        public void mes1_kansu(string mes_del, int select)
        {
            if (select == 1)
            {
                TextBox2.Text = mes_del;
            }
            if (select == 2)
            {
                TextBox2.AppendText(mes_del + Environment.NewLine);
            }
        }

        public void win_exit()
        {
            this.Close();
        }

        //開始
        private void Button1_Click(object sender, EventArgs e)
        {
            // While end_flag still holds "start", extra clicks return here, so only one worker
            // runs at a time.
            if (end_flag == "start")
            {
                return;
            }
            end_flag = "start";
            System.Threading.Thread th = new System.Threading.Thread(new main_thread_class(this).batch_sub);
            // As a background thread, it does not keep the process alive once the window closes.
            th.IsBackground = true;
            th.Start();
        }

        //停止
        private void Button2_Click(object sender, EventArgs e)
        {
            stop_flag = "stop";
        }
    }
}
