using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// This computer's configuration (PDV_CONFIGURACAO): novo makes the row (InsertQueryOKGeral),
    /// otherwise the current one is edited; UpdateQuery then writes the fields shown and keeps the
    /// others as they are. On OK, ClasseGlobal._Configuracoes is the saved row.
    /// </summary>
    public class Configuracoes : Form
    {
        /// <summary>
        /// The key passed to GetDataByComp and written into a new row.
        /// </summary>
        private readonly string computador;
        /// <summary>
        /// Null means no row is saved yet. btSalvar fills it after inserting, before the update
        /// needs row.ID.
        /// </summary>
        private DataSet2.PDV_CONFIGURACAORow row;
        private TextBox txNoCaixa = new TextBox();
        private ComboBox cbTipoSistema = new ComboBox();
        private TextBox txImpressora = new TextBox();
        private TextBox txPortaImpressora = new TextBox();
        private TextBox txMarcaImpressora = new TextBox();
        private TextBox txColunas = new TextBox();
        private CheckBox ckUsaMesa = new CheckBox { Text = "Usa Mesa" };
        private CheckBox ckUsaComanda = new CheckBox { Text = "Usa Comanda" };

        public Configuracoes() : this(SystemInformation.ComputerName)
        {
        }

        /// <summary>
        /// When no configuration is loaded, novo is true and saving inserts a row.
        /// </summary>
        public Configuracoes(string computador) : this(computador, ClasseGlobal._Configuracoes == null)
        {
        }

        public Configuracoes(string computador, bool novo)
        {
            this.computador = computador;
            // When not novo, the loaded configuration is edited, whatever computer name was given.
            row = novo ? null : ClasseGlobal._Configuracoes;
            cbTipoSistema.Items.AddRange(new object[] { "SS", "SL", "EC", "NF" });
            var campos = new Control[] { new Label { Text = computador }, txNoCaixa, cbTipoSistema, txImpressora, txPortaImpressora, txMarcaImpressora, txColunas, ckUsaMesa, ckUsaComanda };
            string[] nomes = { "Computador", "Nº do Caixa", "Tipo do Sistema", "Impressora", "Porta da Impressora", "Marca da Impressora", "Colunas da Impressora", "", "" };
            // Row i sits at y = 12 + i·30; the last one (i = 8, Usa Comanda) lands at 252, above
            // the buttons at 285. Labels sit 3 pixels lower to line up with the fields, and the
            // two check boxes get empty labels because they carry their own text.
            for (int i = 0; i < campos.Length; i++)
            {
                Controls.Add(new Label { Text = nomes[i], Location = new Point(12, 15 + i * 30), AutoSize = true });
                campos[i].Location = new Point(160, 12 + i * 30);
                campos[i].Size = new Size(220, 22);
            }
            Controls.AddRange(campos);
            var salvar = new Button { Text = "Salvar", Location = new Point(224, 285) };
            salvar.Click += btSalvar_Click;
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(305, 285) };
            Controls.AddRange(new Control[] { salvar, cancelar });
            AcceptButton = salvar;
            CancelButton = cancelar;
            Text = "Configurações do PDV";
            ClientSize = new Size(394, 320);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            if (row != null)
            {
                // Convert.ToString of a null int? gives "", so an unset NoCaixa shows empty and
                // must be typed in before saving.
                txNoCaixa.Text = Convert.ToString(I("NoCaixa"));
                cbTipoSistema.Text = S("TIPO_SISTEMA");
                txImpressora.Text = S("Impressora");
                txPortaImpressora.Text = S("PortaImpressora");
                // The printer-brand box reads column Reserva3.
                txMarcaImpressora.Text = S("Reserva3");
                txColunas.Text = Convert.ToString(I("ID_IMPRESSORA"));
                // Comparing with true turns a null column into unchecked.
                ckUsaMesa.Checked = B("UsaMesa") == true;
                ckUsaComanda.Checked = B("UsaComanda") == true;
            }
        }

        // The row's columns as they are, null where unset.
        private string S(string coluna) { return row[coluna] as string; }
        private bool? B(string coluna) { return row[coluna] as bool?; }
        private int? I(string coluna) { return row[coluna] as int?; }

        private void btSalvar_Click(object sender, EventArgs e)
        {
            int noCaixa, colunas;
            // Both boxes must hold whole numbers; otherwise nothing is written and the form stays
            // open.
            if (!int.TryParse(txNoCaixa.Text, out noCaixa) || !int.TryParse(txColunas.Text, out colunas))
            {
                MessageBox.Show("Informe o número do caixa e as colunas da impressora", "AVISO");
                return;
            }
            var ta = new PDV_CONFIGURACAOTableAdapter();
            if (row == null)
            {
                // A new row gets default values and this computer's name, and is then read back by
                // that name so row.ID and the S/B/I values exist for the update.
                ta.InsertQueryOKGeral(noCaixa, false, false, false, "", false, false, "", false, false, 0, 0, 0, false, 0, false, false, false, false,
                    computador, false, false, false, false);
                row = ta.GetDataByComp(computador, null).First();
            }
            // The shown fields are passed in where they belong among the copied columns; row.ID,
            // last, picks the row.
            ta.UpdateQuery(colunas, cbTipoSistema.Text, computador, noCaixa, S("PORTA_ECF"), B("ImpCoz"), B("ImpOrc"), S("PORTA_BALANCA"),
                ckUsaMesa.Checked, ckUsaComanda.Checked, S("BalMod"), S("BalBaud"), B("BalMonitora"), B("UsaToutch"), B("UsaObsPedido"), S("AliasComanda"),
                B("UsaOrcamento"), S("MENSAGEM_CUPOM"), S("PortaImpCoz"), S("PortaImpOrc"), S("ECFBald"), S("Reserva5"), B("UsaBal"), S("NSerieSAT"),
                S("CodAtivSAT"), txImpressora.Text, txPortaImpressora.Text, B("ImpOrcA4"), B("ImpOrcCupom"), B("UsaMT"), B("MesaComComandaVirtual"),
                B("ECFGav"), B("ECFCorte"), B("DUALGav"), B("DUALCorte"), B("ORCGav"), B("ORCCorte"), B("ComServico"), I("TipoMT"), I("FormaETQ1"),
                I("FormaETQ2"), I("FormaETQ3"), B("UsaDelivery"), I("NumComDelivery"), B("UsaSenha"), S("VSBSAT"), B("UsaImagensNosBotoes"), B("Jarvs"),
                S("tempoBackup"), B("UsaReserva3"), txMarcaImpressora.Text, B("ConfirmaImpOrc"), B("ImpCupomEntrega"), row.ID);
            // Reloaded after the update, because row still holds the values from before it.
            ClasseGlobal._Configuracoes = ta.GetDataByComp(computador, null).First();
            DialogResult = DialogResult.OK;
        }
    }
}
