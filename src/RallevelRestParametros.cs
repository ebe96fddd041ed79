/*
 * Gives names to the keys used for request parameters, as public static string fields, so code can
 * refer to a field rather than repeat a literal. The upper-case underscore style covers the fields
 * before the VendaUnico region and P_VIT_LANCTO_EXCLUIR. The VendaUnico region and the other
 * fields after it carry prefixed mixed-case strings such as ps_VenUnicoCPFCNPJ or pb_Integracao.
 * The field names often match their strings but not always, so the string value, not the field
 * name, is what travels.
 */
namespace LordaRen
{
    public class RallevelRestParametros
    {
        /// <summary>
        /// Renaming a field is a local change, but changing its string changes the key the other
        /// side must send or read. The fields are static rather than const, so they are read at run
        /// time, and an assignment anywhere would change the key for every user.
        /// </summary>
        public static string P_USUARIO = "USUARIO";
        public static string P_DATA = "DATA";
        public static string P_SENHA = "SENHA";
        public static string P_IDENTIFICACAO_DISPOSITIVO = "IDENTIFICACAO_DISPOSITIVO";
        public static string P_VERSAO_APK = "VERSAO_APK";
        /// <summary>
        /// The field name and its key differ here: P_SERIAL_POCKET carries SERIAL_DISPOSITIVO,
        /// which is a separate key from IDENTIFICACAO_DISPOSITIVO.
        /// </summary>
        public static string P_SERIAL_POCKET = "SERIAL_DISPOSITIVO";
        /// <summary>
        /// GAR_CODIGO and GARCOM_CODIGO are two distinct keys, so one cannot stand in for the
        /// other.
        /// </summary>
        public static string P_GAR_CODIGO = "GAR_CODIGO";
        public static string P_PRE_VENDA_CONTROLE = "PRE_VENDA_CONTROLE";
        /// <summary>
        /// Each mesa key has a cartao counterpart with its own string, as with CODIGO_MESA and
        /// CODIGO_CARTAO.
        /// </summary>
        public static string P_CODIGO_MESA = "CODIGO_MESA";
        public static string P_CODIGO_CARTAO = "CODIGO_CARTAO";
        public static string P_AGUARDAR_RETORNO = "AGUARDAR_RETORNO";
        public static string P_QUANTIDADE_PESSOAS_MESA = "QUANTIDADE_PESSOAS_MESA";
        public static string P_QUANTIDADE_PESSOAS_CARTAO = "QUANTIDADE_PESSOAS_CARTAO";
        public static string P_AREA_LOCALIZADA_MESA = "AREA_LOCALIZADA_MESA";
        public static string P_AREA_LOCALIZADA_CARTAO = "AREA_LOCALIZADA_CARTAO";
        public static string P_GARCOM_CODIGO = "GARCOM_CODIGO";
        public static string P_TPV_CODIGO = "TPV_CODIGO";
        public static string P_CODIGO_MESA_ORIGEM = "CODIGO_MESA_ORIGEM";
        public static string P_CODIGO_MESA_DESTINO = "CODIGO_MESA_DESTINO";
        public static string P_JUNTAR_MESAS = "JUNTAR_MESAS";
        public static string P_VALOR_TAXA_SERVICO = "VALOR_TAXA_SERVICO";
        public static string P_QUANTIDADE_COUVERT = "QUANTIDADE_COUVERT";
        public static string P_VALOR_TOTAL_COUVERT = "VALOR_TOTAL_COUVERT";
        public static string P_QUANTIDADE_VEICULOS = "QUANTIDADE_VEICULOS";
        public static string P_TOTAL_ESTACIONAMENTO = "TOTAL_ESTACIONAMENTO";
        public static string P_QUANTIDADE_CLIENTES = "QUANTIDADE_CLIENTES";
        public static string P_VALOR_TOTAL_BRUTO = "VALOR_TOTAL_BRUTO";
        public static string P_VALOR_TOTAL = "VALOR_TOTAL";
        public static string P_VALOR_DESCONTO = "VALOR_DESCONTO";
        public static string P_VALOR_POR_PESSOA = "VALOR_POR_PESSOA";
        public static string P_APENAS_GERENTE = "APENAS_GERENTE";
        public static string P_NUMERO_CONTROLE = "NUMERO_CONTROLE";
        public static string P_SOMENTE_OBRIGATORIO = "SOMENTE_OBRIGATORIO";
        public static string P_IDENTIFICACAO_CLIENTE = "IDENTIFICACAO_CLIENTE";
        public static string P_IMEI = "IMEI";
        public static string P_TIPO_VENDA = "TIPO_VENDA";
        public static string P_ID_VENDA_RALLEVEL = "ID_VENDA_RALLEVEL";
        public static string P_CPF_CNPJ = "CPF_CNPJ";
        public static string P_GORJETA = "GORJETA";
        public static string P_PRODUCAO = "PRODUCAO";
        public static string P_HORARIO = "HORARIO";
        public static string P_CODIGO_PRODUTO = "CODIGO_PRODUTO";
        /// <summary>
        /// Singular and plural pairs such as CODIGO_PRODUTO and CODIGOS_PRODUTOS, or VALOR_PRODUTO
        /// and VALORES_PRODUTOS, are separate keys.
        /// </summary>
        public static string P_CODIGOS_PRODUTOS = "CODIGOS_PRODUTOS";
        public static string P_SEQUENCIA_VO = "SEQUENCIA_VO";
        public static string P_CODIGO_PRODUTO_VO = "CODIGO_PRODUTO_VO";
        public static string P_CODIGOS_PRODUTOS_VO = "CODIGOS_PRODUTOS_VO";
        public static string P_VALOR_PRODUTO = "VALOR_PRODUTO";
        public static string P_VALORES_PRODUTOS = "VALORES_PRODUTOS";
        public static string P_VALOR_PRODUTO_MIX = "VALOR_PRODUTO_MIX";
        public static string P_VALORES_PRODUTOS_MIX = "VALORES_PRODUTOS_MIX";
        public static string P_TAXA_SERVICO_CANCELADA = "TAXA_SERVICO_CANCELADA";
        public static string P_TAXA_SERVICO_CANCELADA_OPERADOR = "TAXA_SERVICO_CANCELADA_OPERADOR";
        public static string P_TAXA_SERVICO_CANCELADA_GERENTE = "TAXA_SERVICO_CANCELADA_GERENTE";
        public static string P_TAXA_SERVICO_CANCELADA_VALOR = "TAXA_SERVICO_CANCELADA_VALOR";
        public static string P_MESA_EM_FINALIZACAO = "MESA_EM_FINALIZACAO";
        public static string P_CAMINHO_DOC_FISCAL = "CAMINHO_DOC_FISCAL";

        public static string P_NF_EM_JSON = "NF_EM_JSON";

        /// <summary>
        /// XML and JSON are keys in their own right, distinct from NF_EM_JSON and p_JsonEnvio.
        /// </summary>
        public static string P_XML = "XML";
        public static string P_JSON = "JSON";
        public static string P_PDV_CODIGO = "PDV_CODIGO";
        public static string P_TIPO_DISPOSITIVO = "TIPO_DISPOSITIVO";
        public static string P_DESCONSIDERAR_CONFIG_PAGAMENTO = "DESCONSIDERAR_CONFIG_PAGAMENTO";

        #region VendaUnico
        /// <summary>
        /// These keys keep the exact mixed casing of their strings, including the capital N in
        /// ps_VenUNico next to ps_VenUnicoCPFCNPJ. Referencing them through these fields avoids a
        /// mismatch in casing.
        /// </summary>
        public static string P_VEN_UNICO = "ps_VenUNico";
        public static string P_VENUNICO_CPFCNPJ = "ps_VenUnicoCPFCNPJ";
        public static string P_VENUNICO_TRANSACAO = "ps_VenUnicotransacao";
        public static string P_VENUNICO_PROMOCODE = "ps_VenUnicoPromoCode";
        public static string P_VEN_UNICO_PONTRESG = "pi_Ven_UnicoPontResg";
        public static string P_UNICO_VALRESG = "pr_UnicoValResg";
        public static string P_UNICO_VALPONTO = "pr_UnicoValPonto";

        public static string P_UNICO_VLRDESCTORESHOP = "pr_UnicoVlrDesctoReshop";
        public static string P_PREVENDACOMPAGAMENTO = "ps_PreVendaComPagamento";
        #endregion

        public static string P_VEN_VRL_DESCT_RESHOP = "pc_VenVrlDesctReshop";
        public static string P_RESHOPEMCONTINGENCIA = "pb_ReshopEmContingencia";
        public static string P_JSON_ENVIO = "p_JsonEnvio";
        /// <summary>
        /// VIT_LANCTO_EXCLUIR keeps the upper-case style, although the fields around it use
        /// prefixed names.
        /// </summary>
        public static string P_VIT_LANCTO_EXCLUIR = "VIT_LANCTO_EXCLUIR";
        public static string P_VALIDARULTIMOLANCAMENTO = "pb_ValidarUltimoLancamento";
        public static string P_INTEGRACAO = "pb_Integracao";
        public static string P_ALTERARVENDA = "pb_AlterarVenda";
        public static string P_LOCALCONSUMO = "ps_LocalConsumo";
        public static string P_AUTOATEND = "ps_AutoAtend";
        public static string P_AUTOATENDMOBILE = "ps_AutoAtendMobile";
        public static string P_INFOADICIONAL = "ps_InfoAdicional";
        public static string P_PREVENDA = "pi_PreVenda";

        public static string P_NOMECLIENTE = "ps_NomeCliente";
        public static string P_NOMEINTEGRACAO = "ps_NomeIntegracao";

    }

}
