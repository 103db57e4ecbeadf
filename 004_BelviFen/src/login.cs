/*
 * Checks an operator's name and password against PDV_Funcionarios, then loads that operator's
 * PDV_Permissoes row. The dialog ends with OK only when both lookups find a row, and each miss
 * keeps it open with a red message.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Model;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    /// <summary>
    /// Operator login: name and password from PDV_Funcionarios, permissions from PDV_Permissoes.
    /// On OK, per and IdUser hold the operator's. With sessao the operator also becomes the session's
    /// (_Permissoes, IdUsuario, login_); a supervisor asked for by a caller is read from per, and the
    /// operator's own rights stay in force.
    /// </summary>
    public class login : Form
    {
        /// <summary>
        /// Assigned by every permissions lookup, so it is null after a miss; read it only after an
        /// OK result.
        /// </summary>
        public DataSet2.PDV_PermissoesRow per;
        /// <summary>
        /// Set only after both lookups succeed, so before an OK result it keeps its earlier value.
        /// </summary>
        public int IdUser;
        private readonly bool sessao;
        private TextBox txUsuario = new TextBox();
        private TextBox txSenha = new TextBox();
        private Label lbMsg = new Label();

        public login(bool sessao)
        {
            this.sessao = sessao;
            txUsuario.Location = new Point(90, 12);
            txUsuario.Size = new Size(180, 20);
            txSenha.Location = new Point(90, 42);
            txSenha.Size = new Size(180, 20);
            txSenha.UseSystemPasswordChar = true;
            lbMsg.Location = new Point(12, 72);
            lbMsg.Size = new Size(260, 20);
            lbMsg.ForeColor = Color.Red;
            var entrar = new Button { Text = "Entrar", Location = new Point(114, 98) };
            entrar.Click += btEntrar_Click;
            var cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel, Location = new Point(195, 98) };
            Controls.AddRange(new Control[]
            {
                new Label { Text = "Operador", Location = new Point(12, 15), AutoSize = true }, txUsuario,
                new Label { Text = "Senha", Location = new Point(12, 45), AutoSize = true }, txSenha,
                lbMsg, entrar, cancelar
            });
            AcceptButton = entrar;
            CancelButton = cancelar;
            Text = "Login";
            ClientSize = new Size(284, 133);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
        }

        private void btEntrar_Click(object sender, EventArgs e)
        {
            // The name is trimmed and the password is not, so spaces typed in the password count;
            // with several matches FirstOrDefault takes the first, and null when none.
            var func = new PDV_FuncionariosTableAdapter().GetDataByLogin(txUsuario.Text.Trim(), txSenha.Text).FirstOrDefault();
            if (func == null)
            {
                lbMsg.Text = "Operador ou senha inválidos";
                // Only the password is cleared, so the operator retypes it while the name stays.
                txSenha.Text = "";
                return;
            }
            per = new PDV_PermissoesTableAdapter().GetDataByIdFuncionario(func.ID).FirstOrDefault();
            if (per == null)
            {
                lbMsg.Text = "Operador sem permissões cadastradas";
                // Neither IdUser nor ClasseGlobal changes on this path.
                return;
            }
            IdUser = func.ID;
            // The globals are written before DialogResult, so they are in place when the dialog
            // returns OK.
            if (sessao)
            {
                ClasseGlobal._Permissoes = per;
                ClasseGlobal._IdIdUsuario = IdUser;
                ClasseGlobal.login_ = func.Nome;
            }
            // Setting DialogResult on a modal form closes it; the failure paths leave it unset, so
            // the form stays open.
            DialogResult = DialogResult.OK;
        }
    }
}
