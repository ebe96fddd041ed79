namespace LordaRen.Modelo
{

    /// <summary>
    /// One item of a sale as the device sends it: product, level, unit value, quantity, its
    /// components, promotion and Reshop campaign codes, and its production settings.
    /// </summary>
    public class VendaItem
    {
        public int Produto { get; set; }
        public int Nivel { get; set; }
        public string VlrUnit { get; set; }
        public double Quantidade { get; set; }
        public ComposicaoProdutoItem[] Composicao { get; set; }
        public int CodigoPromocao { get; set; }
        public int CodigoItemPromocao { get; set; }
        public int CodigoItemPromocaoVO { get; set; }
        public float ValorDesconto { get; set; }
        public int Dpi { get; set; }
        public int Trp { get; set; }
        public int TpvCodigo { get; set; }
        public string VitEsperaProd { get; set; }
        public string CodCampanhaReshop { get; set; }
        public string NomeCampanhaReshop { get; set; }
        public string DescCampanhaReshop { get; set; }

        public VendaItem() { }
    }
}
