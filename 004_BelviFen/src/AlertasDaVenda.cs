namespace BelviFen
{
    /// <summary>Asks before the whole sale is cancelled (Sim = OK, Não = Cancel).</summary>
    public class CxMensagemCancelaItem : CXMsg
    {
        public CxMensagemCancelaItem() : base("Deseja cancelar a venda?", false) { }
    }

    /// <summary>Asks before the selected item is cancelled (Sim = OK).</summary>
    public class AlertaDeCancelamentoDeItem : CXMsg
    {
        public AlertaDeCancelamentoDeItem() : base("Deseja cancelar o item selecionado?", false) { }
    }

    /// <summary>Asks before the open comanda is deleted (Sim = OK).</summary>
    public class AlertaDeExclusaoDeComanda : CXMsg
    {
        public AlertaDeExclusaoDeComanda() : base("Deseja excluir esta comanda?", false) { }
    }

    /// <summary>Tells that the user who logged in may not do this.</summary>
    public class AlertaDeNaoAutorizado : CXMsg
    {
        public AlertaDeNaoAutorizado() : base("Usuário não autorizado para esta função!", true) { }
    }
}
