/*
 * Downloads a file to a local path with a Referer header and sends any error text to the owning
 * Form1 through Invoke, which runs the message call on the form's UI thread.
 */
using System;
using System.Windows.Forms;
using System.Net;

namespace tokei_down {
    public class down_class {
        /// <summary>
        /// Matches the signature of Form1.mes1_kansu so Invoke can call it with a message and a
        /// number.
        /// </summary>
        private delegate void del_mes(String mes_del , int select);

        Form1 _Form1;
        public down_class(Form1 form1) {
            _Form1 = form1;
        }


        /// <summary>
        /// ■ファイルダウンロード DL(Downloadの略)
        /// </summary>
        /// <param name="uketori">ダウンロード元URL</param>
        /// <param name="uketori2">ダウンロード先ローカルPath</param>
        /// <param name="ref">リファラ</param>
        public void web_client_down_kan(string uketori , string uketori2 , string @ref) {
            //WebClientクラスのインスタンスを作成する
            WebClient web_client = new WebClient();
            web_client.Headers.Add("Referer" , @ref);
            try {

                //WebClientを使用してファイルをダウンロードする
                web_client.DownloadFile(uketori , uketori2);
            }
            catch (WebException web_error) {
                // Web errors are prefixed with the source URL, while other exceptions report only
                // their message; both pass 2 as the number.
                _Form1.Invoke(new del_mes(_Form1.mes1_kansu) , new object[] { uketori + ":エラー：" + web_error.Message , 2 });
            }
            catch (Exception e) {

                _Form1.Invoke(new del_mes(_Form1.mes1_kansu) , new object[] { e.Message , 2 });
            }
            finally {
                //リソースを解放する
                if (web_client != null) {
                    web_client.Dispose();
                }
            }
        }


    }
}
