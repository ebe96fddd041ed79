/*
 * Names remote services as string values and keeps caches of lookup data shared across the
 * process. Each field in the Servico region holds one name. Most strings match their field name
 * without the SRV_ part; a few keep that prefix in the string itself. Four cached arrays
 * (products, groups, observations, VO configurations) each have a Versao field of the same prefix
 * beside them, paired by name only. One more Versao stands alone. All caches start null and, being
 * public static, are shared by every caller.
 */
using LordaRen.Modelo;

namespace LordaRen
{
    public class RallevelRestServicos
    {
        #region Servico
        /// <summary>
        /// SRV holds SERVICO, which has no SRV_ part in its string, like most of the values below.
        /// The fields are static rather than const, so an assignment anywhere would change the name
        /// for every user.
        /// </summary>
        public static string SRV = "SERVICO";
        public static string SRV_LOGAR = "LOGAR";
        public static string SRV_PING = "PING";
        public static string SRV_PASTA_IMAGENS = "PASTA_IMAGENS";

        public static string SRV_EXISTE_ATUALIZACAO_CMS = "EXISTE_ATUALIZACAO_CMS";
        public static string SRV_OBTEM_ATUALIZACAO_CMS = "OBTEM_ATUALIZACAO_CMS";

        public static string SRV_CONS_USUARIOS = "CONS_USUARIOS";
        public static string SRV_VALIDAR_USUARIO = "VALIDAR_USUARIO";
        public static string SRV_CONS_POPULAR_GRUPO = "CONS_POPULAR_GRUPO";
        public static string SRV_CONS_POPULAR_PRODUTO = "CONS_POPULAR_PRODUTO";
        public static string SRV_CONS_POPULAR_GRUPO_PRODUTO = "CONS_POPULAR_GRUPO_PRODUTO";
        public static string SRV_CONS_POPULAR_GRUPO_PRODUTO_POR_GRUPO_SIMPLES = "CONS_POPULAR_GRUPO_PRODUTO_POR_GRUPO_SIMPLES";
        public static string SRV_CONS_POPULAR_CONFIG_OBS_PRODUTO = "CONS_POPULAR_CONFIG_OBS_PRODUTO";
        public static string SRV_CONS_OBSERVACAO = "CONS_OBSERVACAO";


        public static string SRV_GRAVAR_PRE_VENDA = "GRAVAR_PRE_VENDA";
        public static string SRV_GRAVAR_VENDA = "GRAVAR_VENDA";
        public static string SRV_GRAVAR_VENDA_MESA = "GRAVAR_VENDA_MESA";
        public static string SRV_GRAVAR_VENDA_CARTAO = "GRAVAR_VENDA_CARTAO";
        public static string SRV_GRAVAR_FINALIZAR_VENDA_RESHOP = "GRAVAR_FINALIZAR_VENDA_RESHOP";
        public static string SRV_GRAVAR_FINALIZAR_VENDA = "GRAVAR_FINALIZAR_VENDA";

        /// <summary>
        /// CALCULAR_PRECO_COMPOSICAO and its _2 form are two distinct names, so choosing one field
        /// fixes which service is requested.
        /// </summary>
        public static string SRV_CALCULAR_PRECO_COMPOSICAO = "CALCULAR_PRECO_COMPOSICAO";
        public static string SRV_CALCULAR_PRECO_COMPOSICAO_2 = "CALCULAR_PRECO_COMPOSICAO_2";

        public static string SRV_CONS_CONFIG_VO = "CONS_CONFIG_VO";
        public static string SRV_CONS_CONFIG_GERAL = "CONS_CONFIG_GERAL";
        public static string SRV_CONS_TRAVA_MESA = "CONS_TRAVA_MESA";
        public static string SRV_CONS_TRAVA_CARTAO = "CONS_TRAVA_CARTAO";
        public static string SRV_CONS_SITUACAO_MESA = "CONS_SITUACAO_MESA";
        public static string SRV_CONS_SITUACAO_PRE_VENDA = "CONS_SITUACAO_PRE_VENDA";
        public static string SRV_CONS_SITUACAO_CARTAO = "CONS_SITUACAO_CARTAO";
        public static string SRV_CONS_TIPO_VENDA = "CONS_TIPO_VENDA";

        public static string SRV_CONS_ITENS_PRE_VENDA = "CONS_ITENS_PRE_VENDA";

        public static string SRV_DESTRAVA_MESA = "DESTRAVA_MESA";
        public static string SRV_DESTRAVA_CARTAO = "DESTRAVA_CARTAO";
        public static string SRV_ABRIR_MESA = "ABRIR_MESA";
        public static string SRV_ABRIR_CARTAO = "ABRIR_CARTAO";
        public static string SRV_TOTALIZAR_MESA = "TOTALIZAR_MESA";
        public static string SRV_TOTALIZAR_CARTAO = "TOTALIZAR_CARTAO";
        public static string SRV_TRANSFERENCIA_MESA = "TRANSFERENCIA_MESA";
        public static string SRV_JUNTAR_CARTOES = "JUNTAR_CARTOES";

        public static string SRV_FECHATO_PARCIAL_MESA = "FECHATO_PARCIAL_MESA";
        public static string SRV_TESTAR_GERENCIADOR_DM = "TESTAR_GERENCIADOR_DM";

        /// <summary>
        /// The VERSAO_DADOS, VERSAO_DADOS_EX and VERSAO_DADOS_EX_COMPLETO names are separate
        /// services, not aliases of one another.
        /// </summary>
        public static string SRV_VERSAO_DADOS = "VERSAO_DADOS";
        public static string SRV_VERSAO_DADOS_EX = "VERSAO_DADOS_EX";
        public static string SRV_VERSAO_DADOS_EX_COMPLETO = "VERSAO_DADOS_EX_COMPLETO";

        public static string SRV_CONS_TRAVA_CTRL_PRE_VENDA = "CONS_TRAVA_CTRL_PRE_VENDA";
        public static string SRV_DESTRAVA_CTRL_PRE_VENDA = "DESTRAVA_CTRL_PRE_VENDA";
        public static string SRV_LISTAR_PRODUTO_EM_ESPERA = "LISTAR_PRODUTO_EM_ESPERA";
        public static string SRV_DISPONIBILIZAR_PRODUTO_PRODUCAO = "DISPONIBILIZAR_PRODUTO_PRODUCAO";

        public static string SRV_CONS_POPULAR_PRODUTO_INATIVO = "CONS_POPULAR_PRODUTO_INATIVO";
        public static string SRV_CONS_MAPA_MESA = "CONS_MAPA_MESA";
        public static string SRV_CONS_ITENS_MESA = "CONS_ITENS_MESA";
        public static string SRV_CONS_ITENS_CARTAO = "CONS_ITENS_CARTAO";
        public static string SRV_POPULAR_COMPOSICAO_OPERACAO = "POPULAR_COMPOSICAO_OPERACAO";
        public static string SRV_POPULAR_CONFIG_PRODUTO_COMPOSICAO = "POPULAR_CONFIG_PRODUTO_COMPOSICAO";
        public static string SRV_VALIDAR_CODIGO_EQUIPAMENTO = "VALIDAR_CODIGO_EQUIPAMENTO";
        public static string SRV_VALIDAR_LICENCIAMENTO = "VALIDAR_LICENCIAMENTO";
        public static string SRV_DIA_ABERTO = "DIA_ABERTO";
        public static string SRV_STATUS_ABERTURA_CAIXA = "STATUS_ABERTURA_CAIXA";
        public static string SRV_CADASTRO_FINALIZADOR = "CADASTRO_FINALIZADOR";
        public static string SRV_CADASTRO_FINALIZADOR_DEPARA = "CADASTRO_FINALIZADOR_DEPARA";
        public static string SRV_CADASTRO_FINALIZADOR_SEM_ELETRONICOS = "CADASTRO_FINALIZADOR_SEM_ELETRONICOS";
        public static string SRV_CADASTRO_FINALIZADOR_APENAS_ELETRONICOS = "CADASTRO_FINALIZADOR_APENAS_ELETRONICOS";
        public static string SRV_CADASTRO_FINALIZADOR_RESUMIDO = "CADASTRO_FINALIZADOR_RESUMIDO";
        public static string SRV_CADASTRO_FINALIZADOR_2 = "CADASTRO_FINALIZADOR_2";
        public static string SRV_FINALIZADOR_DE_PARA_BANDEIRA = "FINALIZADOR_DE_PARA_BANDEIRA";
        public static string SRV_RETORNAR_VALOR_TOTAL_ITENS_VENDA = "RETORNAR_VALOR_TOTAL_ITENS_VENDA";
        public static string SRV_RETORNAR_VALOR_TOTAL_ITENS_VENDA_CARTAO = "RETORNAR_VALOR_TOTAL_ITENS_VENDA_CARTAO";
        public static string SRV_RETORNA_TOTAL_VENDA = "RETORNA_TOTAL_VENDA";
        /// <summary>
        /// For this field and the next three, the SRV_ prefix is part of the string itself, so the
        /// name sent is, for example, SRV_CONS_PROMOCAO_PRODUTO. This differs from the values above
        /// and below, where the string has no prefix.
        /// </summary>
        public static string SRV_CONS_PROMOCAO_PRODUTO = "SRV_CONS_PROMOCAO_PRODUTO";
        public static string SRV_CONS_PROMOCAO_PRODUTOS = "SRV_CONS_PROMOCAO_PRODUTOS";
        public static string SRV_CONS_DATA_HORA_SERVIDOR = "SRV_CONS_DATA_HORA_SERVIDOR";
        public static string SRV_CONS_POPULAR_PRODUTO_LIBERADO = "SRV_CONS_POPULAR_PRODUTO_LIBERADO";
        public static string SRV_CONS_PRE_VENDA_ABERTO = "CONS_PRE_VENDA_ABERTO";
        public static string SRV_CONS_CARTAO = "CONS_CARTAO";

        public static string SRV_CONS_CLIENTES = "CONS_CLIENTES";
        public static string SRV_EMITIR_CONFERENCIA_CARTAO = "EMITIR_CONFERENCIA_CARTAO";
        public static string SRV_ENVIAR_PRODUCAO_USANDO_LOTE = "ENVIAR_PRODUCAO_USANDO_LOTE";
        public static string SRV_HABILITA_VENDA_CARTAO = "HABILITA_VENDA_CARTAO";
        public static string SRV_OBTER_NF_PARA_IMPRIMIR = "OBTER_NF_PARA_IMPRIMIR";
        public static string SRV_REMOVER_GARCOM_PADRAO = "REMOVER_GARCOM_PADRAO";
        public static string SRV_REMOVER_MESAS_GARCOM_PADRAO = "REMOVER_MESAS_GARCOM_PADRAO";
        public static string SRV_ATRIBUIR_GARCOM_PADRAO = "ATRIBUIR_GARCOM_PADRAO";
        public static string SRV_CURRENT_VERSION = "CURRENT_VERSION";
        public static string SRV_OBTER_LISTA_TERMINAIS = "OBTER_LISTA_TERMINAIS";
        public static string SRV_OBTER_DADOS_DTEF = "OBTER_DADOS_DTEF";
        public static string SRV_VERIFICA_COMPAT_APK = "VERIFICA_COMPAT_APK";
        public static string SRV_CADASTRAR_POCKET = "CADASTRAR_POCKET";
        public static string SRV_CONFIGURACOES_QRLINX = "CONFIGURACOES_QRLINX";

        #endregion

        /// <summary>
        /// A null product cache means nothing has been stored yet. objProdutosCacheVD holds the
        /// Versao that goes with the array. Both are static and live until the process ends or code
        /// resets them.
        /// </summary>
        public static Produto[] objProdutosCache = null;
        public static Versao objProdutosCacheVD = null;

        /// <summary>
        /// The group cache and objGruposCacheVD follow the same pairing, starting null.
        /// </summary>
        public static Grupo[] objGruposCache = null;
        public static Versao objGruposCacheVD = null;

        /// <summary>
        /// The observation cache and objObservacoesCacheVD also start null and are paired by name
        /// alone.
        /// </summary>
        public static Observacao[] objObservacoesCache = null;
        public static Versao objObservacoesCacheVD = null;

        /// <summary>
        /// configCache holds ConfigVO entries, with configCacheVD as its Versao, both starting
        /// null.
        /// </summary>
        public static ConfigVO[] configCache = null;
        public static Versao configCacheVD = null;

        /// <summary>
        /// versaoDadosCache has no array beside it and starts null like the others.
        /// </summary>
        public static Versao versaoDadosCache = null;
    }

}
