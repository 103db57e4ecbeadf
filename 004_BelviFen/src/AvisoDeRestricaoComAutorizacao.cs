using System;
using System.Drawing;
using System.Windows.Forms;
using Model;

namespace BelviFen
{
    /// <summary>
    /// A payment limit was broken (minimum, maximum or change): shows the limit under its title.
    /// OK means a supervisor logged in and authorised it (logged in PDV_Liberacoes); Cancel keeps
    /// the restriction.
    /// </summary>
    public class AvisoDeRestricaoComAutorizacao : Form
    {
        private readonly string titulo;

        public AvisoDeRestricaoComAutorizacao(string titulo, string valor)
        {
            this.titulo = titulo;
            var lb = new Label { Text = titulo + "\n" + valor, Location = new Point(12, 12), Size = new Size(360, 60), Font = new Font(Font.FontFamily, 12F, FontStyle.Bold), ForeColor = Color.Red };
            var autorizar = new Button { Text = "Autorizar", Location = new Point(216, 80) };
            autorizar.Click += btAutorizar_Click;
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(297, 80) };
            Controls.AddRange(new Control[] { lb, autorizar, cancelar });
            AcceptButton = autorizar;
            CancelButton = cancelar;
            Text = "Restrição";
            ClientSize = new Size(384, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void btAutorizar_Click(object sender, EventArgs e)
        {
            // As every supervisor release: the operator's permissions are put back afterwards.
            Model.DataSet2.PDV_PermissoesRow p = ClasseGlobal._Permissoes;
            login l = new login(false);
            l.ShowDialog();
            ClasseGlobal._Permissoes = p;
            if (l.DialogResult != DialogResult.OK)
                return;
            new Model.DataSet2TableAdapters.PDV_LiberacoesTableAdapter().InsertQuery(DateTime.Now.ToString(), l.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " - " + titulo);
            DialogResult = DialogResult.OK;
        }
    }
}
