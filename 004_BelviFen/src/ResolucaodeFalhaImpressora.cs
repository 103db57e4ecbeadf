using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// The printer-failure screen (BtFalha on the sale screen, shown while
    /// ClasseGlobal.ErroImpressoraP holds a failed order print). "Tentar novamente" checks the
    /// receipt printer and the order printers of the subgroups (CEvImp.VerificaImpAtiva) and
    /// starts the receipt printer again (CEvImp.IniciaImpressora). When all of them answer, the
    /// failure is cleared, so the order loop prints the waiting orders again, and the screen closes
    /// with OK; otherwise it names the printers that do not answer.
    /// </summary>
    public class ResolucaodeFalhaImpressora : Form
    {
        private Label lbMsg = new Label();

        public ResolucaodeFalhaImpressora()
        {
            var lb = new Label { Text = "Falha de impressão", Location = new Point(12, 12), Size = new Size(460, 24), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold) };
            lbMsg.Text = "Verifique se as impressoras estão ligadas, com papel e conectadas, e tente novamente.";
            lbMsg.Location = new Point(12, 44);
            lbMsg.Size = new Size(460, 80);
            var tentar = new Button { Text = "Tentar novamente", Location = new Point(246, 132), Size = new Size(130, 23) };
            tentar.Click += BtTentar_Click;
            var fechar = new Button { Text = "Fechar", DialogResult = DialogResult.Cancel, Location = new Point(397, 132) };
            Controls.AddRange(new Control[] { lb, lbMsg, tentar, fechar });
            AcceptButton = tentar;
            CancelButton = fechar;
            Text = "Falha de Impressão";
            ClientSize = new Size(484, 167);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void BtTentar_Click(object sender, System.EventArgs e)
        {
            string porta = ClasseGlobal._Configuracoes.PortaImpressora;
            var portas = new List<string> { porta };
            foreach (var s in new PDV_SubGrupoTableAdapter().GetDataBycomimp())
                portas.AddRange(new[] { s["Porta"] as string, s["Porta2"] as string });
            var falhas = portas.Where(p => !string.IsNullOrEmpty(p)).Distinct()
                .Where(p => !CEvImp.VerificaImpAtiva(p, p == porta)).ToList();
            if (falhas.Count == 0 && !string.IsNullOrEmpty(porta) && CEvImp.IniciaImpressora(porta, ClasseGlobal._BaudImp) != 1)
                falhas.Add(porta);
            if (falhas.Count > 0)
            {
                lbMsg.Text = "Sem resposta: " + string.Join(", ", falhas);
                return;
            }
            ClasseGlobal.ErroImpressoraP = 0;
            DialogResult = DialogResult.OK;
        }
    }
}
