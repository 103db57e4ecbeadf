/*
 * Writes the numbers shown on fifty table buttons from a starting offset and handles clicks on
 * buttons ms41 to ms50. Each click handler moves the previous selection into MesaBase, makes its
 * own button the selection, clears two text fields, repaints the previous button by its shown
 * number, and then calls MesaClick with the button and its stored code. The repaint reads the
 * number from the button's Text, so it uses whatever number NumeraMesas last wrote. Dispose
 * releases the designer's components.
 */
using System;
using System.Windows.Forms;
using Model;
using System.Media;
using MySql.Data.MySqlClient;
using System.Net.Http;
using System.Xml.Serialization;
using System.Management;

namespace BelviFen
{
    public partial class MenuMesasG : Form
    {
        /// <summary>
        /// Labels ms01 to ms50 in order with FM+1 through FM+50, so FM is the number of tables
        /// before this page's first button.
        /// </summary>
        private void NumeraMesas(int FM)
        {
            // The "00" format pads to at least two digits and never truncates: FM = 0 gives "01"
            // to "50", and FM = 50 gives "51" to "100".
            ms01.Text = (FM + 1).ToString("00");
            ms02.Text = (FM + 2).ToString("00");
            ms03.Text = (FM + 3).ToString("00");
            ms04.Text = (FM + 4).ToString("00");
            ms05.Text = (FM + 5).ToString("00");
            ms06.Text = (FM + 6).ToString("00");
            ms07.Text = (FM + 7).ToString("00");
            ms08.Text = (FM + 8).ToString("00");
            ms09.Text = (FM + 9).ToString("00");
            ms10.Text = (FM + 10).ToString("00");
            ms11.Text = (FM + 11).ToString("00");
            ms12.Text = (FM + 12).ToString("00");
            ms13.Text = (FM + 13).ToString("00");
            ms14.Text = (FM + 14).ToString("00");
            ms15.Text = (FM + 15).ToString("00");
            ms16.Text = (FM + 16).ToString("00");
            ms17.Text = (FM + 17).ToString("00");
            ms18.Text = (FM + 18).ToString("00");
            ms19.Text = (FM + 19).ToString("00");
            ms20.Text = (FM + 20).ToString("00");
            ms21.Text = (FM + 21).ToString("00");
            ms22.Text = (FM + 22).ToString("00");
            ms23.Text = (FM + 23).ToString("00");
            ms24.Text = (FM + 24).ToString("00");
            ms25.Text = (FM + 25).ToString("00");
            ms26.Text = (FM + 26).ToString("00");
            ms27.Text = (FM + 27).ToString("00");
            ms28.Text = (FM + 28).ToString("00");
            ms29.Text = (FM + 29).ToString("00");
            ms30.Text = (FM + 30).ToString("00");
            ms31.Text = (FM + 31).ToString("00");
            ms32.Text = (FM + 32).ToString("00");
            ms33.Text = (FM + 33).ToString("00");
            ms34.Text = (FM + 34).ToString("00");
            ms35.Text = (FM + 35).ToString("00");
            ms36.Text = (FM + 36).ToString("00");
            ms37.Text = (FM + 37).ToString("00");
            ms38.Text = (FM + 38).ToString("00");
            ms39.Text = (FM + 39).ToString("00");
            ms40.Text = (FM + 40).ToString("00");
            ms41.Text = (FM + 41).ToString("00");
            ms42.Text = (FM + 42).ToString("00");
            ms43.Text = (FM + 43).ToString("00");
            ms44.Text = (FM + 44).ToString("00");
            ms45.Text = (FM + 45).ToString("00");
            ms46.Text = (FM + 46).ToString("00");
            ms47.Text = (FM + 47).ToString("00");
            ms48.Text = (FM + 48).ToString("00");
            ms49.Text = (FM + 49).ToString("00");
            ms50.Text = (FM + 50).ToString("00");
        }

        /// <summary>
        /// The same steps are repeated in each handler from ms42 to ms50, changing only the button
        /// and its CdMs field.
        /// </summary>
        private void ms41_Click(object sender, EventArgs e)
        {
            // MesaBase is updated only when a selection exists. On the first click it stays null,
            // and otherwise it keeps the button chosen before this one.
            if (MesaSelecionada != null)        
            MesaBase=MesaSelecionada;
            // This line must come after the copy into MesaBase, because overwriting
            // MesaSelecionada first would lose the previous button. Clicking the same button twice
            // makes MesaBase and MesaSelecionada the same button.
            MesaSelecionada = ms41;
            textoreseva.Text = "";
            msg1.Text = "";

            // The value passed is the number printed on the earlier button, not its position: ms05
            // on a page that starts at 50 shows "55", so 55 is passed. Convert.ToInt32 turns "05"
            // into 5 and throws if Text is not a number.
            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));

            // MesaClick returns the code kept for the table shown (on tabs 2 and 3 this button
            // shows 91 or 141), so it is not stored back into this button's page-1 field.
            MesaClick(ms41, CdMs41);
        }

        private void ms42_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;
            MesaSelecionada = ms42;
            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));

            // The repaint above runs before MesaClick, so the earlier button is handled before the
            // new table is processed.
            MesaClick(ms42, CdMs42);
        }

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

        private void ms50_Click(object sender, EventArgs e)
        {
            if (MesaSelecionada != null)
                MesaBase = MesaSelecionada;
            MesaSelecionada = ms50;
            textoreseva.Text = "";
            msg1.Text = "";

            if (MesaBase != null)
                PintaUltimaMesaSelecionada(Convert.ToInt32(MesaBase.Text));

            MesaClick(ms50, CdMs50);
        }

        /// <summary>
        /// This is the designer's dispose pattern. Managed components are released only when
        /// disposing is true, that is, on an explicit Dispose call and not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container, so the check prevents a
            // null dereference.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form call runs in every case and releases the window handle and the child
            // controls.
            base.Dispose(disposing);
        }

    }
}
