/*
 * Collects a customer's CPF or CNPJ, name and address on a touch-screen form and passes them on
 * through static fields of Model.ClasseGlobal. The constructor resets those fields and sets
 * CupomFiscal_ to true. The on-screen digit and backspace buttons focus lbcpf and inject
 * keystrokes with SendKeys, so tapped digits go through the same KeyPress filter and KeyDown
 * handler as typed ones. Enter(), reached from the Return key or the ENTER button, validates the
 * number and closes the form on success. Escape and the exit button clear the CPF and recompute
 * CupomFiscal_ from the configuration instead.
 */
using System;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class CPFCliente : Form
    {
        /// <summary>
        /// Table adapter used only by Enter() to look up a customer's name by the entered document
        /// number.
        /// </summary>
        Model.DataSet2TableAdapters.PDV_ClientesTableAdapter TA_Cli = new Model.DataSet2TableAdapters.PDV_ClientesTableAdapter();
        /// <summary>
        /// Payment mode given to the constructor; it is only compared with 2 when CupomFiscal_ is
        /// recomputed on cancel.
        /// </summary>
        int Mod = 0;
        public CPFCliente(int ModalidadePgto)
        {
            InitializeComponent();
            Mod = ModalidadePgto;
            Model.ClasseGlobal.CupomFiscal_ = true;
            Model.ClasseGlobal.CliCPF_ = "";
            Model.ClasseGlobal.CliCPFMSG_ = "";
            Model.ClasseGlobal.CliCPFEnd_ = "";
            lbcpf.Text = "";
        }

        private void sair_Click(object sender, EventArgs e)
        {
            // On cancel, CupomFiscal_ stays true only if UsaMT is set, or if Mod is 2 and
            // UsaReserva1 is set; CliCPF_ keeps the empty value set by the constructor.
            Model.ClasseGlobal.CupomFiscal_ = Model.ClasseGlobal._Configuracoes.UsaMT || (Mod == 2 && Model.ClasseGlobal._Configuracoes.UsaReserva1);
            Close();
        }

        private void keyButtonD0_Click(object sender, EventArgs e)
        {
            // Focus must move first because SendKeys delivers to the focused control; the digit
            // then passes lbcpf_KeyPress as if it had been typed.
            lbcpf.Focus();
            SendKeys.Send("{0}");
        }

        private void keyButtonD1_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{1}");
        }

        private void keyButtonD2_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{2}");
        }

        private void keyButtonD3_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{3}");
        }

        private void keyButtonD4_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{4}");
        }

        private void keyButtonD5_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{5}");
        }

        private void keyButtonD6_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{6}");
        }

        private void keyButtonD7_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{7}");
        }

        private void keyButtonD8_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{8}");
        }

        private void keyButtonD9_Click(object sender, EventArgs e)
        {
            lbcpf.Focus();
            SendKeys.Send("{9}");
        }

        private void label3_Click(object sender, EventArgs e)
        {
            // Wired to keyButton1, the backspace key of the on-screen pad.
            lbcpf.Focus();
            SendKeys.Send("{BACKSPACE}");
        }

        private void lbcpf_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) 
            {
                Enter();
            }
            else if (e.KeyCode == Keys.Tab)
            {
                // Tab moves on to the name box only after more than 10 characters have been
                // entered.
                if (lbcpf.Focused)
                {
                    if (lbcpf.Text.Length > 10)
                        cliente.Focus();
                }
                else
                {
                    if (cliente.Focused)
                        end.Focus();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Model.ClasseGlobal.CliCPF_ = "";
                Model.ClasseGlobal.CupomFiscal_ = Model.ClasseGlobal._Configuracoes.UsaMT || (Mod == 2 && Model.ClasseGlobal._Configuracoes.UsaReserva1);
                Close();
            }

        }

        /// <summary>
        /// Copies the number, trimmed name and trimmed address to the global fields before
        /// validating, so the name and address stay set even when the number is rejected.
        /// </summary>
        void Enter()
        {
            lbcpf.Focus();
            Model.ClasseGlobal.CliCPF_ = lbcpf.Text;
            Model.ClasseGlobal.CliCPFMSG_ = cliente.Text.Trim();
            Model.ClasseGlobal.CliCPFEnd_ = end.Text.Trim();
            // An empty number means an anonymous sale. Otherwise more than 11 characters selects
            // the CNPJ check and 11 or fewer selects the CPF check.
            if (String.IsNullOrEmpty(lbcpf.Text))
            {
                Model.ClasseGlobal.CliCPFMSG_ = "Consumidor";
                Close();
            }
            else if(lbcpf.Text.Length > 11 ? ValidaCnpj(lbcpf.Text) : ValidaCPF(lbcpf.Text))
            {
                if (String.IsNullOrEmpty(cliente.Text.Trim()))
                {
                    Model.ClasseGlobal.CliCPFMSG_ = "Consumidor";
                    // The query uses the exact lbcpf.Text. The null-conditional treats a null
                    // table like no match, and with several rows the first row's Nome is used.
                    Model.DataSet2.PDV_ClientesDataTable cli = TA_Cli.GetDataBycpf(lbcpf.Text);
                    if (cli?.Count > 0)
                        Model.ClasseGlobal.CliCPFMSG_ = cli[0].Nome;
                }
                Close(); 
            }
            else
            {
                string val = (lbcpf.Text.Length > 11 ? "CNPJ Invalido !!!" : " CPF Invalido !!!");
                MessageBox.Show(val, "ALERTA", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Model.ClasseGlobal.CliCPF_ = "";
                lbcpf.Text = "";
                // After an invalid number the box is cleared, a backspace is queued and focus
                // returns, so the user can type again at once.
                SendKeys.Send("{BACKSPACE}");
                lbcpf.Focus();
            }

        }

        /// <summary>
        /// Checks the two CNPJ check digits after removing commas, hyphens and slashes; any other
        /// non-digit would make int.Parse throw. Each digit uses the sum of digits times weights,
        /// mod 11: a remainder below 2 gives 0, otherwise 11 minus the remainder. For example, a
        /// sum of 100 leaves 1, giving digit 0, and a sum of 112 leaves 2, giving 9.
        /// </summary>
        public bool ValidaCnpj(string cnpj)
        {
            int[] multiplicador1 = new int[12] {5,4,3,2,9,8,7,6,5,4,3,2 };
            int[] multiplicador2 = new int[13] {6,5,4,3,2,9,8,7,6,5,4,3,2 };
            cnpj = cnpj.Trim();
            cnpj = cnpj.Replace(",", "").Replace("-", "").Replace("/", "");
            if (cnpj.Length != 14)
                return false;

            string tempCnpj = cnpj.Substring(0, 12);
            int soma = 0;
            int resto;
            for (int i = 0; i < 12; i++)
                soma += int.Parse(tempCnpj[i].ToString()) * multiplicador1[i];
            resto = (soma % 11);
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;


            string digito = resto.ToString();
            tempCnpj = tempCnpj + digito;
            soma = 0;
            for (int i = 0; i < 13; i++)   
                soma += int.Parse(tempCnpj[i].ToString()) * multiplicador2[i];

            resto = (soma % 11);
            if (resto < 2)
                resto = 0;
            else
                resto = 11 - resto;

            digito += resto.ToString();

            // The two computed digits must be the last two characters of the cleaned number.
            return cnpj.EndsWith(digito);
        }

        private void lbcpf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, Return, Backspace, Tab and Escape keep their character; any other
            // KeyChar is replaced with (char)3.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == Convert.ToChar(Keys.Return)
                   || e.KeyChar == Convert.ToChar(Keys.Back) || e.KeyChar == Convert.ToChar(Keys.Tab)
                   || e.KeyChar == Convert.ToChar(Keys.Escape))
                return;
            else
                e.KeyChar = (char)3;
        }
        public static string RemoveNaoNumericos(string text)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex("[^0-9]");
            string ret = regex.Replace(text, String.Empty);
            return ret;
        }
        /// <summary>
        /// Strips non-digits and rejects more than 11 digits. Shorter input is padded on the left
        /// with zeros, so "123" becomes "00000000123". Empty input becomes eleven zeros and fails
        /// the all-equal test.
        /// </summary>
        public static bool ValidaCPF(string cpf)
        {
            cpf = RemoveNaoNumericos(cpf);
            if (cpf.Length > 11)
                return false;
            while (cpf.Length != 11)
            {
                cpf = '0' + cpf;

            }

            bool igual = true;
            for (int i = 1; i < 11 && igual; i++)
                if (cpf[i] != cpf[0])
                    igual = false;
            // Numbers whose digits are all the same, and the literal 12345678909, are rejected
            // before any check digit is computed.
            if (igual || cpf == "12345678909")
                return false;
            int[] numeros = new int[11];
            for (int i = 0; i < 11; i++)
                numeros[i] = int.Parse(cpf[i].ToString());

            int soma = 0;
            // The first check digit uses weights 10 down to 2 on nine digits; the second uses 11
            // down to 2 on ten digits. For example, a sum of 240 leaves 9, so the digit must be 11
            // - 9 = 2. A remainder of 0 or 1 requires digit 0.
            for (int i = 0; i < 9; i++)
                soma += (10 - i) * numeros[i];
            int resultado = soma % 11;
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[9] != 0)
                    return false;
            }
            else if (numeros[9] != 11 - resultado)
                return false;
            soma = 0;
            for (int i = 0; i < 10; i++)
                soma += (11 - i) * numeros[i];
            resultado = soma % 11;
            if (resultado == 1 || resultado == 0)
            {
                if (numeros[10] != 0)
                    return false;
            }
            else
                if (numeros[10] != 11 - resultado)
                return false;
            return true;

        }

        private void keyButton2_Click(object sender, EventArgs e)
        {
            Enter();
        }

        /// <summary>
        /// This handler is attached to both the name and the address boxes. Escape here clears the
        /// CPF and the name but does not close the form.
        /// </summary>
        private void cliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (!string.IsNullOrWhiteSpace(cliente.Text))
                    Model.ClasseGlobal.CliCPFMSG_ = cliente.Text;
                if (!string.IsNullOrWhiteSpace(end.Text))
                    Model.ClasseGlobal.CliCPFEnd_ = end.Text;
                Enter();
            }else if (e.KeyCode == Keys.Escape)
            {
                Model.ClasseGlobal.CliCPF_ = "";
                Model.ClasseGlobal.CupomFiscal_ = Model.ClasseGlobal._Configuracoes.UsaMT || (Mod == 2 && Model.ClasseGlobal._Configuracoes.UsaReserva1);
                cliente.Text = "";
            }
        }
        private void cliente_MouseClick(object sender, MouseEventArgs e)
        {
            // Only in touch mode: the TCV dialog is shown modally and its Retorno replaces the box
            // text.
            if (!Model.ClasseGlobal._Configuracoes.UsaToutch) return;
            TCV cv = new TCV("Nome do Cliente", "");
            cv.ShowDialog();
            cliente.Text = cv.Retorno;
        }

        private void end_MouseClick(object sender, MouseEventArgs e)
        {
            if (!Model.ClasseGlobal._Configuracoes.UsaToutch) return;
            TCV cv = new TCV("Endereço do Cliente", "");
            cv.ShowDialog();
            end.Text = cv.Retorno;
        }
    }
}
