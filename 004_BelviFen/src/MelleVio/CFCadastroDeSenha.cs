/*
 * Sets the numeric password of the card whose number is passed to the constructor. The click
 * handler first checks connectivity by fetching a configured URL, then requires both boxes to be
 * filled and equal, and then updates that card's row with the encrypted password. Liberado turns
 * true only after a successful update, so the caller can read it once the dialog closes. Escape
 * closes the dialog from any control, and Enter moves from the first box to the second and then
 * submits.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Net;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace MelleVio {
    public partial class CFCadastroDeSenha : Form {
        /// <summary>
        /// The WHERE key of the update; it is set once in the constructor.
        /// </summary>
        private string NCartao="";
        /// <summary>
        /// Stays false when the dialog closes through Escape, no internet, empty or mismatched
        /// input, or a failed update.
        /// </summary>
        public bool Liberado = false;
        public CFCadastroDeSenha(string nc) {
            InitializeComponent();
            // Every nested control gets the Escape handler too, so Escape closes the dialog
            // whichever control has focus.
            List<Control> c = GetControls(this);
            KeyDown += TratarKeyDown;
            foreach(Control con in c) {
                con.KeyDown += TratarKeyDown;
            }
            NCartao = nc;
        }
        /// <summary>
        /// Walks the tree depth first and adds each child's descendants before the child, so a
        /// panel holding a button yields [button, panel].
        /// </summary>
        public List<Control> GetControls(Control form) {
            var controlList = new List<Control>();

            foreach (Control childControl in form.Controls) {
                controlList.AddRange(GetControls(childControl));
                controlList.Add(childControl);
            }

            return controlList;
        }
        private void TratarKeyDown(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                case Keys.Escape:
                    Close();
                    break;
                default:
                    break;
            }
        }
        private static bool GetInternet() {
            try {
                // A missing setting or bad URL makes new Uri throw, and an error response makes
                // GetResponse throw, so all of these land in the catch and return false.
                string host = ConfigurationManager.AppSettings["TesteInternet"];
                System.Net.WebRequest myReq;
                Uri url = new Uri(host);
                myReq = System.Net.WebRequest.Create(url);
                System.Net.WebResponse result = myReq.GetResponse();
                result.Close();
                myReq = null;
                return true;
            } catch {
                return false;
            }
        }
        private void BTPW_Click(object sender, EventArgs e) {
            // Connectivity is checked before the input, so an offline user is sent out of the
            // dialog even with empty boxes.
            if (!GetInternet()) {
                MessageBox.Show(this, "SEM INTERNET !!!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            // If either box is empty, the click does nothing and shows no message.
            if (string.IsNullOrEmpty(PW.Text) || string.IsNullOrEmpty(PW2.Text)) {
                return;
            }
            // This is an exact ordinal comparison, so storing PW2 below stores the same value as
            // PW.
            if (PW.Text==PW2.Text) {
                if (!CadastraPWCF()) {
                    _=MessageBox.Show(this, "Falha ao Cadastrar a senha !!!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                } else {
                    _=MessageBox.Show(this, "Senha cadastrada com SUCESSO!!!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Liberado=true;
                    Close();
                }
            } else {
                _ = MessageBox.Show(this, "As Senhas são diferentes !!! \n Falha ao Cadastrar a senha !!!", "AVISO", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private bool CadastraPWCF() {
            MySqlConnection conn = null;
            MySqlCommand p = null;
            try {
                conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CartaoFidelidade"].ConnectionString);
                conn.Open();
                string pq = "UPDATE `cartaofidelidadearmazem_cadastro` SET `PW`=@PW where `NCartao`= @NCartao";
                p = new MySqlCommand(pq, conn);
                // The card password's one key: FinalizaVenda checks it with the same helper.
                p.Parameters.AddWithValue("@PW", BelviFen.FinalizaVenda.Criptografar(PW2.Text));
                p.Parameters.AddWithValue("@NCartao", NCartao);
                // The affected row count is ignored, so a card number that matches no row still
                // returns true.
                _ = p.ExecuteNonQuery();
                conn.Close();
                MySqlConnection.ClearPool(conn);
                conn.Dispose();
                p.Dispose();
                return true;
            } catch (Exception ex) {
                if (conn != null) {
                    conn.Close();
                    MySqlConnection.ClearPool(conn);
                    conn.Dispose();
                }
                p?.Dispose();
                // After this message, BTPW_Click also shows its own failure box.
                MessageBox.Show(this, "Falha ao Resetar a senha do Cartão por:\n " + ex.Message, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private void CFCadastroDeSenha_Shown(object sender, System.EventArgs e) {
            PW.Focus();
        }

        private void PW_KeyPress(object sender, KeyPressEventArgs e) {
            // Any non-digit character is discarded here, including control characters such as
            // Backspace.
            if(!Char.IsDigit(e.KeyChar)) {
                e.Handled=true;
            }
        }
        private void PW2_KeyPress(object sender, KeyPressEventArgs e) {
            if(!char.IsDigit(e.KeyChar)) {
                e.Handled=true;
            }
        }

        private void PW_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode==Keys.Enter)
                PW2.Focus();
        }

        private void PW2_KeyDown(object sender, KeyEventArgs e) {
            // The submit handler never reads its arguments, so passing nulls is harmless.
            if(e.KeyCode==Keys.Enter)
                BTPW_Click(null,null);
        }
    }
}
