using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.IO.IsolatedStorage;
using Newtonsoft.Json;
using System.Linq;

namespace LordaRen
{
    /// <summary>
    /// Classe que representa um Log
    /// </summary>
    public class Log
    {
        /// <summary>
        /// Preenche ou retorna a variável que discre o que aconteceu na aplicação
        /// </summary>
        private string _strMensagem;
        public string mensagem
        {
            get { return this._strMensagem; }
            set { this._strMensagem = value; }
        }

        /// <summary>
        /// Preenche ou retorna a StackTrace de onde deu erro
        /// </summary>
        private string _strStackTrace;
        public string stackTrace
        {
            get { return this._strStackTrace; }
            set { this._strStackTrace = value; }
        }

        /// <summary>
        /// Preenche ou retorna o nome da classe que chamou o log
        /// </summary>
        private string _strMetodo;
        public string metodo
        {
            get { return this._strMetodo; }
            set { this._strMetodo = value; }
        }

        /// <summary>
        /// Preenche ou retorn o SQL que deu problema
        /// </summary>
        private string _strSQL;
        public string sql
        {
            get { return this._strSQL; }
            set { this._strSQL = value; }
        }

        /// <summary>
        /// Construtor da Classe
        /// </summary>
        public Log()
        {
        }


        /// <summary>
        /// Salva o log no Dir estipulado
        /// </summary>
        public void salvar(string prefixo)
        {
            /// 
            /// String que receberá o diretório informado pela field LogDir
            /// 
            string strPath = getDirPath();

            // getDirPath runs outside the try below. An invalid E_LOG_PATH or a directory that
            // cannot be created throws to the caller even when write errors are swallowed.
            if (!Directory.Exists(strPath))
            {
                Directory.CreateDirectory(strPath);
            }

            // A null message becomes "" so the Replace below cannot throw. That Replace matches
            // the four literal characters backslash, r, backslash, n, turning escaped breaks into
            // real ones. The StackTrace and SQL sections are left out when null or empty.
            if (mensagem == null) mensagem = "";
            /// 
            /// String que recebera o nome do arquivo no formato log_ddmmyyyy
            /// 
            string fileName = getFileName(strPath, prefixo);

            // Formata o Texto que sera gravado no Log
            string strLog = string.Format("-------------------------------------------------------------{0}Hora: {1:HH:mm:ss:fff}{0}" +
                 "Método: {2}{0}Mensagem: {3}{0}{4}",
                       Environment.NewLine, DateTime.Now, this.metodo,
                       mensagem.Replace("\\r\\n", Environment.NewLine),
                       ((stackTrace != string.Empty && stackTrace != null) ? "StackTrace:" + stackTrace + Environment.NewLine : "")
                       + ((sql != string.Empty && sql != null) ? "SQL:" + sql + Environment.NewLine : "")
                       );

            // Salva o Log no arquivo
            try
            {
                // Append creates the file when it is missing. FileShare.ReadWrite lets other
                // threads and processes keep the same file open while this entry is written.
                using (FileStream fs = new FileStream(System.IO.Path.Combine(strPath, fileName), FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                {
                    using (StreamWriter w = new StreamWriter(fs))
                    {
                        System.IO.TextWriter.Synchronized(w).Write(strLog);
                        w.Flush();
                    }
                }
            }
            catch (Exception)
            {
                // Write failures are swallowed so logging does not break the caller; only with
                // E_LOGIN_DESENV true are they rethrown.
                if (WebConfig.getBool("E_LOGIN_DESENV", false))
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Empty prefix, so the name is whatever the format yields for {0} = "" (by default
        /// starting with "log_").
        /// </summary>
        public void salvar()
        {
            salvar("");
        }

        /// <summary>
        /// Salva um Log utilizando ação e mensagem
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="mensagem">Mensagem de Log a ser Salva</param>
        public void salvar(string metodo, string mensagem)
        {
            // This overload leaves stackTrace and sql as they were, so reusing one Log instance
            // carries them from an earlier call into this entry. The static helpers avoid that by
            // creating a new Log each time.
            this.metodo = metodo;
            this.mensagem = mensagem;
            this.salvar();
        }

        /// <summary>
        /// Salva um Log utilizando ação, mensagem, stackTrace e sql
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="mensagem">Mensagem de Log a ser Salva</param>
        /// <param name="stackTrace">String com o stackTrace da execução</param>
        /// <param name="sql">String com a instrução SQL do erro</param>
        public void salvar(string metodo, string mensagem, string stackTrace, string sql)
        {
            this.mensagem = mensagem;
            this.metodo = metodo;
            this.stackTrace = stackTrace;
            this.sql = sql;
            this.salvar();
        }

        /// <summary>
        /// Salva um Log utilizando ação, mensagem e stackTrace
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="mensagem">Mensagem de Log a ser Salva</param>
        /// <param name="stackTrace">String com o stackTrace da execução</param>
        public void salvar(string metodo, string mensagem, string stackTrace)
        {
            // sql is not reset here either.
            this.mensagem = mensagem;
            this.metodo = metodo;
            this.stackTrace = stackTrace;
            this.salvar();
        }

        /// <summary>
        /// Salva o log de uma exception
        /// </summary>
        /// <param name="metodo">Método que ocorreu a exceção</param>
        /// <param name="mensagem">Mensagem adicional</param>
        /// <param name="ex">Exceção</param>
        /// <param name="prefixo">Prefixo do arquivo</param>
        public void salvar(string metodo, string mensagem, Exception ex, string prefixo)
        {
            // ex must not be null. ex.ToString() already carries the message, inner exceptions and
            // stack trace, so this entry repeats the trace in both the message and the StackTrace
            // sections.
            this.metodo = metodo;
            this.mensagem = mensagem + Environment.NewLine + "Exception: " + ex.ToString();
            this.stackTrace = ex.StackTrace;
            this.sql = string.Empty;

            //Inner Exception
            if (ex.InnerException != null)
            {
                // Only the first inner level is expanded into stackTrace, together with its Data
                // entries. The outer exception's Data goes into mensagem below.
                this.stackTrace += String.Format("{0}{0}Inner Exception: {1}{0}{2}", Environment.NewLine, ex.InnerException.Message, ex.InnerException.StackTrace);

                if (ex.InnerException.Data != null)
                {
                    this.stackTrace += Environment.NewLine + "Data(" + ex.InnerException.Data.Count + "):";

                    foreach (DictionaryEntry detalhe in ex.InnerException.Data)
                    {
                        this.stackTrace += String.Format(Environment.NewLine + "{0} : {1}", detalhe.Key, detalhe.Value);
                    }
                }
            }

            //Captura dados adicionais da exception
            if (ex.Data != null)
            {
                this.mensagem += Environment.NewLine + "Data(" + ex.Data.Count + "):";

                foreach (DictionaryEntry detalhe in ex.Data)
                {
                    this.mensagem += String.Format(Environment.NewLine + "{0} : {1}", detalhe.Key, detalhe.Value);
                }
            }

            salvar(prefixo);
        }

        /// <summary>
        /// Salva o log de uma exception
        /// </summary>
        /// <param name="metodo">Método que ocorreu a exceção</param>
        /// <param name="ex">Exceção</param>
        /// <param name="prefixo">Prefixo do arquivo</param>
        public void salvar(string metodo, Exception ex, string prefixo)
        {
            this.metodo = metodo;
            // Unlike the overload above, only Message is kept, so inner exceptions beyond the
            // first level are not recorded.
            this.mensagem = ex.Message;
            this.stackTrace = ex.StackTrace;
            this.sql = string.Empty;

            //Inner Exception
            if (ex.InnerException != null)
            {
                this.stackTrace += String.Format("{0}{0}Inner Exception: {1}{0}{2}", Environment.NewLine, ex.InnerException.Message, ex.InnerException.StackTrace);

                if (ex.InnerException.Data != null)
                {
                    this.stackTrace += Environment.NewLine + "Data(" + ex.InnerException.Data.Count + "):";

                    foreach (DictionaryEntry detalhe in ex.InnerException.Data)
                    {
                        this.stackTrace += String.Format(Environment.NewLine + "{0} : {1}", detalhe.Key, detalhe.Value);
                    }
                }
            }

            //Captura dados adicionais da exception
            if (ex.Data != null)
            {
                this.mensagem += Environment.NewLine + "Data(" + ex.Data.Count + "):";

                foreach (DictionaryEntry detalhe in ex.Data)
                {
                    this.mensagem += String.Format(Environment.NewLine + "{0} : {1}", detalhe.Key, detalhe.Value);
                }
            }

            salvar(prefixo);
        }

        /// <summary>
        /// Método salvr com ação e exception para ser usado nos demais metodos que
        /// use geração de log
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="ex">Exceção a ser tratada</param>
        public void salvar(string metodo, Exception ex)
        {
            salvar(metodo, ex, "");
        }


        /// <summary>
        /// Método salvr com ação e exception para ser usado nos demais metodos que
        /// use geração de log
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="ex">Exceção a ser tratada</param>
        /// <param name="command">Comando SQL que gerou o erro</param>
        public void salvar(string metodo, Exception ex, SqlCommand command)
        {
            // Neither ex nor command may be null. This overload records no Data entries and writes
            // to the file without prefix.
            this.metodo = metodo;
            this.mensagem = ex.Message;
            this.stackTrace = ex.StackTrace;

            //Inner Exception
            if (ex.InnerException != null)
            {
                this.stackTrace += String.Format("{0}{0}Inner Exception: {1}{0}{2}", Environment.NewLine, ex.InnerException.Message, ex.InnerException.StackTrace);
            }

            this.sql = command.CommandText;

            // Parameters are substituted longest name first so a short name cannot eat the start
            // of a longer one: with @id=5 and @idCliente=9, replacing @id first would leave
            // "5Cliente". Names with or without the leading @ match the same way, and a null value
            // prints as "null". The text only goes into the log entry.
            foreach (SqlParameter p in command.Parameters.Cast<SqlParameter>().OrderByDescending(par => par.ParameterName.TrimStart('@').Length))
            {
                this.sql = this.sql.Replace("@" + p.ParameterName.TrimStart('@'), p.Value == null ? "null" : p.Value.ToString());
            }

            salvar();
        }

        #region Métodos estáticos
        /// <summary>
        /// Método estático para ser usado nos demais metodos
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="ex">Exceção a ser tratada</param>
        public static void Salvar(string metodo, Exception ex)
        {
            new Log().salvar(metodo, ex);
        }

        public static void Salvar(string metodo, Exception ex, string prefixo)
        {
            new Log().salvar(metodo, ex, prefixo);
        }

        /// <summary>
        /// Método estático para ser usado nos demais metodos
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="mensagem">Mensagem de Log a ser Salva</param>
        /// <param name="prefixo">Prefixo do arquivo</param>
        public static void Salvar(string metodo, string mensagem, string prefixo)
        {
            var log = new Log();
            log.metodo = metodo;
            log.mensagem = mensagem;
            log.salvar(prefixo);
            log = null;
        }

        /// <summary>
        /// Método estático para ser usado nos demais metodos
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="mensagem">Mensagem de Log a ser Salva</param>
        public static void Salvar(string metodo, string mensagem)
        {
            Log.Salvar(metodo, mensagem, "");
        }

        /// <summary>
        /// A null object is logged as the text "null"; otherwise it is written as indented JSON
        /// starting on a new line.
        /// </summary>
        public static void Salvar(string metodo, object objeto, string prefixo)
        {
            string strMsg;
            if (objeto != null)
            {
                strMsg = Environment.NewLine + detalharObjeto("\t\t", objeto);
            }
            else
            {
                strMsg = "null";
            }
            Log log = new Log();
            log.metodo = metodo;
            log.mensagem = strMsg;
            log.salvar(prefixo);
        }

        /// <summary>
        /// Método estático para ser usado nos demais metodos para logar objeto
        /// </summary>
        /// <param name="metodo">Metodo em que ocorreu o log</param>
        /// <param name="objeto">Objeto a ser registrado</param>
        public static void Salvar(string metodo, object objeto)
        {
            Log.Salvar(metodo, objeto, "");
        }

        /// <summary>
        /// Serialization errors are marked handled, so a member whose getter throws is skipped
        /// instead of failing the log call. PreserveReferencesHandling.All adds $id/$ref markers,
        /// so an object met twice is written once and then referenced.
        /// </summary>
        private static string detalharObjeto(string tabIdent, object objeto)
        {
            if (objeto == null) return "null";

            string json = JsonConvert.SerializeObject(objeto, Formatting.Indented,
                              new JsonSerializerSettings
                              {
                                  NullValueHandling = NullValueHandling.Include,
                                  MissingMemberHandling = MissingMemberHandling.Ignore,
                                  MaxDepth = 64,
                                  ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
                                  PreserveReferencesHandling = PreserveReferencesHandling.All,
                                  Error = (sender, args) => { args.ErrorContext.Handled = true; },
                              });

            return json;
        }



        /// <summary>
        /// Read once when the Log type is initialised, so changing these settings takes effect only
        /// after the application restarts. If a read throws here, every later use of Log fails with
        /// TypeInitializationException. Defaults: errors and fatal on, debug and warning off.
        /// </summary>
        private static readonly bool E_GRAVAR_ERRO = WebConfig.getBool("E_GRAVAR_ERRO", true);
        private static readonly bool E_GRAVAR_FATAL = WebConfig.getBool("E_GRAVAR_FATAL", true);
        private static readonly bool E_GRAVAR_DEBUG = WebConfig.getBool("E_GRAVAR_DEBUG", false);
        private static readonly bool E_GRAVAR_WARNING = WebConfig.getBool("E_GRAVAR_WARNING", false);

        /// <summary>
        /// The level prefix goes in front of metodo, so it shows on the "Método:" line, as in
        /// "ERRO: Classe.Metodo".
        /// </summary>
        private const String E_LOG_DEBUG = "DEBUG: ";
        private const String E_LOG_WARNING = "WARNING: ";
        private const String E_LOG_ERRO = "ERRO: ";
        private const String E_LOG_FATAL = "FATAL: ";

        public static void Debug(string metodo, string mensagem)
        {
            if (E_GRAVAR_DEBUG) new Log().salvar(E_LOG_DEBUG + metodo, mensagem);
        }

        public static void Debug(string metodo, object objeto)
        {
            if (E_GRAVAR_DEBUG) new Log().salvar(E_LOG_DEBUG + metodo, detalharObjeto("\t\t", objeto));
        }

        public static void Debug(string metodo, object objeto, string prefixo)
        {
            if (E_GRAVAR_DEBUG)
            {
                string strMsg = string.Empty;
                // A string is written as is rather than JSON-quoted.
                if (objeto != null && objeto.GetType().Equals(typeof(string)))
                {
                    strMsg = Environment.NewLine + objeto.ToString();
                }
                else if (objeto != null)
                {
                    strMsg = Environment.NewLine + detalharObjeto("\t\t", objeto);
                }
                else
                {
                    strMsg = "null";
                }
                Log log = new Log();
                log.metodo = E_LOG_DEBUG + metodo;
                log.mensagem = strMsg;
                log.salvar(prefixo);
            }
        }

        public static void Debug(string metodo, object objeto, SqlCommand cmd)
        {
            if (E_GRAVAR_DEBUG)
            {
                string strMsg = string.Empty;
                if (objeto != null && objeto.GetType().Equals(typeof(string)))
                {
                    strMsg = Environment.NewLine + objeto.ToString();
                }
                else if (objeto != null)
                {
                    strMsg = Environment.NewLine + detalharObjeto("\t\t", objeto);
                }
                else
                {
                    strMsg = "null";
                }

                // cmd must not be null. Only the command text is appended, without parameter
                // values, joined with "\n" rather than Environment.NewLine, and the entry uses no
                // file prefix.
                if (cmd.CommandText != string.Empty)
                {
                    strMsg = strMsg + "\n\n SQL:" + cmd.CommandText;
                }
                Log log = new Log();
                log.metodo = E_LOG_DEBUG + metodo;
                log.mensagem = strMsg;
                log.salvar();
            }
        }

        public static void Erro(string metodo, string mensagem)
        {
            if (E_GRAVAR_ERRO) new Log().salvar(E_LOG_ERRO + metodo, mensagem);
        }

        public static void Erro(string metodo, Exception ex)
        {
            if (E_GRAVAR_ERRO) new Log().salvar(E_LOG_ERRO + metodo, ex);
        }

        public static void Erro(string metodo, Exception ex, SqlCommand cmd)
        {
            if (E_GRAVAR_ERRO) new Log().salvar(E_LOG_ERRO + metodo, ex, cmd);
        }

        public static void Erro(string metodo, Exception ex, string prefixo)
        {
            if (E_GRAVAR_ERRO) new Log().salvar(E_LOG_ERRO + metodo, ex, prefixo);
        }

        public static void Erro(string metodo, string mensagem, Exception ex, string prefixo)
        {
            if (E_GRAVAR_ERRO) new Log().salvar(E_LOG_ERRO + metodo, mensagem, ex, prefixo);
        }

        public static void Erro(string metodo, string mensagem, string stackTrace)
        {
            if (E_GRAVAR_ERRO) new Log().salvar(E_LOG_ERRO + metodo, mensagem, stackTrace);
        }

        public static void Warning(string metodo, string mensagem)
        {
            if (E_GRAVAR_WARNING) new Log().salvar(E_LOG_WARNING + metodo, mensagem);
        }

        public static void Warning(string metodo, Exception ex)
        {
            if (E_GRAVAR_WARNING) new Log().salvar(E_LOG_WARNING + metodo, ex);
        }

        public static void Warning(string metodo, Exception ex, SqlCommand cmd)
        {
            if (E_GRAVAR_WARNING) new Log().salvar(E_LOG_WARNING + metodo, ex, cmd);
        }

        public static void Warning(string metodo, Exception ex, string prefixo)
        {
            if (E_GRAVAR_WARNING) new Log().salvar(E_LOG_WARNING + metodo, ex, prefixo);
        }

        public static void Warning(string metodo, string mensagem, string stackTrace)
        {
            if (E_GRAVAR_WARNING) new Log().salvar(E_LOG_WARNING + metodo, mensagem, stackTrace);
        }

        public static void Fatal(string metodo, string mensagem)
        {
            if (E_GRAVAR_FATAL) new Log().salvar(E_LOG_FATAL + metodo, mensagem);
        }

        public static void Fatal(string metodo, Exception ex)
        {
            if (E_GRAVAR_FATAL) new Log().salvar(E_LOG_FATAL + metodo, ex);
        }

        public static void Fatal(string metodo, Exception ex, SqlCommand cmd)
        {
            if (E_GRAVAR_FATAL) new Log().salvar(E_LOG_FATAL + metodo, ex, cmd);
        }

        public static void Fatal(string metodo, Exception ex, string prefixo)
        {
            if (E_GRAVAR_FATAL) new Log().salvar(E_LOG_FATAL + metodo, ex, prefixo);
        }

        public static void Fatal(string metodo, string mensagem, string stackTrace)
        {
            if (E_GRAVAR_FATAL) new Log().salvar(E_LOG_FATAL + metodo, mensagem, stackTrace);
        }

        #endregion métodos estáticos

        #region Métodos Privados de manipulação de arquivos de log

        /// <summary>
        /// Método que retorna o nome do arquivo de log
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <returns>Nome do arquivo</returns>
        private static string getFileName(string path, string prefixo)
        {
            // A null prefix is treated as "".
            prefixo = prefixo == null ? "" : prefixo;

            // In E_LOG_FILE_FORMAT, {0} is the prefix and {1} the current time. The default gives
            // "<prefixo>log_yyyyMMdd", so a new file starts each day.
            string strLogFileFormat = WebConfig.get("E_LOG_FILE_FORMAT", "{0}log_{1:yyyyMMdd}");
            string strFileName = String.Format(strLogFileFormat, prefixo, DateTime.Now);
            string strFileExt = "txt";
            // The setting is in KB: the default 1024 gives 1,048,576 bytes. The product is taken
            // in int before widening, so values above 2,097,151 overflow.
            long maxSize = WebConfig.getInt("E_LOG_FILE_MAX_SIZE", 1024) * 1024; // inicial: 1MB

            string retorno = strFileName + "." + strFileExt;

            if (System.IO.File.Exists(System.IO.Path.Combine(path, retorno)))
            {
                bool nomeEncontrado = false;
                int i = 0;
                // While the current candidate is at or over the limit, suffixes _1, _2, ... are
                // tried. The search stops at the first name that does not exist or is still under
                // the limit. With log_X.txt and log_X_1.txt full, the entry goes to log_X_2.txt.
                while (!nomeEncontrado)
                {
                    FileInfo info = new FileInfo(System.IO.Path.Combine(path, retorno));
                    if (info.Length >= maxSize)
                    {
                        i++;
                        // "_{2}" is appended to the whole format, so the counter lands after the
                        // date.
                        strFileName = String.Format(strLogFileFormat + "_{2}", prefixo, DateTime.Now, i.ToString());
                        retorno = strFileName + "." + strFileExt;
                        if (!System.IO.File.Exists(System.IO.Path.Combine(path, retorno)))
                        {
                            nomeEncontrado = true;
                        }
                    }
                    else
                    {
                        nomeEncontrado = true;
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// Método que retorna o caminho da pasta
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <returns>Caminho da pasta</returns>
        private static string getDirPath()
        {
            // E_LOG_PATH must be rooted or contain "~/"; anything else throws ArgumentException.
            string strPath = WebConfig.get("E_LOG_PATH", @"~/Log");
            if (strPath.IndexOf(@"~/") < 0 && !Path.IsPathRooted(strPath))
            {
                throw new ArgumentException("E_LOG_PATH inválido:" + strPath);
            }

            string realPath = strPath;
            // Only a leading "~/" is resolved. With a current request it goes through MapPath
            // against the application. Otherwise Path.GetFullPath keeps "~" as a literal folder
            // name under the process's current directory.
            if (strPath.IndexOf(@"~/") == 0)
            {
                realPath = (System.Web.HttpContext.Current != null
                            ? System.Web.HttpContext.Current.Request.MapPath(strPath)
                            : Path.GetFullPath(strPath));
            }
            if (strPath.IndexOf(@"~/") > 1)
            {
                strPath = strPath.Replace(@"~/", "");
            }

            return realPath;
        }

        /// <summary>
        /// Método que limpa o diretório LOG quando atingir o tamanho máximo
        /// </summary>
        /// <remarks>
        /// </remarks>
        public static void CleanDir()
        {
            // E_LOG_DIR_MAX_SIZE is in MB: the default 10 gives 10,485,760 bytes, computed in int,
            // so values above 2047 overflow. Cleanup starts only when the top-level files exceed
            // that limit. It then deletes across subdirectories until the whole tree is at or
            // below half of it.
            string strPath = getDirPath();
            long maxSizeDir = WebConfig.getInt("E_LOG_DIR_MAX_SIZE", 10) * 1024 * 1024; // inicial: 10MB

            var arquivos = new DirectoryInfo(strPath);
            long reduceSize = maxSizeDir / 2; // quando atingir o tamanho máximo,
                                              // remove os arquivos mais antigos na metade
            long totalSize = arquivos.EnumerateFiles("*", SearchOption.TopDirectoryOnly).Sum(fi => fi.Length);
            if (totalSize > maxSizeDir)
            {
                // The full tree size is recomputed on every pass, with one deletion per pass. A
                // file that cannot be deleted throws out of CleanDir.
                while (getDirSize(strPath) > reduceSize)
                {
                    arquivos.Refresh();
                    // Oldest by LastWriteTime, searched in subdirectories as well.
                    FileInfo firstFile = arquivos.EnumerateFiles("*", SearchOption.AllDirectories).OrderBy(f => f.LastWriteTime).First();
                    // O mais antigo sai mesmo se não estiver cheio (ex.: o último log de um dia),
                    // senão o tamanho do diretório não diminui e o laço não termina.
                    firstFile.Delete();
                }
            }
        }

        private static long getDirSize()
        {
            return getDirSize(getDirPath());
        }

        private static long getDirSize(string path)
        {
            return getDirSize(new DirectoryInfo(path));
        }

        private static long getDirSize(DirectoryInfo di)
        {
            return di.EnumerateFiles("*", SearchOption.AllDirectories).Sum(fi => fi.Length);
        }

        #endregion para manipulação de arquivos de log

    }
}
