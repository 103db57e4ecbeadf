/*
 * Runs the on-screen keypad and the card-payment controls of the sale-closing form. Digit keys add
 * text to the discount field or to one of two received-amount fields, chosen by the discount flags
 * and ModalidadePgto, and a press of a digit from 3 to 9 opens the cash drawer once. The card
 * button switches the payment modality, resets the discount and panels, and selects the first
 * brand; that brand's click loads the payment-condition buttons, which then set Condicaopgto and
 * FPgBandeira. EnterCartao and EnterTEF post a payment; when nothing is left to pay, both run the
 * same chain of item, sale and item-paid updates, counting affected rows in sucesso, and then
 * close the form. UpdateVenda rebuilds a sale's totals, cost, profit and per-modality sums from
 * its stored items and payments. Every handler works on shared form fields such as Livre,
 * ModalidadePgto, D_Falta and the table adapters.
 */
using Model;
using DataSet2TableAdapters = Model.DataSet2TableAdapters;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace BelviFen
{
    public partial class FinalizaVenda : Form
    {
        #region Teclado
        #region Números
        /// <summary>
        /// Adds the digit 3 to the field the keypad is writing to. In percent mode the trailing %
        /// sign is removed and then added back after the digit, so "12 %" becomes "12" and then
        /// "123 %". Keys 4 to 9 repeat this pattern with their own digit.
        /// </summary>
        private void keyButtonD3_Click(object sender, EventArgs e)
        {
            // Nothing is typed while Livre is false.
            if (!Livre) return;

            // Whenever either discount mode is on, discount entry wins over the received-amount
            // fields.
            if (descPorc || descDin)
            {
                
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "3 %";
                }
                else
                {
                    LbDesconto.Text +=  "3";
                }
                
            }
            else
            {
                // Modalities 1 and 5 type into lbrecebido. Every other modality, card included,
                // types into RecebidoCT.
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text += "3";
               
                else
                    lbrecebido.Text +=  "3";
            }
              // After this point GavetaAberta is true, so later digit presses skip AbrirGaveta for
              // as long as it stays true.
              if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }

        //Teclado 4
        private void keyButtonD4_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
               
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text +=  "4 %";
                }
                else
                {
                    LbDesconto.Text += "4";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text +=  "4";
                
                else
                    lbrecebido.Text +=  "4";
            } if (GavetaAberta) return;
            // Opens the drawer once, the same way as key 3.
            AbrirGaveta();
            GavetaAberta = true;
        }
        private void keyButtonD5_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
                
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text +=  "5 %";
                }
                else
                {
                    LbDesconto.Text +=  "5";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text += "5";

                else
                    lbrecebido.Text += "5";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }
        private void keyButtonD6_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
                
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text +=  "6 %";
                }
                else
                {
                    LbDesconto.Text +=  "6";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text +=  "6";

                else
                    lbrecebido.Text +=  "6";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }
        private void keyButtonD7_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
               
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text +=  "7 %";
                }
                else
                {
                    LbDesconto.Text +=  "7";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text +=  "7";

                else
                    lbrecebido.Text += "7";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }
        private void keyButtonD8_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
                
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text +=  "8 %";
                }
                else
                {
                    LbDesconto.Text +=  "8";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text +=  "8";

                else
                    lbrecebido.Text +=  "8";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }
        private void keyButtonD9_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
                
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text +=  "9 %";
                }
                else
                {
                    LbDesconto.Text +=  "9";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text += "9";

                else
                    lbrecebido.Text +=  "9";
            }
            if (GavetaAberta) return;
            AbrirGaveta();
            GavetaAberta = true;
        }
        /// <summary>
        /// Zero picks its target field the same way as keys 3 to 9, but it never opens the drawer.
        /// </summary>
        private void keyButtonD0_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
               
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text +=  "0 %";
                }
                else
                {
                    LbDesconto.Text +=  "0";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text +=  "0";

                else
                    lbrecebido.Text +=  "0";
            }
        }
        /// <summary>
        /// Adds two zeros in one press. In percent mode "5 %" becomes "500 %". Like zero, it leaves
        /// the drawer alone.
        /// </summary>
        private void keyButtonD00_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
                
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += "00 %";
                }
                else
                {
                    LbDesconto.Text +=  "00";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text +=  "00";

                else
                    lbrecebido.Text +=  "00";
            }
        }
        /// <summary>
        /// Adds a comma to the target field, using the same percent-sign handling, and does not
        /// open the drawer.
        /// </summary>
        private void keyButtonVirgula_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
                
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text += ", %";
                }
                else
                {
                    LbDesconto.Text +=  ",";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text += ",";

                else
                    lbrecebido.Text += ",";
            }
        }
        /// <summary>
        /// Adds a period in the same way and does not open the drawer.
        /// </summary>
        private void keyButtonPonto_Click(object sender, EventArgs e)
        {
            if (!Livre) return;

            if (descPorc || descDin)
            {
                
                if (descPorc)
                {
                    LbDesconto.Text = LbDesconto.Text.Replace("%", " ").Trim();
                    LbDesconto.Text +=  ". %";
                }
                else
                {
                    LbDesconto.Text +=  ".";
                }
            }
            else
            {
                if (ModalidadePgto != 1 && ModalidadePgto != 5)
                    RecebidoCT.Text +=  ".";

                else
                    lbrecebido.Text +=  ".";
            }
        }

        /// <summary>
        /// Deletes the last character of the field picked by the same rules as the digit keys, then
        /// focuses that field and puts the caret at the end. In percent mode the last character is
        /// the % sign, so "12 %" becomes "12 ".
        /// </summary>
        private void KeyBottonSeta_Click(object sender, EventArgs e)
        {

            if (!Livre) return;

            if (descPorc || descDin)
            {
                // Empty text is left as it is, because Substring with a length of -1 would throw.
                if (LbDesconto.Text.Length > 0)
                    LbDesconto.Text = LbDesconto.Text.Substring(0, LbDesconto.Text.Length - 1);

               
                LbDesconto.Focus();
                LbDesconto.Select(LbDesconto.Text.Length, 0);
            }
            else if (ModalidadePgto == 1 || ModalidadePgto == 5)
            {
                if (lbrecebido.Text.Length > 0)
                    lbrecebido.Text = lbrecebido.Text.Substring(0, lbrecebido.Text.Length - 1);
                lbrecebido.Focus();
                lbrecebido.Select(lbrecebido.Text.Length, 0);
               
            }
            else
            {
                if (RecebidoCT.Text.Length > 0)
                    RecebidoCT.Text = RecebidoCT.Text.Substring(0, RecebidoCT.Text.Length - 1);
                RecebidoCT.Focus();
                RecebidoCT.Select(RecebidoCT.Text.Length, 0);
            }
        }       
        #endregion
        #region Botões Funções

        /// <summary>
        /// Puts the keypad into percent-discount mode. If the operator's permissions lack Desconto,
        /// an authorising login is required first.
        /// </summary>
        private void KeybottonPorcent_Click(object sender, EventArgs e)
        {
	        if (!Livre) return;
            
            if (!ClasseGlobal._Permissoes.Desconto)
	        {
		        // The current permissions row is saved here so it can be restored after the login
		        // dialog.
		        DataSet2.PDV_PermissoesRow DesconRo = ClasseGlobal._Permissoes;
		        login LR = new login(false);
		        LR.ShowDialog();
		        // Entry is refused unless the dialog ends with OK and the user who logged in has
		        // the Desconto permission.
		        if (!(LR.DialogResult == DialogResult.OK && LR.per.Desconto))
		        {
                    MessageBox.Show("Operador sem permissão para esta função","AVISO",MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			        LbDesconto.Focus();
			        return;
		        }
		        DataSet2TableAdapters.PDV_LiberacoesTableAdapter Tda = new DataSet2TableAdapters.PDV_LiberacoesTableAdapter();
		        // Restores the saved row, so from here on ClasseGlobal._Permissoes is the
		        // operator's row, whatever the dialog left there.
		        ClasseGlobal._Permissoes = DesconRo;
		        // Records the release with the current time, the authorising user's id and the
		        // name of the logged-in operator.
		        Tda.InsertQuery(DateTime.Now.ToString(), LR.IdUser.ToString(), "Liberou o Usuario :" + ClasseGlobal.login_ + " a dar um desconto");
	        }
            ckpdescorcentagem.Checked = true;
	        descPorc = true;
	        descDin = false;
	        lbMsg.Text = "Insira o valor do Desconto";
	        // The field starts as just the % sign with the caret before it. The digit keys then
	        // rebuild it as digits followed by " %".
	        LbDesconto.Text = "%";

            LbDesconto.Focus();
            LbDesconto.Select(0, 0);
        }

        #endregion
        #region Botões Pagamentos 
        #region Btn Cartão 
        /// <summary>
        /// cartão
        /// </summary>        
        private void BtPgto2_Click(object sender, EventArgs e)
        {
            // A press does nothing while card mode is already active or while Delay is set.
            if (ModalidadePgto == 2) return;
            if (Delay) return;
            ModalidadePgto = 2;
            LBTITULOPGTO.Text = "CARTÃO";
            D_Desc = 0;
            // The preset discount for modality 2 comes back as text and is also stored as a
            // decimal parsed in the current culture. The checkbox is ticked for any text other
            // than "0,00".
            LbDesconto.Text = BuscaValorPredefinidoDesconto(ModalidadePgto);
            D_DescontoModalidade = Convert.ToDecimal(LbDesconto.Text);
            ckpdescorcentagem.Checked = ((LbDesconto.Text != "0,00") ? true : false);
            // Descontos runs only after D_Desc has been cleared and the modality discount has been
            // set.
            Descontos();
            CarregaBotoesGrupoFormaPgto();
            // All payment buttons are switched off first, and then only the card button gets its
            // highlighted image.
            BotoesOff();
            BtPgto2.Image = MelleVio.Properties.Resources.fcct2;
            GpRecebido.Visible = false;
            GpCredito.Visible = false;
            GPChq.Visible = false;
            GPTEF.Visible = false;
            lbMsg.Visible = true;
            GPPnCtBtGd.Visible = true;
            GPPnlCtBt.Visible = true;
            gpTV.Visible = false;
            // The card amount starts as the full remaining D_Falta, formatted as currency.
            RecebidoCT.Text = D_Falta.ToString("C2");
            // Selecting the first brand loads its payment conditions and sets FormaPgto.
            band1_Click(sender, e);
            // Delay, which the guard at the top checks, is set here and TDelay is started, so
            // further presses are ignored until Delay is cleared.
            Delay = true;
            TDelay.Start();
            
        }

        #endregion
        #region Btn PIX 
        /// <summary>
        /// Returns all five payment-mode buttons to their unselected images; the caller then lights
        /// the chosen one.
        /// </summary>
        private void BotoesOff()
        {
            BtPgt1.Image = MelleVio.Properties.Resources.fcdin11;
            BtPgto2.Image = MelleVio.Properties.Resources.fcct1;
            BtPgto3.Image =MelleVio.Properties.Resources.fcchq1;
            BtPgto4.Image =MelleVio.Properties.Resources.fccred1;
            BtPgto5.Image =MelleVio.Properties.Resources.fcpix1;
        }
        #endregion
        #region Grupo Bandeiras
        /// <summary>
        /// Selects the first card brand. It switches off the brand group, lights this button with
        /// an image named after entry 0 of DT_GPFpgto, and loads the payment conditions for
        /// id_FormaPgtoG1.
        /// </summary>
        private void band1_Click(object sender, EventArgs e)
        {
            Bandeira = 1;
            CarregaBotoesGrupoFormaPgtoOff();
            // Errors from loading the image are swallowed here, for example when DT_GPFpgto has no
            // entry 0, so the conditions below still load.
            try
            {
                // The path is relative to the working directory: "<Descricao>On.png" under
                // Bandeiras. If that file does not exist, BandeiraVazia.png is used instead.
                band1.Image = System.IO.File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[0].Descricao + "On.png") ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[0].Descricao + "On.png") : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
            }
            catch
            {
            }
            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG1);
            FormaPgto = id_FormaPgtoG1;
            lbrecebido.Focus();
            // Setting FPgBandeira to 0 clears the condition choice; the condition buttons set it
            // to values from 2 to 6.
            FPgBandeira = 0;
        }
        /// <summary>
        /// Sets the six brand buttons to fixed resource images.
        /// </summary>
        private void BandeirasOff()
        {
            band1.Image =  MelleVio.Properties.Resources.BandVisaOff;
            band2.Image = MelleVio.Properties.Resources.BandMCOff;
            band3.Image = MelleVio.Properties.Resources.BdDinersOff;
            band4.Image = MelleVio.Properties.Resources.BdExpOff;
            band5.Image = MelleVio.Properties.Resources.SodexoOff___Cópia;
            band6.Image = MelleVio.Properties.Resources.BotaoBandeirasCinzaElo2;
        }

        /// <summary>
        /// Same as the first brand, but for entry 1 of DT_GPFpgto and id_FormaPgtoG2. There is no
        /// try block here, so a missing entry throws out of the handler.
        /// </summary>
        private void band2_Click(object sender, EventArgs e)
        {
            Bandeira = 2;
            CarregaBotoesGrupoFormaPgtoOff();
            band2.Image = System.IO.File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[1].Descricao + "On.png") ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[1].Descricao + "On.png") : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG2);
            FormaPgto = id_FormaPgtoG2;
            FPgBandeira = 0;
        }

        /// <summary>
        /// Third brand: entry 2 of DT_GPFpgto and id_FormaPgtoG3, without the try block.
        /// </summary>
        private void band3_Click(object sender, EventArgs e)
        {
            Bandeira = 3;
            CarregaBotoesGrupoFormaPgtoOff();
            band3.Image = System.IO.File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[2].Descricao + "On.png") ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[2].Descricao + "On.png") : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG3);
            FormaPgto = id_FormaPgtoG3;
            FPgBandeira = 0;
        }

        /// <summary>
        /// Fourth brand: entry 3 of DT_GPFpgto and id_FormaPgtoG4, without the try block.
        /// </summary>
        private void band4_Click(object sender, EventArgs e)
        {
            Bandeira = 4;
            CarregaBotoesGrupoFormaPgtoOff();
            band4.Image = System.IO.File.Exists(@".\\Bandeiras\\" + DT_GPFpgto[3].Descricao + "On.png") ? MelleVio.Funcoes.Imagem(@".\\Bandeiras\\" + DT_GPFpgto[3].Descricao + "On.png") : MelleVio.Funcoes.Imagem(@".\\Bandeiras\\BandeiraVazia.png");
            CarregaBotoesGrupoCondicaoPgto(id_FormaPgtoG4);
            FormaPgto = id_FormaPgtoG4;
            FPgBandeira = 0;
        }
        #endregion
        #region Condições de Pagamento 
        /// <summary>
        /// Chooses the second condition slot. Condicaopgto becomes id_CondPgtoG2, the group is
        /// switched off, and this button is lit and labelled with entry 1 of DT_GPCondPgto when
        /// that entry exists. FPgBandeira holds the slot number, 2 here.
        /// </summary>
        private void btCD_Click(object sender, EventArgs e)
        {
            // The click does nothing if the condition table has not been loaded.
            if (DT_GPCondPgto == null) return;
            Condicaopgto = id_CondPgtoG2;
            CarregaBotoesGrupoCondicaoPgtoOff();
            FPgBandeira = 2;
            btCondPgto2.BackgroundImage = MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 1) btCondPgto2.Text = DT_GPCondPgto[1].descricao.Trim(); 
        }

        /// <summary>
        /// Third slot: id_CondPgtoG3 and FPgBandeira 3, labelled from entry 2 when that entry
        /// exists.
        /// </summary>
        private void btCD2_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            CarregaBotoesGrupoCondicaoPgtoOff();
            Condicaopgto = id_CondPgtoG3;
            FPgBandeira = 3;
            btCondPgto3.BackgroundImage = MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 2) btCondPgto3.Text = DT_GPCondPgto[2].descricao.Trim(); 

        }

        /// <summary>
        /// Fourth slot: id_CondPgtoG4 and FPgBandeira 4, labelled from entry 3 when that entry
        /// exists.
        /// </summary>
        private void btCD3_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            CarregaBotoesGrupoCondicaoPgtoOff();
            Condicaopgto = id_CondPgtoG4;
            FPgBandeira = 4;
            btCondPgto4.BackgroundImage = MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 3)
                btCondPgto4.Text = DT_GPCondPgto[3].descricao.Trim(); 
        }

        /// <summary>
        /// Fifth slot: id_CondPgtoG5 and FPgBandeira 5, labelled from entry 4 when that entry
        /// exists.
        /// </summary>
        private void btCD4_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            CarregaBotoesGrupoCondicaoPgtoOff();
            Condicaopgto = id_CondPgtoG5;
            FPgBandeira = 5;
            btCondPgto5.BackgroundImage = MelleVio.Properties.Resources.PadraoOn;
            if (DT_GPCondPgto.Count > 4)
                btCondPgto5.Text = DT_GPCondPgto[4].descricao.Trim();

        }

        /// <summary>
        /// The sixth slot sets id_CondPgtoG6 and FPgBandeira 6, but after switching the group off
        /// it changes no button image or text.
        /// </summary>
        private void btCD5_Click(object sender, EventArgs e)
        {
            if (DT_GPCondPgto == null) return;
            CarregaBotoesGrupoCondicaoPgtoOff();
            Condicaopgto = id_CondPgtoG6;
            FPgBandeira = 6; 

        }
        /// <summary>
        /// Lets the operator type the card amount by hand. RecebidoCTaUTERADO is set, the button
        /// panel is replaced by gpTV, and RecebidoCT becomes editable, empty and focused.
        /// </summary>
        private void pictureBox6_Click(object sender, EventArgs e)
        {
            if (!Livre) return;
            RecebidoCTaUTERADO = true;
            GPPnlCtBt.Visible = false;
            gpTV.Visible = true;
            RecebidoCT.ReadOnly = false;
            RecebidoCT.Text = "";
            RecebidoCT.Focus();
        }

        /// <summary>
        /// Posts a card payment. When nothing is left to pay, or the sale is on crediário, it
        /// finishes the sale; otherwise it warns about the balance and resets the brand and
        /// condition choice.
        /// </summary>
        private void EnterCartao(object sender, EventArgs e)
        {
            int sucesso = 0;
            DataSet2.PDV_CondicaoPagtoRow row = null;
            // Confirmation and posting come first. If either returns false, the method stops
            // before the condition lookup and before CrediarioInsert.
            if (!ConfirmaCT()) return;
            int parcelas = 1;
            if (!LancaPagamento()) return;
            // The instalment count is read from the condition description: in "3x" the x becomes a
            // space and is trimmed off, giving 3. A missing row or non-numeric text keeps parcelas
            // at 1, and row may stay null.
            try
            {
                row = TA_CondicoesPgto.GetDataBy(Condicaopgto).FirstOrDefault();
                parcelas = Convert.ToInt32(row.descricao.Replace('x', ' ').Replace('X', ' ').Trim());
            }
            catch (Exception)
            {

            }
            // CrediarioInsert gets that row, D_Recebido and the instalment count; if it returns
            // false, the method stops here.
            if (!CrediarioInsert(row, D_Recebido, parcelas, false)) return;

            // Crediário sales finish here even when D_Falta is above zero.
            if (D_Falta <= 0 || Crediario)
            {
                // sucesso tracks the chain. It is 1 when every item update hit a row, then the
                // rows changed by UpdateQueryPg are added, then the rows changed by
                // UpdateQueryIVPago. Each later step runs only when the total so far is exactly 1
                // or 2.
                sucesso = UpdateItensVendidos();

                // The flag passed to UpdateQueryPg is true only when more than 0.05 is still owed:
                // D_Falta 10 on crediário gives 9.95 > 0, while D_Falta 0 gives false.
                if (sucesso == 1)
                    sucesso += TA_Venda.UpdateQueryPg(((D_Falta) - 0.05m > 0), ClasseGlobal._IdVenda);

                if (sucesso == 2)
                    sucesso += TA_ItensVendidos.UpdateQueryIVPago(ClasseGlobal._IdVenda);

                // For system types EC, SL and SS, with no fiscal coupon and no crediário, the
                // customer CPF dialog opens only once sucesso has reached 3.
                if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") && (CupomNF == 0 && !Crediario))
                    if (!(sucesso < 3))
                    {
                        CPFCliente IC = new CPFCliente(ModalidadePgto);
                        IC.ShowDialog();
                    }


                // OK is set when sucesso reaches 3, or when it stopped at 2 on a crediário sale.
                // sucesso 2 without crediário leaves None.
                DialogResult = (sucesso < 3 && !(sucesso == 2 && Crediario)) ? DialogResult.None : DialogResult.OK;
                // GravarEntrega and Close run whichever DialogResult was chosen.
                GravarEntrega();
              
                Close();

            }

            else
            {
                // The pending alert shows the remaining D_Falta formatted as currency.
                AlertaDePendencia alerta = new AlertaDePendencia("P", D_Falta.ToString("c2"));
                alerta.ShowDialog();

                button1.Focus();
                // The condition choice is cleared and the first brand is selected again, which
                // also reloads its conditions.
                FPgBandeira = 0;
                CarregaBotoesGrupoCondicaoPgtoOff();
                CarregaBotoesGrupoFormaPgtoOff();
                band1_Click(sender, e);
                D_Troco = 0;
            }

        }

        /// <summary>
        /// Posts the payment whose value is shown in TEF_Valor. When that covers the balance, it
        /// finishes the sale and builds the fidelity receipt text. It returns 0 when posting or the
        /// final updates fail, and 1 when every update succeeded or when the payment was posted but
        /// a balance remains.
        /// </summary>
        private int EnterTEF()
        {


            int sucesso = 0;
            DataSet2.PDV_CondicaoPagtoRow row = null;
            // With "R$ " removed, the text must parse as a decimal in the current culture;
            // otherwise Convert.ToDecimal throws before anything is posted.
            D_Recebido = Convert.ToDecimal(TEF_Valor.Text.Replace("R$ ", ""));
            
            sucesso = LancaPagamento() ? 1 : 0;
            // A payment that was not posted leaves the sale as it was.
            if (sucesso == 0) return sucesso;
            // The balance is lowered here: 50 owed with 30 received leaves 20, which leads to the
            // pending alert.
            D_Falta = D_Falta - D_Recebido;

            if (D_Falta <= 0)
            {                
                // This runs the same update chain as EnterCartao. Here the UpdateQueryPg flag is
                // always false, because D_Falta is at most 0.
                sucesso = UpdateItensVendidos();
                if (sucesso == 1)
                    sucesso += TA_Venda.UpdateQueryPg(((D_Falta) - 0.05m > 0), ClasseGlobal._IdVenda);

                if (sucesso == 2)
                    sucesso += TA_ItensVendidos.UpdateQueryIVPago(ClasseGlobal._IdVenda);

                if ((ClasseGlobal._Configuracoes.TIPO_SISTEMA == "EC" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SL" || ClasseGlobal._Configuracoes.TIPO_SISTEMA == "SS") && (CupomNF == 0 && !Crediario))
                    if (!(sucesso < 3))
                    {
                        CPFCliente IC = new CPFCliente(ModalidadePgto);
                        IC.ShowDialog();
                    }

                // DialogResult is OK even if an update step failed; only the return value reports
                // that.
                DialogResult = DialogResult.OK;
                GravarEntrega();
                // Each balance label is read with "R$" removed, and an empty label counts as 0.
                decimal TEF_SALDOINICIAL = string.IsNullOrEmpty(TEF_Saldo.Text) ? 0 : Convert.ToDecimal(TEF_Saldo.Text.Replace("R$", ""));
                decimal TEF_SALDOVENDA = string.IsNullOrEmpty(TEF_Valor.Text) ? 0 : Convert.ToDecimal(TEF_Valor.Text.Replace("R$", ""));
                decimal TEF_SALDORESTANTE = string.IsNullOrEmpty(TEF_SaldoRestante.Text) ? 0 : Convert.ToDecimal(TEF_SaldoRestante.Text.Replace("R$", ""));


                // Fidelidade_ is rebuilt from scratch: a dash rule Colunas_ wide, the card number,
                // client, store and time, the three balances with two decimals, and a closing
                // rule.
                ClasseGlobal.Fidelidade_ = "".PadLeft(ClasseGlobal.Colunas_, '-') + "\r\n";
                ClasseGlobal.Fidelidade_ += "CARTÃO FIDELIDADE Num:" + TEF_txCod.Text + "\n\n";
                ClasseGlobal.Fidelidade_ += "Cliente: " + LbCliente.Text + "\n";
                ClasseGlobal.Fidelidade_ += "Loja : " + ClasseGlobal._Empresa.NomeFantasia + "\n";
                ClasseGlobal.Fidelidade_ += "Data : " + DateTime.Now.ToString() + "\n\n";
                ClasseGlobal.Fidelidade_ += "          Saldo Inicial : " + TEF_SALDOINICIAL.ToString("f2") + "\n";
                ClasseGlobal.Fidelidade_ += "         Valor da Compra: " + TEF_SALDOVENDA.ToString("f2") + "\n";
                ClasseGlobal.Fidelidade_ += "Saldo Restante no Cartão: " + TEF_SALDORESTANTE.ToString("f2") + "\n";
                ClasseGlobal.Fidelidade_ += "".PadLeft(ClasseGlobal.Colunas_, '-') + "\r\n\n";

                Close();
                

                // Returns 1 only when sucesso reached 3.
                return (sucesso < 3) ? 0 : 1;
            }
            else
            {
                AlertaDePendencia alerta = new AlertaDePendencia("P", D_Falta.ToString("c2"));
                alerta.ShowDialog();
                // sucesso is 1 here, because the payment was posted.
                return sucesso;
            }


            
        }
        /// <summary>
        /// Stamps each item id in ListaItem with the sale id and the current time. Returns 1 when
        /// ListaItem is null or empty or every update changed a row, and 0 if any update changed
        /// none. After a failure the loop still updates the remaining items.
        /// </summary>
        private int UpdateItensVendidos()
        {
            int flag = 1;
            int controle = 1;
            if (ListaItem == null)
                return 1;
            foreach (int Item in ListaItem)
            {
                controle = TA_ItensVendidos.UpdateQueryporidiv(ClasseGlobal._IdVenda, DateTime.Now, Item);

                if (controle == 0)
                {
                    flag = 0;
                }
            }

            return flag;
        }

        /// <summary>
        /// Faz o update na venda do balcão.
        /// </summary>
        /// <returns>
        /// 0 para erro e 1 para sucesso.
        /// </returns>
        private int UpdateVenda()
        {
            int flag = 1;
            try
            {
                // A zero total falls back to the amount paid.
                if (D_Total == 0)
                    D_Total = D_Pago;

                // A sale is created only when none exists yet; failing that, the update fails.
                if (ClasseGlobal._IdVenda <= 0 && LancaVenda() == 0)
                    return 0;

                // Change starts as total minus paid, forced to 0 for modality 4; its sign is
                // flipped further down.
                D_Troco = ModalidadePgto != 4 ? (D_Total - D_Pago) : 0;
                decimal totalbruto = 0;
                decimal custo = 0;
                decimal Lucro = 0;
                decimal dinheiro = 0;
                decimal credito = 0;
                decimal debito = 0;
                decimal TEF = 0;
                decimal Pix = 0;

                // Items are stamped with the sale id before GetDataByidv reads that sale's items
                // back.
                if (UpdateItensVendidos() == 0)
                {
                    MessageBox.Show("Falha ao fazer update dos itens na tabela");
                    return 0;
                }

                DataSet2.PDV_ItensVendidosDataTable itensVendidosDataTable = TA_ItensVendidos.GetDataByidv(ClasseGlobal._IdVenda);

                // Profit per item is (sale price − cost) × quantity − discount × quantity: price
                // 10, cost 6, discount 1 and quantity 2 give 8 − 2 = 6.
                foreach (DataSet2.PDV_ItensVendidosRow INVENRow in itensVendidosDataTable)
                {
                    totalbruto += INVENRow.TotalBruto;
                    custo += INVENRow.PrecoCusto * INVENRow.QtdVendida;
                    Lucro += (INVENRow.PrecoVenda - INVENRow.PrecoCusto) * INVENRow.QtdVendida - (INVENRow.Desconto * INVENRow.QtdVendida);
                }

                DataSet2.PDV_PagamentosDataTable pagamentosDataTable = TA_Pagto.GetDataByidv(ClasseGlobal._IdVenda);
                // Payments are summed by IDModalidade 1 to 5, and a modality with no rows sums to
                // 0.
                dinheiro = pagamentosDataTable.Where(ii => ii.IDModalidade == 1).Sum(i => i.Valor);
                credito = pagamentosDataTable.Where(ii => ii.IDModalidade == 2).Sum(i => i.Valor);
                debito = pagamentosDataTable.Where(ii=>ii.IDModalidade==3).Sum(i=>i.Valor);
                TEF = pagamentosDataTable.Where(ii => ii.IDModalidade == 4).Sum(i => i.Valor);
                Pix = pagamentosDataTable.Where(ii => ii.IDModalidade == 5).Sum(i => i.Valor);

                // A negative D_Troco means overpayment and becomes positive change: total 45 and
                // paid 50 give −5, stored as 5. Zero or a positive value becomes 0.
                D_Troco = D_Troco < 0 ? D_Troco * -1 : 0;
                DataSet2TableAdapters.PDV_VendaTableAdapter TableAdapterVenda = TA_Venda;
                // On crediário, both total arguments passed to UpdateQuery are 0.
                decimal? nullable1 = Crediario ? 0M : D_Total;
                decimal? Desc = D_Desc;
                decimal? nullable2 = 0M;
                decimal? nullable3 = Crediario ? 0M : D_Total;
                // This argument adds only modalities 1, 2 and 3; the TEF and Pix sums are passed
                // as separate arguments.
                decimal? nullable4 = dinheiro + credito + debito;
                decimal? nullable5 = D_Troco;
                decimal? Custo = custo;
                decimal? Lucro_ = Lucro;
                decimal? D = dinheiro;
                decimal? C = credito;
                decimal? CD = debito;
                decimal? T = TEF;
                decimal? P = Pix;
                

                // flag takes the row count returned by UpdateQuery.
                flag = TableAdapterVenda.UpdateQuery(nullable1, Desc, nullable2, nullable3, nullable4, nullable5, totalbruto, Custo, Lucro_, D, C, CD, T, P, ClasseGlobal._IdVenda);

            }
            catch
            {
                // Any exception, including one from LancaVenda or the adapters, turns into a
                // result of 0.
                flag = 0;
            }
            return flag;
        }


        #endregion
  
    
        #endregion
 
        #endregion
    }
}
