using System;
using System.Windows.Forms;
using Model;

namespace BelviFen
{
    /// <summary>
    /// The handlers the designer wires that the other pieces lack: tables 01-40, the buttons of
    /// the side bar (close, move, details, reserve, join, close the bill, link a tab, print the
    /// bill), TrocaMesa, which MesaClick calls in move mode, and tabControl1_Selected (as in
    /// MenuMesas.Numbering.cs).
    /// </summary>
    public partial class MenuMesasG : Form
    {
        private void MenuMesas_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires after the tab has changed. Tab index 0, 1 or 2 sets page 1 to 3 and numbers the
        /// same fifty buttons from 1, 51 or 101. Any other index leaves the page and the numbers as
        /// they were, but the clearing and painting below still run.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            NMesa_ = tabControl1.SelectedIndex.ToString();

            switch (NMesa_)
            {
                case "0":
                    PgAtual = 1;
                    NumeraMesas(0);
                    break;
                case "1":
                    PgAtual = 2;
                    NumeraMesas(50);
                    break;
                case "2":
                    PgAtual = 3;
                    NumeraMesas(100);
                    break;
            }

            // Clearing the messages and painting the table states run on every tab change, after
            // the buttons already carry the new page's numbers.
            PintaMesaZerar();
            textoreseva.Text = "";
            msg1.Text = "";
            PintaMesas();
            PintaMesaReservada();
            PintaMesaJuntada();
        }

        private void ms01_Click(object sender, EventArgs e) { SelecionaMesa(ms01); }
        private void ms02_Click(object sender, EventArgs e) { SelecionaMesa(ms02); }
        private void ms03_Click(object sender, EventArgs e) { SelecionaMesa(ms03); }
        private void ms04_Click(object sender, EventArgs e) { SelecionaMesa(ms04); }
        private void ms05_Click(object sender, EventArgs e) { SelecionaMesa(ms05); }
        private void ms06_Click(object sender, EventArgs e) { SelecionaMesa(ms06); }
        private void ms07_Click(object sender, EventArgs e) { SelecionaMesa(ms07); }
        private void ms08_Click(object sender, EventArgs e) { SelecionaMesa(ms08); }
        private void ms09_Click(object sender, EventArgs e) { SelecionaMesa(ms09); }
        private void ms10_Click(object sender, EventArgs e) { SelecionaMesa(ms10); }
        private void ms11_Click(object sender, EventArgs e) { SelecionaMesa(ms11); }
        private void ms12_Click(object sender, EventArgs e) { SelecionaMesa(ms12); }
        private void ms13_Click(object sender, EventArgs e) { SelecionaMesa(ms13); }
        private void ms14_Click(object sender, EventArgs e) { SelecionaMesa(ms14); }
        private void ms15_Click(object sender, EventArgs e) { SelecionaMesa(ms15); }
        private void ms16_Click(object sender, EventArgs e) { SelecionaMesa(ms16); }
        private void ms17_Click(object sender, EventArgs e) { SelecionaMesa(ms17); }
        private void ms18_Click(object sender, EventArgs e) { SelecionaMesa(ms18); }
        private void ms19_Click(object sender, EventArgs e) { SelecionaMesa(ms19); }
        private void ms20_Click(object sender, EventArgs e) { SelecionaMesa(ms20); }
        private void ms21_Click(object sender, EventArgs e) { SelecionaMesa(ms21); }
        private void ms22_Click(object sender, EventArgs e) { SelecionaMesa(ms22); }
        private void ms23_Click(object sender, EventArgs e) { SelecionaMesa(ms23); }
        private void ms24_Click(object sender, EventArgs e) { SelecionaMesa(ms24); }
        private void ms25_Click(object sender, EventArgs e) { SelecionaMesa(ms25); }
        private void ms26_Click(object sender, EventArgs e) { SelecionaMesa(ms26); }
        private void ms27_Click(object sender, EventArgs e) { SelecionaMesa(ms27); }
        private void ms28_Click(object sender, EventArgs e) { SelecionaMesa(ms28); }
        private void ms29_Click(object sender, EventArgs e) { SelecionaMesa(ms29); }
        private void ms30_Click(object sender, EventArgs e) { SelecionaMesa(ms30); }
        private void ms31_Click(object sender, EventArgs e) { SelecionaMesa(ms31); }
        private void ms32_Click(object sender, EventArgs e) { SelecionaMesa(ms32); }
        private void ms33_Click(object sender, EventArgs e) { SelecionaMesa(ms33); }
        private void ms34_Click(object sender, EventArgs e) { SelecionaMesa(ms34); }
        private void ms35_Click(object sender, EventArgs e) { SelecionaMesa(ms35); }
        private void ms36_Click(object sender, EventArgs e) { SelecionaMesa(ms36); }
        private void ms37_Click(object sender, EventArgs e) { SelecionaMesa(ms37); }
        private void ms38_Click(object sender, EventArgs e) { SelecionaMesa(ms38); }
        private void ms39_Click(object sender, EventArgs e) { SelecionaMesa(ms39); }
        private void ms40_Click(object sender, EventArgs e) { SelecionaMesa(ms40); }

        /// <summary>
        /// The shape of ms41_Click..ms50_Click for the other buttons.
        /// </summary>
        private void SelecionaMesa(Button ms)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;

            MesaSelecionada = ms;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms, RetornaCdMesaSelecionada(ms.Text));
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Closes the bill: the sale screen loads the tabs of the selected table or joined group
        /// (LComMesa, filled by the last selection). A tab in use on another terminal is refused.
        /// </summary>
        private void btfecharconta_Click(object sender, EventArgs e)
        {
            if (LComMesa == null || LComMesa.Count == 0)
                return;
            MelleVio.Funcoes funcoes = new MelleVio.Funcoes();
            foreach (int comanda in LComMesa)
            {
                if (funcoes.VerificaSeComandauso(comanda))
                {
                    MessageBox.Show("Esta Comanda está em Uso", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Move mode: the table selected before is the source, the next one clicked the
        /// destination (MesaClick calls TrocaMesa).
        /// </summary>
        private void btTrocar_Click(object sender, EventArgs e)
        {
            ModoTrocar = !ModoTrocar;
            ModoJuntar = false;
            btjuntar.BackgroundImage = MelleVio.Properties.Resources.JuntarMesa;
            msg1.Text = ModoTrocar ? "Selecione a mesa de destino" : "";
        }

        /// <summary>
        /// Join mode: the next table clicked is joined to (or, when already joined, split from)
        /// the one selected before (MesaClick calls JuntaMesa, which ends the mode).
        /// </summary>
        private void btjuntar_Click(object sender, EventArgs e)
        {
            ModoJuntar = !ModoJuntar;
            ModoTrocar = false;
            btjuntar.BackgroundImage = ModoJuntar ? MelleVio.Properties.Resources.ajuntamento : MelleVio.Properties.Resources.JuntarMesa;
            msg1.Text = ModoJuntar ? "Selecione a mesa a juntar" : "";
        }

        /// <summary>
        /// Moves the tabs of the table origem to the free table destino: its PDV_Mesa rows and its
        /// open items. Move mode ends here; true when the move was made.
        /// </summary>
        private bool TrocaMesa(Button destino, Button origem)
        {
            ModoTrocar = false;
            if (destino == null || origem == null || destino == origem)
                return false;
            int de = Convert.ToInt32(origem.Text);
            int para = Convert.ToInt32(destino.Text);
            if (TA_Mesa.GetDataBymesa(de).Count == 0 || TA_Mesa.GetDataBymesa(para).Count > 0)
            {
                msg1.Text = "Mesa " + origem.Text + " sem comanda ou mesa " + destino.Text + " ocupada";
                return false;
            }
            TA_Mesa.UpdateQueryTrocaMesa(para, de);
            TA_IV.UpdateQueryTrocaMesa_Novo_Anterior(para, de);
            tabControl1_Selected(null, null);
            return true;
        }

        /// <summary>
        /// Reserves the selected table for a name; on a reserved table it releases the reservation.
        /// </summary>
        private void bttrocar2_Click_1(object sender, EventArgs e)
        {
            if (MesaSelecionada == null)
                return;
            int mesaNum = Convert.ToInt32(MesaSelecionada.Text);
            nomeMESARESERVA = "";
            if (TA_MesaReservada.GetDataBymesa(mesaNum).Count > 0)
                TA_MesaReservada.DeleteQuery(mesaNum);
            else
            {
                using (TCV nome = new TCV("Reservar a mesa " + MesaSelecionada.Text + " para:"))
                {
                    nome.ShowDialog();
                    nomeMESARESERVA = nome.Retorno.Trim();
                }
                if (nomeMESARESERVA == "")
                    return;
                TA_MesaReservada.InsertQuery(MesaSelecionada.Text, nomeMESARESERVA);
            }
            tabControl1_Selected(null, null);
            if (nomeMESARESERVA != "")
                textoreseva.Text = "Mesa reservada para " + nomeMESARESERVA;
        }

        /// <summary>
        /// Links a tab to the selected table, or unlinks one of its tabs (Vincular_ComandaNaMesa).
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada == null)
                return;
            string numero;
            bool vincula;
            using (Vincular_ComandaNaMesa vincular = new Vincular_ComandaNaMesa(MesaSelecionada.Text))
            {
                vincular.ShowDialog();
                numero = vincular.NumComanda;
                vincula = vincular.Vincular;
            }
            if (string.IsNullOrEmpty(numero))
                return;
            int comanda = Convert.ToInt32(numero);
            if (vincula)
                TA_Mesa.InsertQuery(Convert.ToInt32(MesaSelecionada.Text), DateTime.Now.Date.ToString("dd/MM/yyyy"), comanda.ToString(), false);
            else
                TA_Mesa.DeleteQuery1(comanda);
            tabControl1_Selected(null, null);
            CalculaMesaSelecionada();
        }

        /// <summary>
        /// Shows the check of each tab of the selected table (ConferenciaComanda).
        /// </summary>
        private void btdetalhar_Click(object sender, EventArgs e)
        {
            if (LComMesa == null)
                return;
            foreach (int comanda in LComMesa)
                using (ConferenciaComanda conferencia = new ConferenciaComanda(0, comanda.ToString()))
                    conferencia.ShowDialog();
        }

        /// <summary>
        /// Prints the bill of the selected table (its tabs' items and total) on the quote printer.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (LComMesa == null || LComMesa.Count == 0 || string.IsNullOrEmpty(ClasseGlobal._Configuracoes.PortaImpOrc))
                return;
            string traco = "-".PadLeft(ClasseGlobal.Colunas_, '-') + "\n";
            string conta = CEvImp.MontaCabeçarioDoCupom() + traco + CEvImp.GetstrCentralizada("CONTA DA MESA " + MesaSel.Text) + traco;
            decimal total = 0;
            foreach (int comanda in LComMesa)
            {
                foreach (DataSet2.PDV_ItensVendidosRow item in TA_IV.GetDataByComandaItensNaoCancelados(comanda))
                {
                    conta += item.QtdVendida.ToString("f2").PadLeft(6) + " " + item.Descricao + " " + item.TotalBruto.ToString("f2") + "\n";
                    total += item.TotalBruto;
                }
            }
            conta += traco + "TOTAL: " + total.ToString("c2") + "\n\n\n";
            CEvImp.ImprimirTexto(conta, 0, ClasseGlobal._Configuracoes.PortaImpOrc, true);
        }
    }
}
