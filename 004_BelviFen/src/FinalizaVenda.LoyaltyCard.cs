/*
 * Handles the loyalty-card payment of the sale-closing form, along with cheque, discount,
 * service-charge, received-amount and printing controls. Entering a card code runs
 * BuscaCartaoFidelidade, which empties the shared card fields and loads the card holder, then
 * BuscaCartaoFidelidadeDados, which reads the card's newest ledger row, whose SaldoFinal is the
 * balance. When that balance covers TEF_Valor the password box is enabled. Leaving it with the
 * text that Descriptografar recovers from PW appends a sale row through
 * InserirCompraCartaoFidelidade and hands over to EnterTEF. A top-up dialog can raise the shown
 * balance before paying, and the remaining handlers keep totals, change and prompts in step with
 * what the user edits.
 */
using MelleVio;
using MelleVio.Properties;
using MySql.Data.MySqlClient;
using System;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Model;

#pragma warning disable 656

namespace BelviFen
{
    public partial class FinalizaVenda : Form
    {
        #region Cartao Fidelidada

        /// <summary>
        /// The loyalty card's payment button: its panel takes the place of the others and the card is paid as
        /// a card (mode 2). RecebidoCT holds what is owing, as the card mode's Enter reads it.
        /// </summary>
        private void BtCFCredito_Click(object sender, EventArgs e)
        {
            ModalidadePgto = 2;
            LBTITULOPGTO.Text = "CARTÃO FIDELIDADE";
            BotoesOff();
            GpRecebido.Visible = GpCredito.Visible = GPChq.Visible = GPPnCtBtGd.Visible = GPPnlCtBt.Visible = gpTV.Visible = false;
            GPTEF.Visible = true;
            RecebidoCT.Text = D_Falta.ToString("C2");
            // Focus goes to the card code box so that the next Enter there runs the card lookup in
            // TEF_txCod_KeyPress.
            TEF_txCod.Focus();
        }

        private void TEF_txCod_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts the lookup; other keys are typed into the code box as usual.
            if (e.KeyChar == '\r')
            {
                // When GetInternet returns false the code is cleared and nothing is queried.
                if (!GetInternet())
                {
                    MessageBox.Show(this, "SEM INTERNET !!!", "AVISO",
                         MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    TEF_txCod.Text = "";
                }
                else
                {
                    Aguarde.Visible = true;
                    // Refresh paints the waiting indicator now, before the database calls hold the
                    // UI thread.
                    Aguarde.Refresh();
                    // BuscaCartaoFidelidade must run first: it empties SaldoFinal and the other
                    // card fields, so BuscaCartaoFidelidadeDados cannot succeed on values left
                    // from an earlier card.
                    if (BuscaCartaoFidelidade())
                    {
                        if (BuscaCartaoFidelidadeDados())
                        {
                            Aguarde.Visible = false;
                            Aguarde.Refresh();
                            // When PW holds this fixed value the CFCadastroDeSenha dialog is shown
                            // for the card; if it reports Liberado, PW takes the PW2 text
                            // encrypted by Criptografar, which Pword_Leave later checks against.
                            if (PW == "39970001")
                            {
                                CFCadastroDeSenha cf = new CFCadastroDeSenha(TEF_txCod.Text);
                                cf.ShowDialog();
                                if (cf.Liberado)
                                    PW = Criptografar(cf.PW2.Text);
                                // Disposed here: Mono's finalizer would lay the closed dialog out again and fail.
                                cf.Dispose();
                            }
                            // The balance must cover the sale value: SaldoFinal 50 and TEF_Valor
                            // "R$ 30" leave 20, while a value of 80 gives -30 and takes the
                            // insufficient path. Exactly zero left counts as enough.
                            if (Convert.ToDecimal(SaldoFinal) - Convert.ToDecimal(TEF_Valor.Text.Replace("R$", "")) < 0)
                            {
                                TEF_Saldo.Text = SaldoFinal;
                                TEF_SaldoRestante.Text = "0";
                                ObsVenda.Focus();
                                MsgSaldoInsufuciente.Text = "Saldo Insuficiente !!!";
                                MsgSaldoInsufuciente.Visible = true;
                                MsgSaldoInsufuciente.Refresh();
                                // The UI thread sleeps so the message stays on screen for three
                                // seconds; the Refresh calls paint it before and after, since no
                                // messages are processed during the sleep.
                                Thread.Sleep(3000);
                                MsgSaldoInsufuciente.Visible = false;
                                MsgSaldoInsufuciente.Refresh();
                                // The password box is disabled, so no sale can be confirmed
                                // against this card until a top-up enables it again.
                                Pword.Enabled = false;
                                LbCliente.Text = "";
                                // The balance and the value stay: a top-up (pictureBox1) adds to the balance
                                // shown, and the value is what the card then pays.
                                TEF_SaldoRestante.Text = "";
                                TEF_txCod.Text = "";
                                TEF_txCod.Focus();
                            }
                            else
                            {
                                // Enough balance: the remaining balance is shown, for example 50 -
                                // 30 gives 20, and this text is what InserirCompraCartaoFidelidade
                                // later stores as the new SaldoFinal.
                                TEF_Saldo.Text = SaldoFinal;
                                TEF_SaldoRestante.Text =
                                    (Convert.ToDecimal(TEF_Saldo.Text) -
                                    Convert.ToDecimal(TEF_Valor.Text.Replace("R$", ""))).ToString();
                                // Enabling and focusing Pword moves the user on to the password
                                // step.
                                Pword.Enabled = true;
                                MsgSaldoInsufuciente.Visible = false;
                                Pword.Focus();
                            }
                        }
                        else
                        {
                            // A card with no ledger row, or with an empty SaldoFinal, is treated
                            // as having no balance: zero is shown, the message appears for three
                            // seconds and the whole entry is reset.
                            Aguarde.Visible = false;
                            Aguarde.Refresh();
                            TEF_Saldo.Text = "0";
                            TEF_SaldoRestante.Text = "0";
                            ObsVenda.Focus();
                            MsgSaldoInsufuciente.Text = "Saldo Insuficiente !!!";
                            MsgSaldoInsufuciente.Refresh();
                            MsgSaldoInsufuciente.Visible = true;
                            MsgSaldoInsufuciente.Refresh();
                            Thread.Sleep(3000);
                            MsgSaldoInsufuciente.Visible = false;
                            MsgSaldoInsufuciente.Refresh();
                            Pword.Enabled = false;
                            LbCliente.Text = "";
                            TEF_Saldo.Text = "";
                            TEF_SaldoRestante.Text = "";
                            TEF_txCod.Text = "";
                            TEF_txCod.Focus();
                        }
                    }
                    else
                    {
                        // The card was not found: either there is no register row for the code or
                        // its Cnpj_Cpf does not compare greater than '0'. The message stays for
                        // two seconds and the code box is cleared for another try.
                        Aguarde.Visible = false;
                        Aguarde.Refresh();
                        MsgSaldoInsufuciente.Text = ". Cartão Invalido !!! .";
                        MsgSaldoInsufuciente.Visible = true;
                        MsgSaldoInsufuciente.Refresh();
                        Thread.Sleep(2000);
                        MsgSaldoInsufuciente.Visible = false;
                        MsgSaldoInsufuciente.Refresh();
                        Pword.Enabled = false;
                        LbCliente.Text = "";
                        TEF_Saldo.Text = "";
                        TEF_SaldoRestante.Text = "";
                        TEF_txCod.Text = "";
                        TEF_txCod.Focus();
                    }
                    // Reached on every path once internet is available, so the indicator always
                    // ends hidden whichever branch ran.
                    Aguarde.Visible = false;
                }

            }
        }
        /// <summary>
        /// Returns whether the card code matches a register row, loading PW, Cnpj_Cpf, Nome and
        /// Observacao from it and showing Nome in LbCliente. Every card and ledger field is emptied
        /// first, so a failed lookup leaves no values from a previous card. On any exception the
        /// resources are released and false is returned.
        /// </summary>
        private bool BuscaCartaoFidelidade()
        {

            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            MySqlDataReader rdr = null;
            try
            {
                cdcli = "";
                PW = "";
                Cnpj_Cpf = "";
                Nome = "";
                Observacao = "";
                Data = "";
                Loja = "";
                SaldoInicial = "";
                ValorCompra = "";
                Credito = "";
                SaldoFinal = "";
                ObservacaoVenda = "";
                conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CartaoFidelidade"].ConnectionString);
                bool Retorno = false;
                conn.Open();
                // Only rows whose Cnpj_Cpf compares greater than '0' count as a match; with
                // several matching rows the loop keeps the last one read.
                string sql =
                    "SELECT * FROM cartaofidelidadearmazem_cadastro where (NCartao=@NCartao and Cnpj_Cpf > '0')";
                cmd = new MySqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@NCartao", TEF_txCod.Text);
                // Execute command
                rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                // HasRows is taken before reading, so the result depends only on whether a match
                // exists, not on the field values.
                Retorno = rdr.HasRows;
                while (rdr.Read())
                {
                    PW = rdr["PW"].ToString();
                    Cnpj_Cpf = rdr["Cnpj_Cpf"].ToString();
                    Nome = rdr["Nome"].ToString();
                    Observacao = rdr["Observacao"].ToString();
                    LbCliente.Text = Nome;
                }
                conn.Close();
                // ClearPool discards the pooled connections for this connection string, so each
                // lookup opens a fresh one.
                MySqlConnection.ClearPool(conn);
                conn.Dispose();
                cmd.Dispose();
                rdr.Close();
                return Retorno;
            }
            catch
            {
                conn.Close();
                MySqlConnection.ClearPool(conn);
                conn.Dispose();
                cmd?.Dispose();
                rdr?.Close();
                return false;
            }
        }


        /// <summary>
        /// Appends a sale row to the card's ledger: SaldoInicial is the balance read by
        /// BuscaCartaoFidelidadeDados, ValorCompra the sale value, Credito zero and SaldoFinal the
        /// remaining balance shown. This row becomes the newest one, so the next lookup of the card
        /// reads its SaldoFinal as the balance.
        /// </summary>
        private void InserirCompraCartaoFidelidade()
        {
            MySqlConnection conn = null;
            MySqlCommand cmd = null;

            try
            {
                conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CartaoFidelidade"].ConnectionString);
                bool Retorno = false;
                conn.Open();
                string sql =
                "INSERT INTO `cartaofidelidadearmazem_vendas`( `NCartao`, `Data`, `LojaCNPJ`, `SaldoInicial`, `ValorCompra`, `Credito`, `SaldoFinal`, `Observacao`,`LojaRazao`) VALUES (" +
                "@NCartao,@Data,@LojaCNPJ,@SaldoInicial,@ValorCompra,@Credito,@SaldoFinal,'VENDA',@LojaRazao)";
                cmd = new MySqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@NCartao", TEF_txCod.Text);
                // The date is sent as text in year/month/day hour:minute order.
                cmd.Parameters.AddWithValue("@Data", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                cmd.Parameters.AddWithValue("@LojaCNPJ", ClasseGlobal._Empresa.CNPJ);
                // Amounts are sent as text with the comma swapped for a dot, so "20,50" becomes
                // "20.50"; the sale value also has its "R$ " prefix removed first.
                cmd.Parameters.AddWithValue("@SaldoInicial", SaldoFinal.Replace(",", "."));
                cmd.Parameters.AddWithValue("@ValorCompra", TEF_Valor.Text.Replace("R$ ", "").Replace(",", "."));
                cmd.Parameters.AddWithValue("@Credito", 0.ToString());
                cmd.Parameters.AddWithValue("@SaldoFinal", TEF_SaldoRestante.Text.Replace(",", "."));
                cmd.Parameters.AddWithValue("@LojaRazao", ClasseGlobal._Empresa.NomeFantasia);
                // Execute command
                cmd.ExecuteNonQuery();
                conn.Close();
                MySqlConnection.ClearPool(conn);
                conn.Dispose();
                cmd.Dispose();
                // When the sale uses up the whole shown balance, for example TEF_Saldo 30 against
                // "R$ 30", the message label is made visible; Pword_Leave hides it again after
                // EnterTEF.
                if (Convert.ToDecimal(TEF_Saldo.Text) -
                    Convert.ToDecimal(TEF_Valor.Text.Replace("R$", "")) <= 0) MsgSaldoInsufuciente.Visible = true;
            }
            catch (Exception)
            {
                // On any exception the connection and command are released and the method returns
                // normally.
                conn.Close();
                MySqlConnection.ClearPool(conn);
                conn.Dispose();
                cmd?.Dispose();
            }
        }
        /// <summary>
        /// Reads the card's newest ledger row into Data, Loja, SaldoInicial, ValorCompra, Credito,
        /// SaldoFinal and ObservacaoVenda. Returns true only when a non-empty SaldoFinal results;
        /// with no row, SaldoFinal stays as BuscaCartaoFidelidade emptied it and the result is
        /// false.
        /// </summary>
        private bool BuscaCartaoFidelidadeDados()
        {
            MySqlConnection conn = null;
            MySqlCommand cmd = null;
            MySqlDataReader rdr = null;

            try
            {

                conn = new MySqlConnection(ConfigurationManager.ConnectionStrings["CartaoFidelidade"].ConnectionString);
                bool Retorno = false;
                conn.Open();
                // ORDER BY id DESC LIMIT 1 picks the last row written, such as the one
                // InserirCompraCartaoFidelidade appends.
                string sql =
                "SELECT  `id`, `NCartao`, `Data`, `LojaCNPJ`, `SaldoInicial`, `ValorCompra`,"+
                    " `Credito`, `SaldoFinal`, `Observacao` FROM `cartaofidelidadearmazem_vendas`"+
                    " WHERE (NCartao=@NCartao) ORDER BY id DESC LIMIT 1";
                cmd = new MySqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@NCartao", TEF_txCod.Text);
                // Execute command
                rdr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                Retorno = rdr.HasRows;

                while (rdr.Read())
                {
                    Data = rdr["Data"].ToString();
                    Loja = rdr["LojaCNPJ"].ToString();
                    SaldoInicial = rdr["SaldoInicial"].ToString();
                    ValorCompra = rdr["ValorCompra"].ToString();
                    Credito = rdr["Credito"].ToString();
                    SaldoFinal = rdr["SaldoFinal"].ToString();
                    ObservacaoVenda = rdr["Observacao"].ToString();
                }
                conn.Close();
                MySqlConnection.ClearPool(conn);
                conn.Dispose();
                cmd.Dispose();
                rdr.Close();
                if (String.IsNullOrEmpty(SaldoFinal))
                    return false;
                return true;
            }
            catch (Exception)
            {
                conn.Close();
                MySqlConnection.ClearPool(conn);
                conn.Dispose();
                cmd?.Dispose();
                rdr?.Close();
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Leaving the date field turns the next-step button off; the BANCO, NCHQ, NOMECHQ and
        /// CHQVLR Enter handlers turn it on again when verificachq returns true.
        /// </summary>
        private void BOMPARA_Leave(object sender, EventArgs e)
        {
            button4.Enabled = false;//VERIFICA SE TODOS OS CHQ FORAM PRENCHIDOS
            verificachq();
        }

        private void cktrav_CheckedChanged(object sender, EventArgs e)
        {
            // The check box text mirrors the state, which is stored in the shared configuration;
            // ImprimeCupom is also copied again from ClasseGlobal._ImprimirCupom.
            cktrav.Text = cktrav.Checked ? "<- Travada   " : "<- Destravada";
            ClasseGlobal._Configuracoes.ImpressoraTravada = cktrav.Checked;
            ClasseGlobal._Configuracoes.ImprimeCupom = ClasseGlobal._ImprimirCupom;
        }

        private void label14_Click_1(object sender, EventArgs e)
        {
            // With nothing received there is no amount to pass to the Pix QR code dialog, so it is
            // not opened.
            if (String.IsNullOrEmpty(lbrecebido.Text)) return;
            QrcodePix q = new QrcodePix(lbrecebido.Text);
            q.ShowDialog();
        }
        /// <summary>
        /// Encrypts a password for storage in PW. The 3DES key is the 16-byte MD5 hash of a fixed
        /// UTF-8 phrase, used in ECB mode with PKCS7 padding, and the result is returned as Base64.
        /// An 8-character ASCII password is 8 bytes, gains a full 8-byte padding block, and comes
        /// out as 24 Base64 characters.
        /// </summary>
        public static string Criptografar(string Message)
        {
            byte[] results;
            UTF8Encoding utf8 = new UTF8Encoding();
            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            byte[] TDESKey = HashProvider.ComputeHash(utf8.GetBytes("CHAVE_SECRETA"));
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();
            TDESAlgorithm.Key = TDESKey;
            TDESAlgorithm.Mode = CipherMode.ECB;
            // PKCS7 always adds at least one padding byte, so Descriptografar can strip it
            // exactly.
            TDESAlgorithm.Padding = PaddingMode.PKCS7;

            byte[] DataToEncrypt = utf8.GetBytes(Message);

            try
            {
                ICryptoTransform Encryptor = TDESAlgorithm.CreateEncryptor();
                results = Encryptor.TransformFinalBlock(DataToEncrypt, 0, DataToEncrypt.Length);
            }
            finally
            {
                // Clear the TripleDes and Hashprovider services of any sensitive information
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }
            return Convert.ToBase64String(results);
        }

        /// <summary>
        /// Reverses Criptografar with the same derived key, mode and padding; Pword_Leave compares
        /// the typed password with its result. Text that is not Base64 makes
        /// Convert.FromBase64String throw, and that exception reaches the caller.
        /// </summary>
        public static string Descriptografar(string Message)
        {
            TripleDESCryptoServiceProvider TDESAlgorithm = new TripleDESCryptoServiceProvider();

            MD5CryptoServiceProvider HashProvider = new MD5CryptoServiceProvider();
            UTF8Encoding utf8 = new UTF8Encoding();
            byte[] Results;

            try
            {
                byte[] TDESKey = HashProvider.ComputeHash(utf8.GetBytes("CHAVE_SECRETA"));
                TDESAlgorithm.Key = TDESKey;
                TDESAlgorithm.Mode = CipherMode.ECB;
                TDESAlgorithm.Padding = PaddingMode.PKCS7;

                byte[] DataToDecrypt = Convert.FromBase64String(Message);
                ICryptoTransform Decryptor = TDESAlgorithm.CreateDecryptor();
                Results = Decryptor.TransformFinalBlock(DataToDecrypt, 0, DataToDecrypt.Length);
            }
            finally
            {
                TDESAlgorithm.Clear();
                HashProvider.Clear();
            }

            return utf8.GetString(Results);
        }

        private void Pword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus away from the password box, which raises Pword_Leave and so checks
            // the password.
            if (e.KeyChar == '\r') ObsVenda.Focus();
        }
        /// <summary>
        /// Opens the top-up dialog. When it reports OK, the recharge is added to the shown balance
        /// and the remaining balance is recomputed: a balance of 50, a top-up of 40 and a sale
        /// value of 80 give TEF_Saldo 90 and TEF_SaldoRestante 10. An empty TEF_Saldo counts as
        /// zero.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Without internet the dialog is not opened.
            if (!GetInternet()) return;
            CarregaCartaoFidelidade cartFidelidade = new CarregaCartaoFidelidade();
            cartFidelidade.ShowDialog();
            // PW is whatever the last card lookup left, so password registration runs here for the
            // same fixed value as in TEF_txCod_KeyPress.
            if (PW == "39970001")
            {
                CFCadastroDeSenha cf = new CFCadastroDeSenha(TEF_txCod.Text);
                cf.ShowDialog();
                if (cf.Liberado)
                    PW = Criptografar(cf.PW2.Text);
                cf.Dispose();
            }
            if (cartFidelidade.OK)
            {
                decimal SaldoDevido = string.IsNullOrEmpty(TEF_Saldo.Text) ? 0 : Convert.ToDecimal(TEF_Saldo.Text);
                        TEF_Saldo.Text = (SaldoDevido + Convert.ToDecimal(cartFidelidade.TEF_Recarga.Text)).ToString();
                // The card code and client name come from the dialog, so the later steps use the
                // card that was topped up.
                TEF_txCod.Text = cartFidelidade.TEF_txCod.Text;
                LbCliente.Text = cartFidelidade.TEF_Cliente.Text;
                TEF_SaldoRestante.Text = (SaldoDevido + Convert.ToDecimal(cartFidelidade.TEF_Recarga.Text) -
                    Convert.ToDecimal(TEF_Valor.Text.Replace("R$", ""))).ToString();
                Pword.Enabled = true;
                Pword.Focus();
            }
            else
            {
                // A cancelled top-up resets the whole card entry and returns focus to the code
                // box.
                MsgSaldoInsufuciente.Visible = false;
                MsgSaldoInsufuciente.Refresh();
                Pword.Enabled = false;
                LbCliente.Text = "";
                TEF_Saldo.Text = "";
                TEF_SaldoRestante.Text = "";
                TEF_txCod.Text = "";
                TEF_txCod.Focus();
            }
        }
        /// <summary>
        /// Confirms the card payment when the password box loses focus with text in it. A match
        /// with the decrypted PW records the sale and goes on to EnterTEF; a mismatch clears the
        /// box and keeps focus there.
        /// </summary>
        private void Pword_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(Pword.Text)) return;
            // While PW still holds the fixed value that triggers password registration, nothing is
            // checked or recorded.
            if (PW == "39970001")
                return;
            if (Pword.Text == Descriptografar(PW))
            {
                Aguarde.Visible = true;
                Aguarde.Refresh();
                // The ledger row is written before EnterTEF is called.
                InserirCompraCartaoFidelidade();
                Aguarde.Visible = false;
                Aguarde.Refresh();
                EnterTEF();
            }
            else
            {
                MessageBox.Show(this, "Senha Invalida", "Senha", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Pword.Text = "";
                Pword.Focus();
                return;
            }

            // Reached only after a match; it hides the indicators, including the message
            // InserirCompraCartaoFidelidade may have shown.
            Aguarde.Visible = false;
            MsgSaldoInsufuciente.Visible = false;
        }

        /// <summary>
        /// Saves the crediário copy count together with the CKCompromissoDivida state, then reloads
        /// this computer's configuration so that ClasseGlobal._Configuracoes holds both. Text that
        /// is not a whole number makes Convert.ToInt32 throw and shows "Numero Invalido", whether
        /// or not the user has the permission.
        /// </summary>
        private void NViasCrediario_Leave(object sender, EventArgs e)
        {
            Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter adpC = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();

            try
            {
                int vias = Convert.ToInt32(NViasCrediario.Text);
                // Only users with the Configuracoes permission change the stored setting.
                if (ClasseGlobal._Permissoes.Configuracoes)
                {
                    adpC.UpdateQuerynviascred(vias, CKCompromissoDivida.Checked);
                    ClasseGlobal._Configuracoes = adpC.GetDataByComp(ClasseGlobal._Configuracoes.COMPUTADOR, ClasseGlobal.EmpresaCliente_HD_).FirstOrDefault();
                }
            }
            catch
            {
                MessageBox.Show(this, "Numero Invalido");
            }

        }

        /// <summary>
        /// Performs the same save as NViasCrediario_Leave, so leaving either control stores the
        /// copy count and the check box together.
        /// </summary>
        private void CKCompromissoDivida_Leave(object sender, EventArgs e)
        {
            Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter adpC = new Model.DataSet2TableAdapters.PDV_CONFIGURACAOTableAdapter();

            try
            {
                int vias = Convert.ToInt32(NViasCrediario.Text);
                if (ClasseGlobal._Permissoes.Configuracoes)
                {
                    adpC.UpdateQuerynviascred(vias, CKCompromissoDivida.Checked);
                    ClasseGlobal._Configuracoes = adpC.GetDataByComp(ClasseGlobal._Configuracoes.COMPUTADOR, ClasseGlobal.EmpresaCliente_HD_).FirstOrDefault();
                }
            }
            catch
            {
                MessageBox.Show(this, "Numero Invalido");
            }

        }

        /// <summary>
        /// Choosing an installment count enables the confirm button and tells the user how to
        /// confirm; the other installment radio buttons do the same.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            button5.Enabled = true;
            MsgPassoCHQ.Text = "Para confirmar o numero de parcelas pressione OK ou ENTER";
        }

        private void CHQVLR_MouseClick(object sender, MouseEventArgs e)
        {
            // Only in touch mode: the TCV on-screen keyboard asks for the value, and an empty
            // return leaves the field unchanged.
            if (!ClasseGlobal._Configuracoes.UsaToutch)
                return;
            TCV tcv = new TCV("Digite o Valor do CHQ","");
            tcv.ShowDialog();
            if(!string.IsNullOrEmpty(tcv.Retorno))
                CHQVLR.Text = tcv.Retorno;
        }

        private void BANCO_MouseClick(object sender, MouseEventArgs e)
        {
            // The same touch-mode entry as for the cheque value, here for the bank name.
            if (!ClasseGlobal._Configuracoes.UsaToutch)
                return;
            TCV tcv = new TCV("Digite o nome do Banco", "");
            tcv.ShowDialog();
            if (!string.IsNullOrEmpty(tcv.Retorno))
                BANCO.Text = tcv.Retorno;

        }

        private void NOMECHQ_MouseClick(object sender, MouseEventArgs e)
        {
            // The same touch-mode entry, here for the name on the cheque.
            if (!ClasseGlobal._Configuracoes.UsaToutch)
                return;
            TCV tcv = new TCV("Digite o nome do Cliente", "");
            tcv.ShowDialog();
            if (!string.IsNullOrEmpty(tcv.Retorno))
                NOMECHQ.Text = tcv.Retorno;
        }

        private void NCHQ_MouseClick(object sender, MouseEventArgs e)
        {
            // The same touch-mode entry, here for the cheque number.
            if (!ClasseGlobal._Configuracoes.UsaToutch)
                return;
            TCV tcv = new TCV("Digite o Numero do CHQ", "");
            tcv.ShowDialog();
            if (!string.IsNullOrEmpty(tcv.Retorno))
                NCHQ.Text = tcv.Retorno;
        }

        private void rb1x_Click(object sender, EventArgs e)
        {

        }

        private void rb2x_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rb3x_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rb4x_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rb5x_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void rb6x_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button4_Leave(object sender, EventArgs e)
        {
            // Leaving the next-step button sends focus back to BANCO, the first field of a cheque.
            BANCO.Focus();
        }

        private void prox_Leave(object sender, EventArgs e)
        {
            // Leaving prox goes back to BANCO only while button4 is off.
            if (!button4.Enabled)
                BANCO.Focus();
        }

        private void BANCO_Enter(object sender, EventArgs e)
        {
            // Each cheque field, when entered, turns button4 on if verificachq returns true, and
            // shows a prompt for itself while it is empty.
            if (verificachq())
                button4.Enabled = true;
            if (String.IsNullOrEmpty(BANCO.Text))
                MsgPassoCHQ.Text = "Preencher o numero do banco";
        }

        private void NCHQ_Enter(object sender, EventArgs e)
        {
            if (verificachq())
            {
                button4.Enabled = true;
            }
            if (String.IsNullOrEmpty(NCHQ.Text))
                MsgPassoCHQ.Text = "Preencher o numero do CHEQUE";
        }

        private void NOMECHQ_Enter(object sender, EventArgs e)
        {
            if (verificachq())
            {
                button4.Enabled = true;
            }
            if (String.IsNullOrEmpty(NOMECHQ.Text))
                MsgPassoCHQ.Text = "Preencher o nome do Cheque";
        }

        private void CHQVLR_Enter(object sender, EventArgs e)
        {
            if (verificachq())
            {
                button4.Enabled = true;
            }
            if (String.IsNullOrEmpty(CHQVLR.Text))
                MsgPassoCHQ.Text = "Preencher o valor do CHQ";
        }

        private void BOMPARA_DragLeave(object sender, EventArgs e)
        {
            // Shows the due-date prompt, the same text that BOMPARA_Enter shows.
            MsgPassoCHQ.Text = "Preencher a data de vencimento do primeiro CHQ - use a seta para dia mes e ano";
        }

        private void button3_Enter(object sender, EventArgs e)
        {
            MsgPassoCHQ.Text = "Enter para Cheque Anterior";
        }

        private void prox_Enter(object sender, EventArgs e)
        {
            MsgPassoCHQ.Text = "Enter Proximo CHQ";
        }

        private void BOMPARA_Enter(object sender, EventArgs e)
        {
            MsgPassoCHQ.Text = "Preencher a data de vencimento do primeiro CHQ - use a seta para dia mes e ano";
        }

        /// <summary>
        /// Handles keys on button1. In crediário nothing happens until an amount is received. Enter
        /// acts only while the card panel is visible and Bandeira is above zero: with FPgBandeira
        /// above zero and the discount box not focused it confirms the card, otherwise it selects
        /// the first payment condition. Arrow keys go to SetaCima, SetaBaixo, SetaEsq and SetaDir.
        /// </summary>
        private void button1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (Crediario && String.IsNullOrEmpty(lbrecebido.Text))
                return;
            if (e.KeyCode == Keys.Return)
            {
                if (GPPnlCtBt.Visible)
                {
                    if (Bandeira > 0)
                    {
                        if ((FPgBandeira > 0) && !LbDesconto.Focused)
                        {
                            EnterCartao(sender, e);
                        }
                        else
                            btCondPgto1_Click(sender, e);
                    }
                }
            }
            else
            {
                if (e.KeyCode == Keys.Up)
                    SetaCima(null, sender);
                else
                    if (e.KeyCode == Keys.Down)
                    SetaBaixo(null, sender);
                else
                    if (e.KeyCode == Keys.Left)
                    SetaEsq(null, sender);
                else
                    if (e.KeyCode == Keys.Right)
                    SetaDir(null, sender);
            }
        }

        private void button1_MouseClick(object sender, MouseEventArgs e)
        {
            // In crediário a click does nothing while RecebidoCT is empty.
            if (Crediario && String.IsNullOrEmpty(RecebidoCT.Text))
                return;
            EnterCartao(sender, e);
        }

        /// <summary>
        /// Adds or removes the service charge and recomputes the amount due. It is skipped in
        /// payment mode 4, while Delay is set, outside module 2 and when no service value is
        /// configured.
        /// </summary>
        private void chkServ_CheckedChanged(object sender, EventArgs e)
        {
            if (ModalidadePgto == 4)
                return;
            if (Delay)
                return;

            if (ClasseGlobal._MODULO != 2 || String.IsNullOrEmpty(ClasseGlobal._Configuracoes.ServicoValor.Trim())) return;
            D_Total = D_Falta;
            LbTotal.Text = D_Total.ToString("f2");
            TEF_Valor.Text = lbValorFalta.Text = D_Falta.ToString("f2");
            if (chkServ.Checked && !Delivery)
            {
                // ServicoTP "P" takes a percentage of D_TotalVenda, so a total of 200 with value
                // "10" gives 20; any other type adds the value as a fixed amount.
                if (ClasseGlobal._Configuracoes.ServicoTP == "P")
                {
                    DServico = (D_TotalVenda * Convert.ToDecimal(ClasseGlobal._Configuracoes.ServicoValor)) / 100;
                }
                else
                {
                    if (string.IsNullOrEmpty(ClasseGlobal._Configuracoes.ServicoValor))
                        ClasseGlobal._Configuracoes.ServicoValor = 10.ToString();
                    DServico = Convert.ToDecimal(ClasseGlobal._Configuracoes.ServicoValor);
                }
            }
            else
            {
                // Unchecked, or a delivery sale: the current amounts are kept in the underscore
                // copies before the charge is zeroed.
                if (Delivery) DServico = 0;
                _D_Falta = D_Falta;
                _D_TotalVenda = D_TotalVenda;
                _DServico = DServico;
                _D_Desc = D_Desc;
                DServico = 0;
            }

            LbServico.Text = DServico.ToString("f2");
            // The amount due is rebuilt from its parts, so toggling the charge twice restores the
            // total: with D_Desc 5, 200 + 20 - 5 = 215 with the charge and 200 - 5 = 195 without
            // it.
            D_Falta = D_TotalVenda + DServico - D_Desc;
            D_Total = D_Falta;
            LbTotal.Text = D_Total.ToString("f2");
            TEF_Valor.Text = lbValorFalta.Text = D_Falta.ToString("f2");
            lbtroco.Text = D_Falta.ToString("f2");
            // RecebidoCT takes the new total so that the card amount follows the change.
            RecebidoCT.Text = D_Total.ToString("f2");
        }

        private void lbrecebido_TextChanged(object sender, EventArgs e)
        {
            // A single space typed into the received box calls the client button handler and
            // clears the box; clearing raises this handler again with empty text.
            if (lbrecebido.Text == " ")
            {
                btcli_Click(null, null);
                lbrecebido.Text = "";

            }

            // Every amount is parsed afresh from the labels after an "R$ " or "R$" prefix is
            // removed; text that does not parse counts as zero.
            AuxDecimal_ValorRecebido = 0;
            AuxDecimal_ValorFaltante = 0;
            AuxDecimal_ValorTotal = 0;
            AuxDecimal_ValorPago = 0;

            if (decimal.TryParse(lbValorPago.Text.Trim().Replace("R$ ", "").Replace("R$", ""), out var valor_pago))
            {
                AuxDecimal_ValorPago = valor_pago;
            }

            if (decimal.TryParse(LbTotal.Text.Trim().Replace("R$ ", "").Replace("R$", ""), out var valor_falta_pagamento))
            {
                // What is still owed is the total less what earlier payments covered: a total of
                // 100 with 30 paid leaves 70.
                AuxDecimal_ValorFaltante = valor_falta_pagamento - AuxDecimal_ValorPago;
                AuxDecimal_ValorTotal = valor_falta_pagamento;
            }

            if (decimal.TryParse(lbrecebido.Text.Trim().Replace("R$ ", "").Replace("R$", ""), out var valor_recebido))
            {
                AuxDecimal_ValorRecebido = valor_recebido;
            }

            // When less is received than is owed, for example 50 against 70, FALTA is shown with
            // 20 in red, and 20 becomes the value a card would pay.
            if (AuxDecimal_ValorRecebido - AuxDecimal_ValorFaltante < 0)
            {
                LbTrocoTXT.Text = "FALTA !";
                lbtroco.BackColor = Color.Red;
                lbtroco.Text = (AuxDecimal_ValorFaltante - AuxDecimal_ValorRecebido).ToString("c2");

                // lbValorFalta keeps what is due before this payment: CalcTotal takes the payment off it.
                TEF_Valor.Text = (AuxDecimal_ValorFaltante - AuxDecimal_ValorRecebido).ToString("c2");
            }
            else
            {
                // When the amount received covers the debt, the change is received plus paid minus
                // total, for example 80 + 30 - 100 = 10, and nothing is left for a card. With zero
                // received and nothing owed, the labels are left as they were.
                if (AuxDecimal_ValorRecebido > 0)
                {
                    LbTrocoTXT.Text = "TROCO";
                    lbtroco.BackColor = System.Drawing.Color.Black;
                    lbtroco.Text = ((AuxDecimal_ValorRecebido + AuxDecimal_ValorPago) - AuxDecimal_ValorTotal).ToString("c2");

                    TEF_Valor.Text = 0.ToString("c2");
                }
            }
        }

        private void label15_Click(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles receipt printing: the global flag and the configuration are set together, and
        /// the icon shows the new state.
        /// </summary>
        private void ImgImp_Click(object sender, EventArgs e)
        {
            bool ImprimirCF =  ClasseGlobal._Configuracoes.ImprimeCupom;
            bool CFTRAVADO =  ClasseGlobal._Configuracoes.ImpressoraTravada;
            //Alterar pra imprimir ou não
            if (ClasseGlobal._ImprimirCupom)
            {
                ImgImp.Image = Resources.print_delete;
                ClasseGlobal._ImprimirCupom = false;
                ClasseGlobal._Configuracoes.ImprimeCupom = false;
                return;
            }
            else
            {
                ImgImp.Image = Resources.print;
                ClasseGlobal._ImprimirCupom = true;
                ClasseGlobal._Configuracoes.ImprimeCupom = true;
                return;
            }
        }

        private void btCondPgto6_KeyDown(object sender, KeyEventArgs e)
        {
            tratarKeyDown(sender, e);
        }
        
        /// <summary>
        /// Entering a condition button selects it as a click would; each one calls the btCD handler
        /// numbered one lower, with btCondPgto2 calling btCD.
        /// </summary>
        private void btCondPgto2_Enter(object sender, EventArgs e)
        {
            btCD_Click(null, null);
        }

        private void btCondPgto3_Enter(object sender, EventArgs e)
        {
            btCD2_Click(null, null);
        }

        /// <summary>
        /// For btCondPgto4 the selection runs when its enabled state changes, not when it gets
        /// focus.
        /// </summary>
        private void btCondPgto4_EnabledChanged(object sender, EventArgs e)
        {
            btCD3_Click(null, null);
        }

        private void btCondPgto5_Enter(object sender, EventArgs e)
        {
            btCD4_Click(null, null);
        }

        private void btCondPgto6_Enter(object sender, EventArgs e)
        {
            btCD5_Click(null, null);
        }

        private void btCondPgto1_Enter(object sender, EventArgs e)
        {
            btCondPgto1_Click(null, null);
        }

        /// <summary>
        /// Percentage discount box. When checked, the money box is unchecked and the percent keypad
        /// handler runs. When unchecked, a zero percent is passed once through the same handler;
        /// the form then returns to money mode showing R$ 0,00 and focus goes to the received box.
        /// </summary>
        private void checkBox2_Click(object sender, EventArgs e)
        {
            if (Delay)
                return;
            if (ckpdescorcentagem.Checked)
            {
                ckdescdin.Checked = false;
                descPorc = true;
                KeybottonPorcent_Click(null, null);
            }
            else
            {
                ckdescdin.Checked = false;
                descPorc = true;
                LbDesconto.Text = "%0";
                KeybottonPorcent_Click(null, null);
                descPorc = false;
                LbDesconto.Text = "R$ 0,00";
                lbrecebido.Focus();
            }
        }

        /// <summary>
        /// Money discount box. When checked, the percentage box is turned off and the money keypad
        /// handler runs. When unchecked, the box shows R$ 0,00 and focus goes to the received box,
        /// without calling the keypad.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            if (Delay)
                return;

            if (ckdescdin.Checked)
            {
                descDin = true;
                ckpdescorcentagem.Checked = false;
                Keybottoncifrao_Click(null, null);
            }
            else
            {
                descDin = false;
                LbDesconto.Text = "R$ 0,00";
                lbrecebido.Focus();
            }
        }
    }
}

#pragma warning restore 656
