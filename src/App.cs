/*
 * Gives the rest of the program shared setting key names, a device identifier and static logging
 * helpers. The static LogSalva overloads each create a throwaway App and call the private instance
 * LogSalva. That method finds the calling method by stack depth and passes the text or the
 * exception to Log.Salvar, together with IdentificacaoDispositivo.
 */
using System;
using System.IO.IsolatedStorage;

namespace LordaRen
{
    public class App
    {
        public static string SETTING_KEY_PASTA_IMAGENS = "PASTA_IMAGENS";
        public static string SETTING_KEY_STRING_SEGURANCA = "STRING_SEGURANCA";
        public static string SETTING_KEY_URL_ATUALIZACAO_INTERNA = "URL_ATUALIZACAO_INTERNA";
        public static string SETTING_KEY_URL_ATUALIZACAO_EXTERNA = "URL_ATUALIZACAO_EXTERNA";
        public static string SETTING_KEY_ARQUIVO_ATUALIZACAO_DATAS = "ARQUIVO_ATUALIZACAO_DATAS";
        public static string SETTING_KEY_ARQUIVO_ATUALIZACAO_FRANQUIA = "ARQUIVO_ATUALIZACAO_FRANQUIA";
        public static string SETTING_KEY_HABILITA_VENDA_CARTAO = "HABILITA_VENDA_CARTAO";
        /// <summary>
        /// Shared by all threads, and whatever is set here is written with each entry that LogSalva
        /// records.
        /// </summary>
        public static string IdentificacaoDispositivo = string.Empty;

        private string QuemMeChamou(int frameIndex)
        {
            string strRetorno = "";
            System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace();
            System.Diagnostics.StackFrame sf = st.GetFrame(frameIndex);
            strRetorno = sf.GetMethod().DeclaringType.Name + "." + sf.GetMethod().Name;
            sf = null;
            st = null;
            return strRetorno;
        }

        private void LogSalva(string msg, Exception exception)
        {
            // Depth 3 skips QuemMeChamou (0), this method (1) and the static LogSalva overload
            // (2), so the log names the method that called App.LogSalva; calling this method from
            // any other depth would name the wrong caller.
            string strOrigem = QuemMeChamou(3);
            // se a mensagem é válida, grava no log com a mensagem
            if (msg != null)
            {
                Log.Salvar(strOrigem, msg, IdentificacaoDispositivo);
            }
            // se o msg é nulo, mas a instância do erro passado é válida
            // grava no log a mensagem e stack trace
            else if (exception != null)
            {
                Log.Salvar(strOrigem, exception, IdentificacaoDispositivo);
            }
            // caso contrário, não grava nada
        }

        public static string SettingStringSeguranca()
        {
            string retorno = "";
            try
            {
                retorno = WebConfig.get(App.SETTING_KEY_STRING_SEGURANCA, "");

            }
            catch (Exception exception)
            {
                // Any failure reading the setting is logged and the empty default is returned.
                LogSalva(exception);
            }
            return retorno;
        }

        public static void LogSalva(Exception exception)
        {
            var app = new App();
            app.LogSalva(null, exception);
        }

        public static void LogSalva(string msg)
        {
            var app = new App();
            app.LogSalva(msg, null);
        }
    }
}
