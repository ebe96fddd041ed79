/*
 * Holds one group record, filled either through its settable properties or from a DataRow whose
 * column names are the private constants at the end of the class. The row constructor converts
 * each column and reduces the image value to a bare file name.
 */
namespace LordaRen.Modelo
{
    using System;
    using System.Web;
    using System.Data;

    public class Grupo
    {
        public int Codigo { get { return _codigo; } set { _codigo = value; } }
        public string Descricao { get { return _descricao; } set { _descricao = value; } }
        public int Prioridade { get { return _prioridade; } set { _prioridade = value; } }
        public string Atalho { get { return _atalho; } set { _atalho = value; } }
        public string Imagem { get { return _imagem; } set { _imagem = value; } }
        public int ImagemVersao { get { return _imagemVersao; } set { _imagemVersao = value; } }
        public string HabilitarCombinacao { get { return _habilitarCombinacao; } set { _habilitarCombinacao = value; } }
        public string ExibirApenasPromocao { get { return _exibirApenasPromocao; } set { _exibirApenasPromocao = value; } }

        private int _codigo = 0;
        private string _descricao = "";
        private int _prioridade = 0;
        private string _atalho = "";
        private string _imagem = "";
        private int _imagemVersao = 0;
        private string _habilitarCombinacao = "";
        private string _exibirApenasPromocao = "";


        public Grupo() 
        {
            
        }

        public Grupo(DataRow drw) 
        {
            // Convert.ToInt32 throws on DBNull or non-numeric values, so the code and priority
            // columns must hold numbers; Convert.ToString turns DBNull into an empty string.
            _codigo = Convert.ToInt32(drw[COL_CODIGO]);
            _descricao = Convert.ToString(drw[COL_DESCRICAO]);
            _prioridade = Convert.ToInt32(drw[COL_PRIORIDADE]);
            _atalho = Convert.ToString(drw[COL_ATALHO]);
            _imagem = Convert.ToString(drw[COL_IMAGEM]);
            // These three columns are read in order inside one guard. If any is absent or can't be
            // converted, the error is logged and the version is reset to 0, and fields after the
            // failing read keep their empty defaults; for example, a missing version column leaves
            // both flags as empty strings.
            try
            {
                _imagemVersao = Convert.ToInt32(drw[COL_IMAGEM_VERSAO]);
                _habilitarCombinacao = Convert.ToString(drw[COL_HABILITAR_COMBINACAO]);
                _exibirApenasPromocao = Convert.ToString(drw[COL_EXIBIR_APENAS_PROMOCAO]);
            }
            catch (Exception e)
            {
                App.LogSalva(e);
                _imagemVersao = 0;
            }
            // Keeps only the text after the last backslash, so a stored path such as
            // dir\sub\pic.png becomes pic.png; values without a backslash are left unchanged.
            if (_imagem.IndexOf("\\") > -1) 
            {
                _imagem = _imagem.Substring(_imagem.LastIndexOf("\\") + 1);
            }
            

        }

        private static String COL_CODIGO = "GRO_CODIGO";
        private static String COL_DESCRICAO = "GRO_DESCRICAO";
        private static String COL_PRIORIDADE = "GRO_PRIORIDADE";
        private static String COL_ATALHO = "GRO_ATALHO";
        private static String COL_IMAGEM = "GRO_IMAGEM";
        private static String COL_IMAGEM_VERSAO = "GRO_IMAGEM_VERSAO";
        private static String COL_HABILITAR_COMBINACAO = "HABILITARCOMBINACAO";
        private static String COL_EXIBIR_APENAS_PROMOCAO = "EXIBIRAPENASPROMOCAO";
    }

}
