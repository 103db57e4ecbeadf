/*
 * Drives the open-comandas picker form, which shows eighteen slots per page of rows from IV.
 * Clicking slot 17 or 18 looks up the sale id for that comanda number and asks for confirmation in
 * a ConferenciaComanda dialog; on OK it stores the number and client name in Ncmda and NomeCli and
 * closes. The arrow handlers step pgAtual within 1..PGina, then repaint by hiding every slot with
 * invisiveis before calling Preenchetela. button2 reloads IV after a LimpaComandas dialog and
 * recomputes the paging, while button1 closes with Cancel.
 */
using System;
using System.Windows.Forms;
using Model;

namespace BelviFen
{
    public partial class ComandasAbertas : Form
    {
        private void cm17_Click(object sender, EventArgs e)
        {
            // Scans every row without stopping at the first match, so if two rows share the same
            // nc the last one's IdVenda wins. If none match, idd keeps whatever value an earlier
            // click left in it. Convert.ToInt32 throws on label text that is not a number.
            foreach (DataSet2.PDV_ComandasAbertasRow row in IV)
            {
                if (row.nc == Convert.ToInt32(LbNC17.Text)) idd = row.IdVenda;
            }
            // The dialog gets both the looked-up sale id and the comanda number as text. It is
            // shown modally, so the lines below run only after it closes.
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC17.Text);
            conferencia.ShowDialog();
            // Any result other than OK leaves this form open and Ncmda and NomeCli unchanged.
            if (conferencia.DialogResult != DialogResult.OK) return;
            // Set before Close so they hold the chosen slot's number and name once the form has
            // closed.
            Ncmda = LbNC17.Text;
            NomeCli = nome17.Text;
            Close();
        }

        /// <summary>
        /// Same lookup, confirmation and selection as cm17_Click, bound to slot 18's LbNC18 and
        /// nome18.
        /// </summary>
        private void cm18_Click(object sender, EventArgs e)
        {
            foreach (DataSet2.PDV_ComandasAbertasRow row in IV)
            {
                if (row.nc == Convert.ToInt32(LbNC18.Text)) idd = row.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC18.Text);
            conferencia.ShowDialog();
            if (conferencia.DialogResult != DialogResult.OK) return;
            Ncmda = LbNC18.Text;
            NomeCli = nome18.Text;
            Close();
        }

        private void BtS_Click(object sender, EventArgs e)
        {
            // On page 1 the button does nothing. Otherwise it steps back one page and repaints.
            if (pgAtual == 1) return;
            pgAtual--;
            // Hiding every slot first means any slot Preenchetela leaves unset on the new page
            // stays hidden, for example the tail of a short last page. Without it, that slot would
            // still show the previous page's comanda.
            invisiveis();
            Preenchetela();
        }

        private void Btd_Click(object sender, EventArgs e)
        {
            // Uses >= so that a page count of zero, or pgAtual already on the last page, blocks
            // the step.
            if (pgAtual >= PGina) return;
            pgAtual++;
            invisiveis();
            Preenchetela();
        }

        /// <summary>
        /// Resets all eighteen slots to hidden: each slot's cm button, LbNC, lbcomvlr, lbcmdt and
        /// lbchr labels, ImgDelivery image, nome label and op/cx pair. Any control added to a slot
        /// must be hidden here too, or it will linger across page changes.
        /// </summary>
        private void invisiveis()
        {
            cm1.Visible = false;
            LbNC1.Visible = false;
            lbcomvlr1.Visible = false;
            lbcmdt1.Visible = false;
            lbchr1.Visible = false;
            ImgDelivery1.Visible = false;
            cm2.Visible = false;
            LbNC2.Visible = false;
            lbcomvlr2.Visible = false;
            lbcmdt2.Visible = false;
            lbchr2.Visible = false;
            ImgDelivery2.Visible = false;
            cm3.Visible = false;
            LbNC3.Visible = false;
            lbcomvlr3.Visible = false;
            lbcmdt3.Visible = false;
            lbchr3.Visible = false;
            ImgDelivery3.Visible = false;
            cm4.Visible = false;
            LbNC4.Visible = false;
            lbcomvlr4.Visible = false;
            lbcmdt4.Visible = false;
            lbchr4.Visible = false;
            ImgDelivery4.Visible = false;
            cm5.Visible = false;
            LbNC5.Visible = false;
            lbcomvlr5.Visible = false;
            lbcmdt5.Visible = false;
            lbchr5.Visible = false;
            ImgDelivery5.Visible = false;
            cm6.Visible = false;
            LbNC6.Visible = false;
            lbcomvlr6.Visible = false;
            lbcmdt6.Visible = false;
            lbchr6.Visible = false;
            ImgDelivery6.Visible = false;
            cm7.Visible = false;
            LbNC7.Visible = false;
            lbcomvlr7.Visible = false;
            lbcmdt7.Visible = false;
            lbchr7.Visible = false;
            ImgDelivery7.Visible = false;
            cm8.Visible = false;
            LbNC8.Visible = false;
            lbcomvlr8.Visible = false;
            lbcmdt8.Visible = false;
            lbchr8.Visible = false;
            ImgDelivery8.Visible = false;
            cm9.Visible = false;
            LbNC9.Visible = false;
            lbcomvlr9.Visible = false;
            lbcmdt9.Visible = false;
            lbchr9.Visible = false;
            ImgDelivery9.Visible = false;
            cm10.Visible = false;
            LbNC10.Visible = false;
            lbcomvlr10.Visible = false;
            lbcmdt10.Visible = false;
            lbchr10.Visible = false;
            ImgDelivery10.Visible = false;
            cm11.Visible = false;
            LbNC11.Visible = false;
            lbcomvlr11.Visible = false;
            lbcmdt11.Visible = false;
            lbchr11.Visible = false;
            ImgDelivery11.Visible = false;
            cm12.Visible = false;
            LbNC12.Visible = false;
            lbcomvlr12.Visible = false;
            lbcmdt12.Visible = false;
            lbchr12.Visible = false;
            ImgDelivery12.Visible = false;
            cm13.Visible = false;
            LbNC13.Visible = false;
            lbcomvlr13.Visible = false;
            lbcmdt13.Visible = false;
            lbchr13.Visible = false;
            ImgDelivery13.Visible = false;
            cm14.Visible = false;
            LbNC14.Visible = false;
            lbcomvlr14.Visible = false;
            lbcmdt14.Visible = false;
            lbchr14.Visible = false;
            ImgDelivery14.Visible = false;
            cm15.Visible = false;
            LbNC15.Visible = false;
            lbcomvlr15.Visible = false;
            lbcmdt15.Visible = false;
            lbchr15.Visible = false;
            ImgDelivery15.Visible = false;
            cm16.Visible = false;
            LbNC16.Visible = false;
            lbcomvlr16.Visible = false;
            lbcmdt16.Visible = false;
            lbchr16.Visible = false;
            ImgDelivery16.Visible = false;
            nome1.Visible = false;
            nome2.Visible = false;
            nome3.Visible = false;
            nome4.Visible = false;
            nome5.Visible = false;
            nome6.Visible = false;
            nome7.Visible = false;
            nome8.Visible = false;
            nome9.Visible = false;
            nome10.Visible = false;
            nome11.Visible = false;
            nome12.Visible = false;
            nome13.Visible = false;
            nome14.Visible = false;
            nome15.Visible = false;
            nome16.Visible = false;
            nome17.Visible = false;
            nome18.Visible = false;
            ImgDelivery17.Visible = false;
            ImgDelivery18.Visible = false;
            cm17.Visible = false;
            LbNC17.Visible = false;
            lbcomvlr17.Visible = false;
            lbcmdt17.Visible = false;
            lbchr17.Visible = false;
            cm18.Visible = false;
            LbNC18.Visible = false;
            lbcomvlr18.Visible = false;
            lbcmdt18.Visible = false;
            lbchr18.Visible = false;
            Op1.Visible = false;
            Cx1.Visible = false;
            op2.Visible = false;
            cx2.Visible = false;
            op3.Visible = false;
            cx3.Visible = false;
            op4.Visible = false;
            cx4.Visible = false;
            op5.Visible = false;
            cx5.Visible = false;
            op6.Visible = false;
            cx6.Visible = false;
            op7.Visible = false;
            cx7.Visible = false;
            op8.Visible = false;
            cx8.Visible = false;
            op9.Visible = false;
            cx9.Visible = false;
            op10.Visible = false;
            cx10.Visible = false;
            op11.Visible = false;
            cx11.Visible = false;
            op12.Visible = false;
            cx12.Visible = false;
            op13.Visible = false;
            cx13.Visible = false;
            op14.Visible = false;
            cx14.Visible = false;
            op15.Visible = false;
            cx15.Visible = false;
            op16.Visible = false;
            cx16.Visible = false;
            op17.Visible = false;
            cx17.Visible = false;
            op18.Visible = false;
            cx18.Visible = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Setting Cancel before Close makes ShowDialog return Cancel to whoever opened this
            // form.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // While Bloqueada is set, the button does nothing at all.
            if (Bloqueada) return;
            LimpaComandas limpa = new LimpaComandas();
            limpa.ShowDialog();
            // IV is re-read only after the modal dialog closes, so the repaint reflects whatever
            // LimpaComandas may have changed.
            IV = TA_ComandasAberta.GetDataComandasAbertas();
            // Eighteen slots per page. For example, 37 rows gives 37/18 ≈ 2.06, which rounds up to
            // 3 pages, while 36 rows gives exactly 2.
            PGina = Math.Ceiling((decimal)IV.Count / 18m);
            // Clamps the current page into the new range. If pgAtual was 3 and only 20 rows
            // remain, PGina is 2 and pgAtual becomes 2. With no rows, PGina is 0 and the Max keeps
            // pgAtual at 1.
            pgAtual = Math.Max(1, Math.Min(pgAtual, PGina));
            invisiveis();
            Preenchetela();
        }

        /// <summary>
        /// Standard Windows Forms disposal: the components container is released only on an
        /// explicit Dispose call, not from a finalizer. The base Form then releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
