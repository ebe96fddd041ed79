/*
 * Builds a product record from a data row in one of two modes chosen by the consultarRestricao
 * flag. In full mode every descriptive, price and flag column is copied as text. Four optional
 * columns are read inside try blocks, so a failed read is passed to App.LogSalva and the
 * constructor does not fail. The day-restriction array is then set to null. In restriction mode
 * only the code and the eight-slot day-restriction array are filled. A caller therefore gets
 * either a detailed product with no restriction data, or a code plus restriction data, never both
 * from one row.
 */
using System;
using System.Linq;

namespace LordaRen.Modelo
{
    public class Produto
    {
        /// <summary>
        /// Column names in the source DataRow; in full mode, the columns read outside a try block
        /// must exist, or the constructor throws.
        /// </summary>
        private static string C_CODIGO = "PRO_CODIGO";
        private static string C_NIVEL = "PNI_NIVEL";
        private static string C_DESCRICAO = "PRO_DESCRICAO";
        private static string C_DESCRICAO_DET = "PRO_DESCRICAODETALHADA";
        private static string C_DESCRICAO_NIVEL = "PNI_DESCRICAO";
        private static string C_UNIDADE = "PRO_UNIDADE";
        private static string C_DPI_CODIGO = "DPI_CODIGO";
        private static string C_PRIORIDADE = "PRO_PRIORIDADE";
        private static string C_TRP_CODIGO = "TRP_CODIGO";
        private static string C_COMPOSICAO = "PRO_COMPOSICAO";
        private static string C_COMBINACAO = "PRO_COMBINACAO";
        private static string C_VALOR = "PRO_VALOR";
        private static string C_VALOR_PO = "PRO_VALORPO";
        private static string C_VALOR_EXIBICAO = "PRO_VALOR_EXIBICAO";
        private static string C_CODIGOPRINCIPAL = "PRO_CODIGOPRINCIPAL";
        private static string C_ACOMPANHAMENTO = "PRO_ACOMPANHAMENTO";
        private static string C_OBSOBRIGATORIA = "PRO_OBSOBRIGATORIA";
        private static string C_IMAGEM = "PRO_IMAGEM";
		private static string C_IMAGEM_VERSAO = "PRO_IMAGEM_VERSAO";

        /// <summary>
        /// Columns read only inside try blocks or after a Contains check, so a row that lacks them
        /// still yields a product.
        /// </summary>
        private static string C_EMESPERA = "PRO_EMESPERA";
        private static string C_COMPAUTOMATICAMENTE = "PRO_COMPAUTOMATICAMENTE";
        private static string C_RESTRICAODIA = "PRO_RESTRICAODIA";
        private static string C_DOM = "PRO_DOMINGO";
        private static string C_SEG = "PRO_SEGUNDA";
        private static string C_TER = "PRO_TERCA";
        private static string C_QUA = "PRO_QUARTA";
        private static string C_QUI = "PRO_QUINTA";
        private static string C_SEX = "PRO_SEXTA";
        private static string C_SAB = "PRO_SABADO";
        private static string C_QTDEFRACIONADA = "PRO_QTDEFRACIONADA";
        private static string C_PROPDESCRICAO = "PRO_PDESCRICAO";
        private static string C_PRO_AADESCRICAO = "Pro_AADescricao";
        /// <summary>
        /// Index positions in RestricaoDia: slot 0 holds the overall restriction flag, and slots 1
        /// to 7 follow the weekday columns from PRO_DOMINGO to PRO_SABADO, matching the
        /// eight-element array.
        /// </summary>
        public static int RES = 0;
        public static int DOM = 1;
        public static int SEG = 2;
        public static int TER = 3;
        public static int QUA = 4;
        public static int QUI = 5;
        public static int SEX = 6;
        public static int SAB = 7;
        private string _codigo = "";
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                _codigo = value;
            }
        }

        private string _nivel = "";
        public string Nivel
        {
            get
            {
                return _nivel;
            }
            set
            {
                _nivel = value;
            }
        }

        private string _descricao = "";
        public string Descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                _descricao = value;
            }
        }
        private string _descricaoDet = "";
        public string DescricaoDet
        {
            get
            {
                return _descricaoDet;
            }
            set
            {
                _descricaoDet = value;
            }
        }

        private string _descricaoNivel = "";
        public string DescricaoNivel
        {
            get
            {
                return _descricaoNivel;
            }
            set
            {
                _descricaoNivel = value;
            }
        }

        private string _unidade = "";
        public string Unidade
        {
            get
            {
                return _unidade;
            }
            set
            {
                _unidade = value;
            }
        }

        private string _dpiCodigo = "";
        public string DPICodigo
        {
            get
            {
                return _dpiCodigo;
            }
            set
            {
                _dpiCodigo = value;
            }
        }

        private string _prioridade = "";
        public string Prioridade
        {
            get
            {
                return _prioridade;
            }
            set
            {
                _prioridade = value;
            }
        }

        private string _trpCodigo = "";
        public string TRPCodigo
        {
            get
            {
                return _trpCodigo;
            }
            set
            {
                _trpCodigo = value;
            }
        }

        private string _composicao = "";
        public string Composicao
        {
            get
            {
                return _composicao;
            }
            set
            {
                _composicao = value;
            }
        }

        private string _combinacao = "";
        public string Combinacao
        {
            get
            {
                return _combinacao;
            }
            set
            {
                _combinacao = value;
            }
        }

        private string _valor = "";
        public string Valor
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
            }
        }

        private string _valorPO = "";
        public string ValorPO
        {
            get
            {
                return _valorPO;
            }
            set
            {
                _valorPO = value;
            }
        }

        /// <summary>
        /// Filled from PRO_VALOR_EXIBICAO, not from a column named after the field.
        /// </summary>
        private string _valorPO_Desc = "";

        public string valorPO_Desc
        {
            get
            {
                return _valorPO_Desc;
            }
            set
            {
                _valorPO_Desc = value;
            }
        }

        private string _codigoPrincipal = "";
        public string CodigoPrincipal
        {
            get
            {
                return _codigoPrincipal;
            }
            set
            {
                _codigoPrincipal = value;
            }
        }

        private string _acompanhamento = "";
        public string Acompanhamento
        {
            get
            {
                return _acompanhamento;
            }
            set
            {
                _acompanhamento = value;
            }
        }

        private string _obsObrigatoria = "";
        public string ObsObrigatoria
        {
            get
            {
                return _obsObrigatoria;
            }
            set
            {
                _obsObrigatoria = value;
            }
        }

        private string _imagem = "";
        public string Imagem
        {
            get
            {
                return _imagem;
            }
            set
            {
                _imagem = value;
            }
        }

		/// <summary>
		/// The only numeric field filled from the row; it stays 0 when the column is DBNull,
		/// missing or not convertible.
		/// </summary>
		private int _imagemVersao = 0;
        public int ImagemVersao
        {
			get
			{
				return _imagemVersao;
			}
			set
			{
				_imagemVersao = value;
			}
		}

		
		private string _emEspera = "";
        public string EmEspera
        {
            get
            {
                return _emEspera;
            }
            set
            {
                _emEspera = value;
            }
        }

        private string _compAutomaticamente = "";
        public string CompAutomaticamente
        {
            get
            {
                return _compAutomaticamente;
            }
            set
            {
                _compAutomaticamente = value;
            }
        }
        

        private string _qtdeFracionada = "";
        public string QtdeFracionada
        {
            get
            {
                return _qtdeFracionada;
            }
            set
            {
                _qtdeFracionada = value;
            }
        }

        /// <summary>
        /// Eight slots, all "N" by default: slot RES is the overall flag and DOM to SAB the per-day
        /// values. In full mode the constructor replaces the whole array with null, so readers must
        /// check for null.
        /// </summary>
        private string[] _restricaoDia = { "N", "N", "N", "N", "N", "N", "N", "N" };
        public string[] RestricaoDia
        {
            get
            {
                return _restricaoDia;
            }
            set
            {
                _restricaoDia = value;
            }
        }
        /// <summary>
        /// Not set by either constructor; it stays null unless assigned.
        /// </summary>
        private Versao versaoDados;
        public Versao VersaoDados
        {
            get
            {
                return versaoDados;
            }
            set
            {
                versaoDados = value;
            }
        }

        /// <summary>
        /// Filled from PRO_PDESCRICAO in full mode; unlike most fields it starts as null, so a
        /// default-constructed product returns null here.
        /// </summary>
        private string _descricaoMobile;

        public string DescricaoMobile
        {
            get => _descricaoMobile;
            set => _descricaoMobile = value;
        }

		/// <summary>
		/// Also starts as null and is filled from Pro_AADescricao only in full mode.
		/// </summary>
		private string _aaDescricaoProduto;
        public string AADescricaoProduto
        {
            get
            {
                return _aaDescricaoProduto;
            }
            set
            {
                _aaDescricaoProduto = value;
            }
        }
        /// <summary>
        /// Leaves the string fields empty, DescricaoMobile and AADescricaoProduto null, and
        /// RestricaoDia as the all-"N" array.
        /// </summary>
        public Produto()
        {
        }
        /// <summary>
        /// consultarRestricao picks which columns are read; only the code is read in both modes.
        /// </summary>
        public Produto(System.Data.DataRow drw, bool consultarRestricao)
        {
            // Read first in both modes, so a missing PRO_CODIGO throws before any other column is
            // tried.
            _codigo = Convert.ToString(drw[C_CODIGO]);
            if(!consultarRestricao)
            {
                // Plain reads with no guard: any missing column here aborts the constructor, and
                // DBNull values become empty strings.
                _nivel = Convert.ToString(drw[C_NIVEL]);
                _descricao = Convert.ToString(drw[C_DESCRICAO]);
                _descricaoDet = Convert.ToString(drw[C_DESCRICAO_DET]);
                _descricaoNivel = Convert.ToString(drw[C_DESCRICAO_NIVEL]);
                _unidade = Convert.ToString(drw[C_UNIDADE]);
                _dpiCodigo = Convert.ToString(drw[C_DPI_CODIGO]);
                _prioridade = Convert.ToString(drw[C_PRIORIDADE]);
                _trpCodigo = Convert.ToString(drw[C_TRP_CODIGO]);
                _composicao = Convert.ToString(drw[C_COMPOSICAO]);
                _combinacao = Convert.ToString(drw[C_COMBINACAO]);
                // Prices are kept as text exactly as Convert.ToString renders them, so a numeric
                // column is formatted with the current culture, for example 12.5 as "12,5" under a
                // culture that uses a comma for decimals.
                _valor = Convert.ToString(drw[C_VALOR]);
                _valorPO = Convert.ToString(drw[C_VALOR_PO]);
                _valorPO_Desc = Convert.ToString(drw[C_VALOR_EXIBICAO]);
                _codigoPrincipal = Convert.ToString(drw[C_CODIGOPRINCIPAL]);
                _acompanhamento = Convert.ToString(drw[C_ACOMPANHAMENTO]);
                _obsObrigatoria = Convert.ToString(drw[C_OBSOBRIGATORIA]);
                _imagem = Convert.ToString(drw[C_IMAGEM]);
                _descricaoMobile = Convert.ToString(drw[C_PROPDESCRICAO]);
                _aaDescricaoProduto = Convert.ToString(drw[C_PRO_AADESCRICAO]);
                // Convert.ToInt32 throws on DBNull or non-numeric text; the catch passes the error
                // to App.LogSalva and falls back to version 0.
                try
                {
					_imagemVersao = Convert.ToInt32(drw[C_IMAGEM_VERSAO]);
				}
                catch (Exception err)
                {
					App.LogSalva(err);
					_imagemVersao = 0;
				}
                // Keeps only the file name after the last backslash, e.g. C:\img\pizza.png becomes
                // pizza.png; a value without a backslash, including one with only forward slashes,
                // is kept whole.
                if (_imagem.IndexOf("\\") > -1)
                {
                    _imagem = _imagem.Substring(_imagem.LastIndexOf("\\") + 1);
                }
                // EmEspera has no explicit fallback; if the read fails it keeps its empty-string
                // default.
                try
                {
                    _emEspera = Convert.ToString(drw[C_EMESPERA]);
                }
                catch(Exception err)
                {
                    App.LogSalva(err);
                }

                // The default "N" is set before the guarded read, so a missing column still leaves
                // a definite value.
                _compAutomaticamente = "N";
                try
                {
                    _compAutomaticamente = Convert.ToString(drw[C_COMPAUTOMATICAMENTE]);
                }
                catch(Exception err)
                {
                    App.LogSalva(err);
                }

                // Same pattern: "N" unless PRO_QTDEFRACIONADA can be read.
                _qtdeFracionada = "N";
                try
                {
                    _qtdeFracionada = Convert.ToString(drw[C_QTDEFRACIONADA]);
                }
                catch (Exception err)
                {
                    App.LogSalva(err);
                }
            }
            // Restriction mode starts from the all-"N" array created with the instance.
            if(consultarRestricao)
            {
                // Contains avoids an exception when the row has no PRO_RESTRICAODIA column; in
                // that case all eight slots stay "N".
                if (drw.Table.Columns.Contains(C_RESTRICAODIA))
                {
                    _restricaoDia[RES] = Convert.ToString(drw[C_RESTRICAODIA]);
                    try
                    {
                        // Per-day columns are read only when the overall flag is exactly "S",
                        // case-sensitive. Any other value, including an empty string from DBNull,
                        // leaves slots 1 to 7 at "N". If one day column is missing, the slots
                        // filled before it keep their values, the rest stay "N", and the error
                        // goes to App.LogSalva.
                        if (_restricaoDia[RES].Equals("S"))
                        {
                            _restricaoDia[DOM] = Convert.ToString(drw[C_DOM]);
                            _restricaoDia[SEG] = Convert.ToString(drw[C_SEG]);
                            _restricaoDia[TER] = Convert.ToString(drw[C_TER]);
                            _restricaoDia[QUA] = Convert.ToString(drw[C_QUA]);
                            _restricaoDia[QUI] = Convert.ToString(drw[C_QUI]);
                            _restricaoDia[SEX] = Convert.ToString(drw[C_SEX]);
                            _restricaoDia[SAB] = Convert.ToString(drw[C_SAB]);
                        }
                    }
                    catch (Exception err)
                    {
                        App.LogSalva(err);
                    }
                }

            }
            else
            {
                // Full mode discards the default array, so RestricaoDia is null for products read
                // with consultarRestricao false.
                _restricaoDia = null;
            }
        }
    }
}
