/*
 * Handles clicks on a paged grid of up to 18 open-comanda slots, and on its paging and maintenance
 * buttons. A slot click looks up the number shown in that slot's LbNC label among the IV rows to
 * get a sale id. It then opens ConferenciaComanda modally, and on an OK result stores the number
 * in Ncmda and closes the form. The paging buttons move pgAtual between 1 and PGina, and every
 * redraw first hides all slot controls through invisiveis and then calls Preenchetela. button2
 * reloads IV from the table adapter after LimpaComandas closes, then recomputes the page count
 * before redrawing.
 */
using System;
using System.Windows.Forms;
using Model.DataSet2TableAdapters;

namespace BelviFen
{
    public partial class ComandasAbertasP : Form
    {
        /// <summary>
        /// Slot 2 handler; the handlers for slots 3 to 18 below repeat this sequence with their own
        /// LbNC label, so any change to the sequence must be copied to each of them.
        /// </summary>
        private void cm2_Click(object sender, EventArgs e)
        {
            // Scans every IV row without breaking, so when several rows share the same nc the last
            // one wins, and when none matches idd keeps the value it already held.
            foreach (var i in IV)
            {
                // The label text is parsed again on each iteration; Convert.ToInt32 throws
                // FormatException for text that is not a whole number, so the label must hold a
                // plain integer such as "12".
                if (i.nc == Convert.ToInt32(LbNC2.Text))
                    idd = i.IdVenda;
            }
            // The dialog receives both the sale id found above and the comanda number as text.
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC2.Text);
            // ShowDialog blocks until the check window closes, so its DialogResult is final when
            // read below.
            conferencia.ShowDialog();

            // Any result other than OK leaves this list open and unchanged.
            if (conferencia.DialogResult != DialogResult.OK)
                return;
            // Ncmda is written only on the OK path, right before closing, so it carries the
            // confirmed comanda number out of this form.
            Ncmda = LbNC2.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 3: same lookup, confirmation and close, keyed on LbNC3.
        /// </summary>
        private void cm3_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC3.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC3.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC3.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 4, keyed on LbNC4.
        /// </summary>
        private void cm4_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC4.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC4.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC4.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 5, keyed on LbNC5.
        /// </summary>
        private void cm5_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC5.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC5.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC5.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 6, keyed on LbNC6.
        /// </summary>
        private void cm6_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC6.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC6.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC6.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 7, keyed on LbNC7.
        /// </summary>
        private void cm7_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC7.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC7.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC7.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 8, keyed on LbNC8.
        /// </summary>
        private void cm8_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC8.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC8.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC8.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 9, keyed on LbNC9.
        /// </summary>
        private void cm9_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC9.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC9.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC9.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 10, keyed on LbNC10.
        /// </summary>
        private void cm10_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC10.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC10.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC10.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 11, keyed on LbNC11.
        /// </summary>
        private void cm11_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC11.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC11.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC11.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 12, keyed on LbNC12.
        /// </summary>
        private void cm12_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC12.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC12.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC12.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 13, keyed on LbNC13.
        /// </summary>
        private void cm13_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC13.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC13.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC13.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 14, keyed on LbNC14.
        /// </summary>
        private void cm14_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC14.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC14.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC14.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 15, keyed on LbNC15.
        /// </summary>
        private void cm15_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC15.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC15.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC15.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 16, keyed on LbNC16.
        /// </summary>
        private void cm16_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC16.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC16.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC16.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 17, keyed on LbNC17.
        /// </summary>
        private void cm17_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC17.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC17.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC17.Text;
            this.Close();
        }

        /// <summary>
        /// Slot 18, the last slot on a page, keyed on LbNC18.
        /// </summary>
        private void cm18_Click(object sender, EventArgs e)
        {
            foreach (var i in IV)
            {
                if (i.nc == Convert.ToInt32(LbNC18.Text))
                    idd = i.IdVenda;
            }
            ConferenciaComanda conferencia = new ConferenciaComanda(idd, LbNC18.Text);
            conferencia.ShowDialog();

            if (conferencia.DialogResult != DialogResult.OK)
                return;
            Ncmda = LbNC18.Text;
            this.Close();
        }

        /// <summary>
        /// Previous-page button; on page 1 it returns at once, so pgAtual never drops below 1
        /// through this button.
        /// </summary>
        private void BtS_Click(object sender, EventArgs e)
        {
            if (pgAtual == 1)
                return;
            // The page number changes before the redraw because Preenchetela is called after it,
            // with every slot hidden first.
            pgAtual--;
            invisiveis();
            Preenchetela();
        }

        /// <summary>
        /// Next-page button; the &gt;= test also stops it when PGina is 0 for an empty list, since
        /// pgAtual 1 &gt;= 0.
        /// </summary>
        private void Btd_Click(object sender, EventArgs e)
        {
            if (pgAtual >= PGina)
                return;
            // For example, with PGina 3, clicks move pgAtual from 1 to 2 to 3, and a further click
            // returns at the guard.
            pgAtual++;
            invisiveis();
            Preenchetela();
        }

        /// <summary>
        /// Hides all 18 slots. For each slot it hides the button cm, the number label LbNC, the
        /// labels lbcomvlr, lbcmdt and lbchr, the ImgDelivery image, and the op/cx pair listed at
        /// the end. Callers run it before Preenchetela so each redraw starts from a blank grid.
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
            // Delivery images 17 and 18 are hidden ahead of their other slot controls; the order
            // within this method has no effect, since it only sets Visible.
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
            // The op and cx controls of all 18 slots are hidden as a separate block after the main
            // slot controls.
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

        /// <summary>
        /// Closes the form without writing Ncmda.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens LimpaComandas and, whatever it returns, reloads the open comandas and redraws the
        /// current page.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            LimpaComandas change = new LimpaComandas();
            change.ShowDialog();
            // IV is replaced with fresh rows from the adapter, so later slot clicks look up sale
            // ids in the reloaded data.
            IV = TA_ComandasAberta.GetDataComandasAbertas();
            // Dividing by the decimal 18M keeps the fraction so that Math.Ceiling rounds a partial
            // page up: 37 comandas give 2.055… and so 3 pages, where integer division would give
            // 2.
            PGina = Math.Ceiling(IV.Count / 18M);
            // Clamps the current page into the new range. With pgAtual 3 and 20 remaining
            // comandas, PGina becomes 2 and so does pgAtual; with no comandas, PGina is 0, Min
            // gives 0 and Max lifts it back to 1.
            pgAtual = Math.Max(1, Math.Min(pgAtual, PGina));
            // Uses the same hide-then-fill order as the paging buttons, so no slot from the
            // earlier list stays visible unless Preenchetela fills it again.
            invisiveis();
            Preenchetela();
        }

        /// <summary>
        /// When disposing is true, disposes the components container first and then lets the Form
        /// base release its own resources; when disposing is false, only the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
