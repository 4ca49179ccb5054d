namespace tokei_down
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.FlowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.FlowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.RadioButton3 = new System.Windows.Forms.RadioButton();
            this.RadioButton4 = new System.Windows.Forms.RadioButton();
            this.RadioButton5 = new System.Windows.Forms.RadioButton();
            this.RadioButton6 = new System.Windows.Forms.RadioButton();
            this.RadioButton7 = new System.Windows.Forms.RadioButton();
            this.RadioButton8 = new System.Windows.Forms.RadioButton();
            this.RadioButton9 = new System.Windows.Forms.RadioButton();
            this.RadioButton10 = new System.Windows.Forms.RadioButton();
            this.RadioButton11 = new System.Windows.Forms.RadioButton();
            this.RadioButton12 = new System.Windows.Forms.RadioButton();
            this.RadioButton13 = new System.Windows.Forms.RadioButton();
            this.RadioButton14 = new System.Windows.Forms.RadioButton();
            this.RadioButton15 = new System.Windows.Forms.RadioButton();
            this.RadioButton16 = new System.Windows.Forms.RadioButton();
            this.RadioButton17 = new System.Windows.Forms.RadioButton();
            this.RadioButton18 = new System.Windows.Forms.RadioButton();
            this.RadioButton19 = new System.Windows.Forms.RadioButton();
            this.RadioButton20 = new System.Windows.Forms.RadioButton();
            this.RadioButton21 = new System.Windows.Forms.RadioButton();
            this.RadioButton22 = new System.Windows.Forms.RadioButton();
            this.RadioButton23 = new System.Windows.Forms.RadioButton();
            this.RadioButton24 = new System.Windows.Forms.RadioButton();
            this.RadioButton25 = new System.Windows.Forms.RadioButton();
            this.RadioButton28 = new System.Windows.Forms.RadioButton();
            this.RadioButton32 = new System.Windows.Forms.RadioButton();
            this.RadioButton33 = new System.Windows.Forms.RadioButton();
            this.RadioButton34 = new System.Windows.Forms.RadioButton();
            this.RadioButton35 = new System.Windows.Forms.RadioButton();
            this.RadioButton37 = new System.Windows.Forms.RadioButton();
            this.RadioButton38 = new System.Windows.Forms.RadioButton();
            this.RadioButton39 = new System.Windows.Forms.RadioButton();
            this.RadioButton40 = new System.Windows.Forms.RadioButton();
            this.RadioButton43 = new System.Windows.Forms.RadioButton();
            this.RadioButton44 = new System.Windows.Forms.RadioButton();
            this.RadioButton48 = new System.Windows.Forms.RadioButton();
            this.RadioButton49 = new System.Windows.Forms.RadioButton();
            this.RadioButton51 = new System.Windows.Forms.RadioButton();
            this.RadioButton52 = new System.Windows.Forms.RadioButton();
            this.RadioButton53 = new System.Windows.Forms.RadioButton();
            this.RadioButton54 = new System.Windows.Forms.RadioButton();
            this.RadioButton56 = new System.Windows.Forms.RadioButton();
            this.RadioButton57 = new System.Windows.Forms.RadioButton();
            this.RadioButton58 = new System.Windows.Forms.RadioButton();
            this.RadioButton59 = new System.Windows.Forms.RadioButton();
            this.RadioButton60 = new System.Windows.Forms.RadioButton();
            this.RadioButton61 = new System.Windows.Forms.RadioButton();
            this.RadioButton62 = new System.Windows.Forms.RadioButton();
            this.RadioButton63 = new System.Windows.Forms.RadioButton();
            this.RadioButton64 = new System.Windows.Forms.RadioButton();
            this.RadioButton65 = new System.Windows.Forms.RadioButton();
            this.RadioButton66 = new System.Windows.Forms.RadioButton();
            this.RadioButton67 = new System.Windows.Forms.RadioButton();
            this.RadioButton68 = new System.Windows.Forms.RadioButton();
            this.RadioButton69 = new System.Windows.Forms.RadioButton();
            this.RadioButton70 = new System.Windows.Forms.RadioButton();
            this.RadioButton71 = new System.Windows.Forms.RadioButton();
            this.RadioButton1 = new System.Windows.Forms.RadioButton();
            this.RadioButton2 = new System.Windows.Forms.RadioButton();
            this.RadioButton73 = new System.Windows.Forms.RadioButton();
            this.RadioButton76 = new System.Windows.Forms.RadioButton();
            this.RadioButton77 = new System.Windows.Forms.RadioButton();
            this.RadioButton78 = new System.Windows.Forms.RadioButton();
            this.RadioButton26 = new System.Windows.Forms.RadioButton();
            this.RadioButton30 = new System.Windows.Forms.RadioButton();
            this.RadioButton31 = new System.Windows.Forms.RadioButton();
            this.RadioButton36 = new System.Windows.Forms.RadioButton();
            this.RadioButton41 = new System.Windows.Forms.RadioButton();
            this.RadioButton80 = new System.Windows.Forms.RadioButton();
            this.RadioButton42 = new System.Windows.Forms.RadioButton();
            this.RadioButton47 = new System.Windows.Forms.RadioButton();
            this.RadioButton29 = new System.Windows.Forms.RadioButton();
            this.RadioButton27 = new System.Windows.Forms.RadioButton();
            this.RadioButton45 = new System.Windows.Forms.RadioButton();
            this.RadioButton46 = new System.Windows.Forms.RadioButton();
            this.RadioButton79 = new System.Windows.Forms.RadioButton();
            this.CheckBox6 = new System.Windows.Forms.CheckBox();
            this.CheckBox11 = new System.Windows.Forms.CheckBox();
            this.CheckBox5 = new System.Windows.Forms.CheckBox();
            this.CheckBox3 = new System.Windows.Forms.CheckBox();
            this.CheckBox9 = new System.Windows.Forms.CheckBox();
            this.CheckBox10 = new System.Windows.Forms.CheckBox();
            this.CheckBox7 = new System.Windows.Forms.CheckBox();
            this.CheckBox8 = new System.Windows.Forms.CheckBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.TextBox2 = new System.Windows.Forms.TextBox();
            this.TextBox3 = new System.Windows.Forms.TextBox();
            this.TextBox5 = new System.Windows.Forms.TextBox();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // 全体
            // 
            this.FlowLayoutPanel1.AutoScroll = true;
            this.FlowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FlowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FlowLayoutPanel1.WrapContents = false;
            this.FlowLayoutPanel1.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.FlowLayoutPanel2,
                this.FlowLayoutPanel3,
                this.FlowLayoutPanel4,
                this.FlowLayoutPanel5,
                this.FlowLayoutPanel6,
                this.TextBox2});
            this.FlowLayoutPanel3.AutoSize = true;
            this.FlowLayoutPanel5.AutoSize = true;
            this.FlowLayoutPanel6.AutoSize = true;
            this.FlowLayoutPanel4.AutoSize = true;
            this.FlowLayoutPanel4.MaximumSize = new System.Drawing.Size(960, 0);
            // 
            // エリア
            // 
            this.Label3.AutoSize = true;
            this.Label3.Text = "エリア:";
            this.FlowLayoutPanel2.AutoSize = true;
            this.FlowLayoutPanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FlowLayoutPanel2.MaximumSize = new System.Drawing.Size(960, 0);
            this.RadioButton3.AutoSize = true;
            this.RadioButton3.Text = "美人時計";
            this.RadioButton3.Checked = true;
            this.RadioButton4.AutoSize = true;
            this.RadioButton4.Text = "サーキット";
            this.RadioButton5.AutoSize = true;
            this.RadioButton5.Text = "東京";
            this.RadioButton6.AutoSize = true;
            this.RadioButton6.Text = "北海道";
            this.RadioButton7.AutoSize = true;
            this.RadioButton7.Text = "仙台";
            this.RadioButton8.AutoSize = true;
            this.RadioButton8.Text = "秋田";
            this.RadioButton9.AutoSize = true;
            this.RadioButton9.Text = "群馬";
            this.RadioButton10.AutoSize = true;
            this.RadioButton10.Text = "新潟";
            this.RadioButton11.AutoSize = true;
            this.RadioButton11.Text = "金沢";
            this.RadioButton12.AutoSize = true;
            this.RadioButton12.Text = "福井";
            this.RadioButton13.AutoSize = true;
            this.RadioButton13.Text = "名古屋";
            this.RadioButton14.AutoSize = true;
            this.RadioButton14.Text = "京都";
            this.RadioButton15.AutoSize = true;
            this.RadioButton15.Text = "大阪";
            this.RadioButton16.AutoSize = true;
            this.RadioButton16.Text = "神戸";
            this.RadioButton17.AutoSize = true;
            this.RadioButton17.Text = "岡山";
            this.RadioButton18.AutoSize = true;
            this.RadioButton18.Text = "香川";
            this.RadioButton19.AutoSize = true;
            this.RadioButton19.Text = "福岡";
            this.RadioButton20.AutoSize = true;
            this.RadioButton20.Text = "鹿児島";
            this.RadioButton21.AutoSize = true;
            this.RadioButton21.Text = "沖縄";
            this.RadioButton22.AutoSize = true;
            this.RadioButton22.Text = "熊本";
            this.RadioButton23.AutoSize = true;
            this.RadioButton23.Text = "埼玉";
            this.RadioButton24.AutoSize = true;
            this.RadioButton24.Text = "広島";
            this.RadioButton25.AutoSize = true;
            this.RadioButton25.Text = "千葉";
            this.RadioButton28.AutoSize = true;
            this.RadioButton28.Text = "美男";
            this.RadioButton32.AutoSize = true;
            this.RadioButton32.Text = "美魔女";
            this.RadioButton33.AutoSize = true;
            this.RadioButton33.Text = "テレビ朝日";
            this.RadioButton34.AutoSize = true;
            this.RadioButton34.Text = "美男 in 京都";
            this.RadioButton35.AutoSize = true;
            this.RadioButton35.Text = "キッズ";
            this.RadioButton37.AutoSize = true;
            this.RadioButton37.Text = "花嫁";
            this.RadioButton38.AutoSize = true;
            this.RadioButton38.Text = "美男 in 鹿児島";
            this.RadioButton39.AutoSize = true;
            this.RadioButton39.Text = "キッズFO";
            this.RadioButton40.AutoSize = true;
            this.RadioButton40.Text = "キッズFO_オンマウス";
            this.RadioButton43.AutoSize = true;
            this.RadioButton43.Text = "フォトクロック_girls";
            this.RadioButton44.AutoSize = true;
            this.RadioButton44.Text = "フォトクロック_boys";
            this.RadioButton48.AutoSize = true;
            this.RadioButton48.Text = "早稲田スタイル";
            this.RadioButton49.AutoSize = true;
            this.RadioButton49.Text = "台湾";
            this.RadioButton51.AutoSize = true;
            this.RadioButton51.Text = "美男時計in韓流ぴあ";
            this.RadioButton52.AutoSize = true;
            this.RadioButton52.Text = "Babydoll×キッズ時計";
            this.RadioButton53.AutoSize = true;
            this.RadioButton53.Text = "Photostudio×キッズ";
            this.RadioButton54.AutoSize = true;
            this.RadioButton54.Text = "奈良";
            this.RadioButton56.AutoSize = true;
            this.RadioButton56.Text = "山口";
            this.RadioButton57.AutoSize = true;
            this.RadioButton57.Text = "Photostudiog_オンマウス";
            this.RadioButton58.AutoSize = true;
            this.RadioButton58.Text = "clockm";
            this.RadioButton59.AutoSize = true;
            this.RadioButton59.Text = "美人時計2011";
            this.RadioButton60.AutoSize = true;
            this.RadioButton60.Text = "hawaii";
            this.RadioButton61.AutoSize = true;
            this.RadioButton61.Text = "長野";
            this.RadioButton62.AutoSize = true;
            this.RadioButton62.Text = "静岡";
            this.RadioButton63.AutoSize = true;
            this.RadioButton63.Text = "宮崎";
            this.RadioButton64.AutoSize = true;
            this.RadioButton64.Text = "マッチョ時計";
            this.RadioButton65.AutoSize = true;
            this.RadioButton65.Text = "鳥取";
            this.RadioButton66.AutoSize = true;
            this.RadioButton66.Text = "ヘアスタイル";
            this.RadioButton67.AutoSize = true;
            this.RadioButton67.Text = "山梨";
            this.RadioButton68.AutoSize = true;
            this.RadioButton68.Text = "熊谷市_スマイルdeクール時計";
            this.RadioButton69.AutoSize = true;
            this.RadioButton69.Text = "岩手";
            this.RadioButton70.AutoSize = true;
            this.RadioButton70.Text = "SARA";
            this.RadioButton71.AutoSize = true;
            this.RadioButton71.Text = "メガネ時計";
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Text = "茨城";
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Text = "北陸新幹線";
            this.RadioButton73.AutoSize = true;
            this.RadioButton73.Text = "パナホーム";
            this.RadioButton76.AutoSize = true;
            this.RadioButton76.Text = "十勝キッズ";
            this.RadioButton77.AutoSize = true;
            this.RadioButton77.Text = "栃木";
            this.RadioButton78.AutoSize = true;
            this.RadioButton78.Text = "美人時計2012";
            this.RadioButton26.AutoSize = true;
            this.RadioButton26.Text = "美人時計2013";
            this.RadioButton30.AutoSize = true;
            this.RadioButton30.Text = "vivi";
            this.RadioButton31.AutoSize = true;
            this.RadioButton31.Text = "ジュニア時計";
            this.RadioButton36.AutoSize = true;
            this.RadioButton36.Text = "タイ";
            this.RadioButton41.AutoSize = true;
            this.RadioButton41.Text = "ジャカルタ";
            this.RadioButton80.AutoSize = true;
            this.RadioButton80.Text = "ぽちゃかわ";
            this.RadioButton42.AutoSize = true;
            this.RadioButton42.Text = "マスク美人";
            this.RadioButton47.AutoSize = true;
            this.RadioButton47.Text = " 全国アイドル美人時計";
            this.FlowLayoutPanel2.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.Label3,
                this.RadioButton3,
                this.RadioButton4,
                this.RadioButton5,
                this.RadioButton6,
                this.RadioButton7,
                this.RadioButton8,
                this.RadioButton9,
                this.RadioButton10,
                this.RadioButton11,
                this.RadioButton12,
                this.RadioButton13,
                this.RadioButton14,
                this.RadioButton15,
                this.RadioButton16,
                this.RadioButton17,
                this.RadioButton18,
                this.RadioButton19,
                this.RadioButton20,
                this.RadioButton21,
                this.RadioButton22,
                this.RadioButton23,
                this.RadioButton24,
                this.RadioButton25,
                this.RadioButton28,
                this.RadioButton32,
                this.RadioButton33,
                this.RadioButton34,
                this.RadioButton35,
                this.RadioButton37,
                this.RadioButton38,
                this.RadioButton39,
                this.RadioButton40,
                this.RadioButton43,
                this.RadioButton44,
                this.RadioButton48,
                this.RadioButton49,
                this.RadioButton51,
                this.RadioButton52,
                this.RadioButton53,
                this.RadioButton54,
                this.RadioButton56,
                this.RadioButton57,
                this.RadioButton58,
                this.RadioButton59,
                this.RadioButton60,
                this.RadioButton61,
                this.RadioButton62,
                this.RadioButton63,
                this.RadioButton64,
                this.RadioButton65,
                this.RadioButton66,
                this.RadioButton67,
                this.RadioButton68,
                this.RadioButton69,
                this.RadioButton70,
                this.RadioButton71,
                this.RadioButton1,
                this.RadioButton2,
                this.RadioButton73,
                this.RadioButton76,
                this.RadioButton77,
                this.RadioButton78,
                this.RadioButton26,
                this.RadioButton30,
                this.RadioButton31,
                this.RadioButton36,
                this.RadioButton41,
                this.RadioButton80,
                this.RadioButton42,
                this.RadioButton47});
            // 
            // 重複
            // 
            this.Label4.AutoSize = true;
            this.Label4.Text = "重複:";
            this.FlowLayoutPanel7.AutoSize = true;
            this.FlowLayoutPanel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadioButton29.AutoSize = true;
            this.RadioButton29.Text = "重複なし";
            this.RadioButton29.Checked = true;
            this.RadioButton27.AutoSize = true;
            this.RadioButton27.Text = "重複あり";
            this.FlowLayoutPanel7.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.Label4,
                this.RadioButton29,
                this.RadioButton27});
            // 
            // ファイル名の前に付ける
            // 
            this.Label5.AutoSize = true;
            this.Label5.Text = "ファイル名の前に付ける:";
            this.FlowLayoutPanel8.AutoSize = true;
            this.FlowLayoutPanel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RadioButton45.AutoSize = true;
            this.RadioButton45.Text = "なし";
            this.RadioButton45.Checked = true;
            this.RadioButton46.AutoSize = true;
            this.RadioButton46.Text = "エリア名を付ける";
            this.RadioButton79.AutoSize = true;
            this.RadioButton79.Text = "エリア名と日付を付ける";
            this.FlowLayoutPanel8.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.Label5,
                this.RadioButton45,
                this.RadioButton46,
                this.RadioButton79});
            // 
            // オプション
            // 
            this.FlowLayoutPanel3.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.FlowLayoutPanel7,
                this.FlowLayoutPanel8});
            this.CheckBox6.AutoSize = true;
            this.CheckBox6.Text = "エリアごとにフォルダを作る";
            this.CheckBox11.AutoSize = true;
            this.CheckBox11.Text = "36KB未満のファイルを破棄する";
            this.CheckBox5.AutoSize = true;
            this.CheckBox5.Text = "ファイルの日時をサーバーの日時にする";
            this.CheckBox3.AutoSize = true;
            this.CheckBox3.Text = "ウエイトを入れる";
            this.CheckBox9.AutoSize = true;
            this.CheckBox9.Text = "url.txtのURLを使う";
            this.CheckBox10.AutoSize = true;
            this.CheckBox10.Text = "終了したらウィンドウを閉じる";
            this.CheckBox7.AutoSize = true;
            this.CheckBox7.Text = "URLを入力する";
            this.CheckBox8.AutoSize = true;
            this.CheckBox8.Text = "入力したURLをurl.txtに登録する";
            this.FlowLayoutPanel4.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.CheckBox6,
                this.CheckBox11,
                this.CheckBox5,
                this.CheckBox3,
                this.CheckBox9,
                this.CheckBox10});
            // 
            // 保存先、ウエイト
            // 
            this.Label1.AutoSize = true;
            this.Label1.Text = "保存先フォルダ";
            this.TextBox1.Width = 400;
            this.Label2.AutoSize = true;
            this.Label2.Text = "ウエイト(ミリ秒)";
            this.TextBox3.Text = "1000";
            this.FlowLayoutPanel5.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.Label1,
                this.TextBox1,
                this.Label2,
                this.TextBox3});
            // 
            // URL、開始、停止
            // 
            this.TextBox5.Width = 400;
            this.Button1.AutoSize = true;
            this.Button1.Text = "開始";
            this.Button1.Click += new System.EventHandler(this.Button1_Click);
            this.Button2.AutoSize = true;
            this.Button2.Text = "停止";
            this.Button2.Click += new System.EventHandler(this.Button2_Click);
            this.FlowLayoutPanel6.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.CheckBox7,
                this.TextBox5,
                this.CheckBox8,
                this.Button1,
                this.Button2});
            // 
            // ログ
            // 
            this.TextBox2.Multiline = true;
            this.TextBox2.ReadOnly = true;
            this.TextBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TextBox2.Size = new System.Drawing.Size(960, 200);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(990, 600);
            this.Controls.Add(this.FlowLayoutPanel1);
            this.Text = "tokei_down";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel7;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel8;
        private System.Windows.Forms.Label Label3;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label Label5;
        public System.Windows.Forms.RadioButton RadioButton3;
        public System.Windows.Forms.RadioButton RadioButton4;
        public System.Windows.Forms.RadioButton RadioButton5;
        public System.Windows.Forms.RadioButton RadioButton6;
        public System.Windows.Forms.RadioButton RadioButton7;
        public System.Windows.Forms.RadioButton RadioButton8;
        public System.Windows.Forms.RadioButton RadioButton9;
        public System.Windows.Forms.RadioButton RadioButton10;
        public System.Windows.Forms.RadioButton RadioButton11;
        public System.Windows.Forms.RadioButton RadioButton12;
        public System.Windows.Forms.RadioButton RadioButton13;
        public System.Windows.Forms.RadioButton RadioButton14;
        public System.Windows.Forms.RadioButton RadioButton15;
        public System.Windows.Forms.RadioButton RadioButton16;
        public System.Windows.Forms.RadioButton RadioButton17;
        public System.Windows.Forms.RadioButton RadioButton18;
        public System.Windows.Forms.RadioButton RadioButton19;
        public System.Windows.Forms.RadioButton RadioButton20;
        public System.Windows.Forms.RadioButton RadioButton21;
        public System.Windows.Forms.RadioButton RadioButton22;
        public System.Windows.Forms.RadioButton RadioButton23;
        public System.Windows.Forms.RadioButton RadioButton24;
        public System.Windows.Forms.RadioButton RadioButton25;
        public System.Windows.Forms.RadioButton RadioButton28;
        public System.Windows.Forms.RadioButton RadioButton32;
        public System.Windows.Forms.RadioButton RadioButton33;
        public System.Windows.Forms.RadioButton RadioButton34;
        public System.Windows.Forms.RadioButton RadioButton35;
        public System.Windows.Forms.RadioButton RadioButton37;
        public System.Windows.Forms.RadioButton RadioButton38;
        public System.Windows.Forms.RadioButton RadioButton39;
        public System.Windows.Forms.RadioButton RadioButton40;
        public System.Windows.Forms.RadioButton RadioButton43;
        public System.Windows.Forms.RadioButton RadioButton44;
        public System.Windows.Forms.RadioButton RadioButton48;
        public System.Windows.Forms.RadioButton RadioButton49;
        public System.Windows.Forms.RadioButton RadioButton51;
        public System.Windows.Forms.RadioButton RadioButton52;
        public System.Windows.Forms.RadioButton RadioButton53;
        public System.Windows.Forms.RadioButton RadioButton54;
        public System.Windows.Forms.RadioButton RadioButton56;
        public System.Windows.Forms.RadioButton RadioButton57;
        public System.Windows.Forms.RadioButton RadioButton58;
        public System.Windows.Forms.RadioButton RadioButton59;
        public System.Windows.Forms.RadioButton RadioButton60;
        public System.Windows.Forms.RadioButton RadioButton61;
        public System.Windows.Forms.RadioButton RadioButton62;
        public System.Windows.Forms.RadioButton RadioButton63;
        public System.Windows.Forms.RadioButton RadioButton64;
        public System.Windows.Forms.RadioButton RadioButton65;
        public System.Windows.Forms.RadioButton RadioButton66;
        public System.Windows.Forms.RadioButton RadioButton67;
        public System.Windows.Forms.RadioButton RadioButton68;
        public System.Windows.Forms.RadioButton RadioButton69;
        public System.Windows.Forms.RadioButton RadioButton70;
        public System.Windows.Forms.RadioButton RadioButton71;
        public System.Windows.Forms.RadioButton RadioButton1;
        public System.Windows.Forms.RadioButton RadioButton2;
        public System.Windows.Forms.RadioButton RadioButton73;
        public System.Windows.Forms.RadioButton RadioButton76;
        public System.Windows.Forms.RadioButton RadioButton77;
        public System.Windows.Forms.RadioButton RadioButton78;
        public System.Windows.Forms.RadioButton RadioButton26;
        public System.Windows.Forms.RadioButton RadioButton30;
        public System.Windows.Forms.RadioButton RadioButton31;
        public System.Windows.Forms.RadioButton RadioButton36;
        public System.Windows.Forms.RadioButton RadioButton41;
        public System.Windows.Forms.RadioButton RadioButton80;
        public System.Windows.Forms.RadioButton RadioButton42;
        public System.Windows.Forms.RadioButton RadioButton47;
        public System.Windows.Forms.RadioButton RadioButton29;
        public System.Windows.Forms.RadioButton RadioButton27;
        public System.Windows.Forms.RadioButton RadioButton45;
        public System.Windows.Forms.RadioButton RadioButton46;
        public System.Windows.Forms.RadioButton RadioButton79;
        public System.Windows.Forms.CheckBox CheckBox6;
        public System.Windows.Forms.CheckBox CheckBox11;
        public System.Windows.Forms.CheckBox CheckBox5;
        public System.Windows.Forms.CheckBox CheckBox3;
        public System.Windows.Forms.CheckBox CheckBox9;
        public System.Windows.Forms.CheckBox CheckBox10;
        public System.Windows.Forms.CheckBox CheckBox7;
        public System.Windows.Forms.CheckBox CheckBox8;
        private System.Windows.Forms.Label Label1;
        private System.Windows.Forms.Label Label2;
        public System.Windows.Forms.TextBox TextBox1;
        public System.Windows.Forms.TextBox TextBox2;
        public System.Windows.Forms.TextBox TextBox3;
        public System.Windows.Forms.TextBox TextBox5;
        public System.Windows.Forms.Button Button1;
        public System.Windows.Forms.Button Button2;
    }
}
