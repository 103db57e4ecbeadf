/*
 * Dialog that asks for a slip number to link to, or unlink from, the table number shown in the
 * Mesa label. Digits come from the keyboard, the on-screen keypad or, in touch mode, a TCV prompt,
 * and they all land in NComanda. Linking asks TA_Mesa whether any row already holds that slip, and
 * unlinking asks whether the slip's row is on this table. The result is left in the public fields
 * NumComanda and Vincular when the form closes.
 */
using Model;
using System;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class Vincular_ComandaNaMesa : Form
    {
        public Vincular_ComandaNaMesa(string Mesa_)
        {
            InitializeComponent();
            // button3 later passes this label text to Convert.ToInt32, so the table passed in must
            // be an integer string.
            this.Mesa.Text = Mesa_;
        }
        /// <summary>
        /// Stays empty unless a link or unlink is accepted, so empty after closing means nothing
        /// was chosen.
        /// </summary>
        public string NumComanda = "";
        /// <summary>
        /// Only button3 sets this to false, which turns the accepted slip into an unlink.
        /// </summary>
        public bool Vincular = true;

        Model.DataSet2TableAdapters.PDV_MesaTableAdapter TA_Mesa = new Model.DataSet2TableAdapters.PDV_MesaTableAdapter();

        private void button1_Click(object sender, EventArgs e)
        {
            // Blank input closes the form with NumComanda still empty, so nothing gets linked.
            if (string.IsNullOrEmpty(NComanda.Text.Trim()))
            {
                Close();
                return;
            }

            // Text that is not a whole number in the Int32 range, for example "12a" or
            // "99999999999", is cleared and the dialog stays open.
            if (!int.TryParse(NComanda.Text.Trim(), out int nComanda))
            {
                NComanda.Text = "";
                return;
            }
            // Any row for this slip, on any table, means it is already in use.
            Model.DataSet2.PDV_MesaDataTable DT_Mesa = TA_Mesa.GetDataBy1comanda(nComanda);

            if (DT_Mesa.Count > 0)
            {
                MessageBox.Show("Comanda já em uso", "Alerta!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                NComanda.Text = "";
            }
            else
            {
                if (!string.IsNullOrEmpty(NComanda.Text))
                    NumComanda = NComanda.Text.Trim();

               Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NComanda_MouseClick(object sender, MouseEventArgs e)
        {
          
            // With touch turned off, a click does nothing and the number is typed straight into
            // the box.
            if (!Model.ClasseGlobal._Configuracoes.UsaToutch)
                return;

            TCV c = new TCV("Digite o numero da comanda", "");
            c.ShowDialog();

            // An empty or null reply from TCV keeps whatever was already typed.
            if (!string.IsNullOrEmpty(c.Retorno))
                NComanda.Text = c.Retorno;
        }

        private void NComanda_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the same checks as the Vincular button, and Escape closes without
            // a result.
            if(e.KeyCode == Keys.Return)
                button1_Click(sender, e);
            else if(e.KeyCode == Keys.Escape)
                Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Text that does not parse closes the form without changing NumComanda or Vincular.
            if (int.TryParse(NComanda.Text.Trim(), out int nComanda))
            {

                Model.DataSet2.PDV_MesaDataTable DT_Mesa = TA_Mesa.GetDataBy1comanda(nComanda);

                // Only a slip linked to this table can be unlinked here.
                if (DT_Mesa.Count > 0 && DT_Mesa[0].Mesa == Convert.ToInt32(Mesa.Text))
                {
                    NumComanda = NComanda.Text.Trim();
                    Vincular = false;
                }
            }
            Close();
        }

        #region Teclado Touch

        private void keyButtonD1_Click(object sender, EventArgs e)
        {
            // The keypad keys only append characters, and button1's TryParse rejects numbers too
            // long for Int32.
            NComanda.Text += "1";
        }

        private void keyButtonD2_Click(object sender, EventArgs e)
        {
            NComanda.Text += "2";
        }

        private void keyButtonD3_Click(object sender, EventArgs e)
        {
            NComanda.Text += "3";
        }

        private void keyButtonD4_Click(object sender, EventArgs e)
        {
            NComanda.Text += "4";
        }

        private void keyButtonD5_Click(object sender, EventArgs e)
        {
            NComanda.Text += "5";
        }

        private void keyButtonD6_Click(object sender, EventArgs e)
        {
            NComanda.Text += "6";
        }

        private void keyButtonD7_Click(object sender, EventArgs e)
        {
            NComanda.Text += "7";
        }

        private void keyButtonD8_Click(object sender, EventArgs e)
        {
            NComanda.Text += "8";
        }

        private void keyButtonD9_Click(object sender, EventArgs e)
        {
            NComanda.Text += "9";
        }

        private void keyButtonD0_Click(object sender, EventArgs e)
        {
            NComanda.Text += "0";
        }

        private void keyButtonBack_Click(object sender, EventArgs e)
        {
        }
        private void KeyBottonSeta_Click(object sender, EventArgs e)
        {
            // The length check keeps Substring from being called with a length of -1 on empty
            // text.
            if (NComanda.Text.Length > 0)
                NComanda.Text = NComanda.Text.Substring(0, NComanda.Text.Length - 1);
        }
        #endregion
    }
}
