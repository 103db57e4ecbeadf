/*
 * Maps the form's three tab pages onto three blocks of fifty table numbers, and handles clicks on
 * buttons ms41 to ms50 of the shared button grid. Selecting a tab sets PgAtual to 1, 2 or 3,
 * relabels the same fifty buttons ms01–ms50 with offset 0, 50 or 100, and then runs the clearing
 * and painting methods in a fixed order, starting with PintaMesaZerar. Each click handler moves
 * the previously selected button into MesaBase and makes its own button MesaSelecionada. It then
 * clears the two message labels, passes the previous button's displayed number to
 * PintaUltimaMesaSelecionada, and hands its button and code field to MesaClick.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace BelviFen
{
    public partial class MenuMesas : Form
    {
        /// <summary>
        /// Handles a tab change. The page index, kept as text in NMesa_, picks both PgAtual and the
        /// numbering offset, so page n shows tables 50·(n−1)+1 to 50·n.
        /// </summary>
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            NMesa_ = tabControl1.SelectedIndex.ToString();

            // An index other than 0, 1 or 2 matches no case. PgAtual and the button labels then
            // keep their previous values, while the clearing and repainting below still run.
            switch (NMesa_)
            {
                case "0":
                    PgAtual = 1;
                    NumeraMesas(0);
                    break;
                case "1":
                    PgAtual = 2;
                    // On the second page ms01 becomes "51" and ms50 becomes "100".
                    NumeraMesas(50);
                    break;
                case "2":
                    PgAtual = 3;
                    NumeraMesas(100);
                    break;
            }

            // These calls come after the labels are set and run on every tab change. The
            // reservation text and the message label are emptied each time.
            PintaMesaZerar();
            textoreseva.Text = "";
            msg1.Text = "";
            PintaMesas();
            PintaMesaReservada();
            PintaMesaJuntada();
        }

        /// <summary>
        /// Writes FM + k into button msk for k from 1 to 50. PadLeft only adds a leading zero below
        /// 10 and never shortens the text. FM = 0 gives "01" to "09" and then "10" to "50", while
        /// FM = 100 gives "101" to "150". Convert.ToInt32 in the click handlers reads "01" back as
        /// 1.
        /// </summary>
        private void NumeraMesas(Int32 FM)
        {
            ms01.Text = Convert.ToString(FM + 1).PadLeft(2, '0');
            ms02.Text = Convert.ToString(FM + 2).PadLeft(2, '0');
            ms03.Text = Convert.ToString(FM + 3).PadLeft(2, '0');
            ms04.Text = Convert.ToString(FM + 4).PadLeft(2, '0');
            ms05.Text = Convert.ToString(FM + 5).PadLeft(2, '0');
            ms06.Text = Convert.ToString(FM + 6).PadLeft(2, '0');
            ms07.Text = Convert.ToString(FM + 7).PadLeft(2, '0');
            ms08.Text = Convert.ToString(FM + 8).PadLeft(2, '0');
            ms09.Text = Convert.ToString(FM + 9).PadLeft(2, '0');
            ms10.Text = Convert.ToString(FM + 10).PadLeft(2, '0');

            ms11.Text = Convert.ToString(FM + 11).PadLeft(2, '0');
            ms12.Text = Convert.ToString(FM + 12).PadLeft(2, '0');
            ms13.Text = Convert.ToString(FM + 13).PadLeft(2, '0');
            ms14.Text = Convert.ToString(FM + 14).PadLeft(2, '0');
            ms15.Text = Convert.ToString(FM + 15).PadLeft(2, '0');
            ms16.Text = Convert.ToString(FM + 16).PadLeft(2, '0');
            ms17.Text = Convert.ToString(FM + 17).PadLeft(2, '0');
            ms18.Text = Convert.ToString(FM + 18).PadLeft(2, '0');
            ms19.Text = Convert.ToString(FM + 19).PadLeft(2, '0');
            ms20.Text = Convert.ToString(FM + 20).PadLeft(2, '0');

            ms21.Text = Convert.ToString(FM + 21).PadLeft(2, '0');
            ms22.Text = Convert.ToString(FM + 22).PadLeft(2, '0');
            ms23.Text = Convert.ToString(FM + 23).PadLeft(2, '0');
            ms24.Text = Convert.ToString(FM + 24).PadLeft(2, '0');
            ms25.Text = Convert.ToString(FM + 25).PadLeft(2, '0');
            ms26.Text = Convert.ToString(FM + 26).PadLeft(2, '0');
            ms27.Text = Convert.ToString(FM + 27).PadLeft(2, '0');
            ms28.Text = Convert.ToString(FM + 28).PadLeft(2, '0');
            ms29.Text = Convert.ToString(FM + 29).PadLeft(2, '0');
            ms30.Text = Convert.ToString(FM + 30).PadLeft(2, '0');

            ms31.Text = Convert.ToString(FM + 31).PadLeft(2, '0');
            ms32.Text = Convert.ToString(FM + 32).PadLeft(2, '0');
            ms33.Text = Convert.ToString(FM + 33).PadLeft(2, '0');
            ms34.Text = Convert.ToString(FM + 34).PadLeft(2, '0');
            ms35.Text = Convert.ToString(FM + 35).PadLeft(2, '0');
            ms36.Text = Convert.ToString(FM + 36).PadLeft(2, '0');
            ms37.Text = Convert.ToString(FM + 37).PadLeft(2, '0');
            ms38.Text = Convert.ToString(FM + 38).PadLeft(2, '0');
            ms39.Text = Convert.ToString(FM + 39).PadLeft(2, '0');
            ms40.Text = Convert.ToString(FM + 40).PadLeft(2, '0');

            ms41.Text = Convert.ToString(FM + 41).PadLeft(2, '0');
            ms42.Text = Convert.ToString(FM + 42).PadLeft(2, '0');
            ms43.Text = Convert.ToString(FM + 43).PadLeft(2, '0');
            ms44.Text = Convert.ToString(FM + 44).PadLeft(2, '0');
            ms45.Text = Convert.ToString(FM + 45).PadLeft(2, '0');
            ms46.Text = Convert.ToString(FM + 46).PadLeft(2, '0');
            ms47.Text = Convert.ToString(FM + 47).PadLeft(2, '0');
            ms48.Text = Convert.ToString(FM + 48).PadLeft(2, '0');
            ms49.Text = Convert.ToString(FM + 49).PadLeft(2, '0');
            ms50.Text = Convert.ToString(FM + 50).PadLeft(2, '0');
        }

        /// <summary>
        /// Selection handler for button ms41. The handlers for ms42 to ms50 below follow the same
        /// steps with their own button and code field.
        /// </summary>
        private void ms41_Click(object sender, EventArgs e)
        {
            // Only a non-null current selection is shifted into MesaBase. On the first click
            // MesaBase keeps whatever it held before, which may be null.
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;

            // MesaSelecionada is set before the repaint and before MesaClick, so both run with
            // this button as the current selection.
            MesaSelecionada = ms41;
            
            textoreseva.Text = "";
            msg1.Text = "";

            // The previous table number is parsed from that button's Text as it reads now, so it
            // follows the numbering of the page currently shown. Text that is not a number would
            // make Convert.ToInt32 throw.
            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            // MesaClick returns the code kept for the table shown (on tabs 2 and 3 this button
            // shows 91 or 141), so it is not stored back into this button's page-1 field.
            MesaClick(ms41, CdMs41);
        }

        /// <summary>
        /// Same sequence as ms41_Click, for button ms42 and field CdMs42.
        /// </summary>
        private void ms42_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;

            MesaSelecionada = ms42;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms42, CdMs42);
        }

        /// <summary>
        /// Same sequence for ms43, whose label is 43, 93 or 143 depending on the page.
        /// </summary>
        private void ms43_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;

            MesaSelecionada = ms43;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms43, CdMs43);
        }
        
        private void ms44_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;

            MesaSelecionada = ms44;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms44, CdMs44);
        }

        private void ms45_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;
            
            MesaSelecionada = ms45;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms45, CdMs45);
        }

        /// <summary>
        /// Same sequence for ms46 and CdMs46. The code field passed in stays the same on every
        /// page, while the button's label changes with the tab.
        /// </summary>
        private void ms46_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;
            
            MesaSelecionada = ms46;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms46, CdMs46);
        }

        private void ms47_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;
            
            MesaSelecionada = ms47;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms47, CdMs47);
        }

        private void ms48_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;
            
            MesaSelecionada = ms48;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms48, CdMs48);
        }

        private void ms49_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;
            
            MesaSelecionada = ms49;

            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms49, CdMs49);
        }

        /// <summary>
        /// Last button of the grid. On page three it shows 150, the highest number NumeraMesas
        /// produces from the three offsets.
        /// </summary>
        private void ms50_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;
            
            MesaSelecionada = ms50;

            textoreseva.Text = "";
            msg1.Text = "";

            // When ms50 was itself the previous selection, it is repainted through its own current
            // label before MesaClick runs for it again.
            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));
            MesaClick(ms50, CdMs50);
        }

        /// <summary>
        /// Form disposal. The components container is released only on an explicit dispose with
        /// components not null, while base.Dispose runs in every case so the form's own resources
        /// are freed.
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
