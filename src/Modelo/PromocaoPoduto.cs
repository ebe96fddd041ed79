/*
 * Declares two data holders with no behaviour and no link between them. PromocaoPoduto pairs four
 * integer codes with four float amounts and two string flags, set either through one ten-argument
 * constructor or property by property; numbers default to 0 and strings to "". ComposicaoProduto
 * describes a product with a short level, a text value, a double quantity, a short composite
 * marker and an array of ComposicaoProdutoItem entries, all with type defaults.
 */
using System;
namespace LordaRen.Modelo
{

    public class PromocaoPoduto
    {
        private int _CodiProd = 0;
        private int _CodProm = 0;
        private int _CodPromItem = 0;
        private int _CodPromItemVo = 0;
        /// <summary>
        /// The float amounts hold about seven significant digits, so widened values show rounding,
        /// e.g. 0.1f read as a double is 0.10000000149011612.
        /// </summary>
        private float _ValorVenda = 0;
        private float _ValorVendaMix = 0;
        private float _Desconto = 0;
        private float _DescontoMix = 0;
        private string _RequerSenhaGerente = "";
        private string _ExibirTela = "";

        public PromocaoPoduto()
		{

		}


        /// <summary>
        /// Arguments map one-to-one onto the fields in declaration order; because several
        /// neighbours share a type, swapping e.g. ValorVenda and Desconto, or the two string flags,
        /// still compiles and silently stores wrong values.
        /// </summary>
        public PromocaoPoduto(int CodiProd, int CodProm, int CodPromItem, int CodPromItemVo, float ValorVenda, float ValorVendaMix, float Desconto, float DescontoMix, string RequerSenhaGerente, string ExibirTela)
        {

            _CodiProd = CodiProd;
            _CodProm = CodProm;
            _CodPromItem = CodPromItem;
            _CodPromItemVo = CodPromItemVo;
            _ValorVenda = ValorVenda;
            _ValorVendaMix = ValorVendaMix;
            _Desconto = Desconto;
            _DescontoMix = DescontoMix;
            _RequerSenhaGerente = RequerSenhaGerente;
            _ExibirTela = ExibirTela;
        }

        public int CodiProd
        {
            get
            {
                return _CodiProd;
            }
            set
            {
                _CodiProd = value;
            }
        }

        public int CodProm
        {
            get
            {
                return _CodProm;
            }
            set
            {
                _CodProm = value;
            }
        }

        public int CodPromItem
        {
            get
            {
                return _CodPromItem;
            }
            set
            {
                _CodPromItem = value;
            }
        }

        public int CodPromItemVo
        {
            get
            {
                return _CodPromItemVo;
            }
            set
            {
                _CodPromItemVo = value;
            }
        }

        public float ValorVenda
        {
            get
            {
                return _ValorVenda;
            }
            set
            {
                _ValorVenda = value;
            }
        }

        public float ValorVendaMix
        {
            get
            {
                return _ValorVendaMix;
            }
            set
            {
                _ValorVendaMix = value;
            }
        }

        public float Desconto
        {
            get
            {
                return _Desconto;
            }
            set
            {
                _Desconto = value;
            }
        }

        public float DescontoMix
        {
            get
            {
                return _DescontoMix;
            }
            set
            {
                _DescontoMix = value;
            }
        }

        public string RequerSenhaGerente
        {
            get
            {
                return _RequerSenhaGerente;
            }
            set
            {
                _RequerSenhaGerente = value;
            }
        }

        public string ExibirTela
        {
            get
            {
                return _ExibirTela;
            }
            set
            {
                _ExibirTela = value;
            }
        }
    }


    /// <summary>
    /// This class has no constructor, so Valor and Itens start null and the numeric fields start at
    /// 0 until the caller sets them.
    /// </summary>
    public class ComposicaoProduto
    {
        /// <summary>
        /// Int32 and Int16 are the same types as the int and short the properties expose, so no
        /// conversion happens between field and property.
        /// </summary>
        private Int32 _produto;
        private Int16 _nivel;
        private string _valor;
        private double _quantidade;
        private Int16 _composto;
        private ComposicaoProdutoItem[] _Itens;

        public int Produto
        {
            get
            {
                return _produto;
            }
            set
            {
                _produto = value;
            }
        }

        public short Nivel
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

        public double Quantidade
        {
            get
            {
                return _quantidade;
            }
            set
            {
                _quantidade = value;
            }
        }

        public short Composto
        {
            get
            {
                return _composto;
            }
            set
            {
                _composto = value;
            }
        }

        /// <summary>
        /// The getter hands out the array itself, so changing its elements through this property
        /// changes this object's items.
        /// </summary>
        public ComposicaoProdutoItem[] Itens { get => _Itens; set => _Itens = value; }
    }
}
