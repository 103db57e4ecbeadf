/*
 * Repaints the table-map buttons for reservations and joined tables, writes table joins and
 * unjoins to the database, and sets the image of a table button when it is clicked or released.
 * Fifty buttons, ms01 to ms50, are reused across three pages, and NMesa_ selects the page. The
 * table number minus 0, 50 or 100 gives the button that table occupies. Each table keeps a numeric
 * state code in its own CdMs field, and the click handlers turn that code into an image.
 * PintaMesaReservada fills the shared mesa field before it calls a page painter, so the page
 * painters depend on being called from there.
 */
using System;
using System.Data;
using System.Linq;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using Model;


namespace BelviFen
{
    public partial class MenuMesasG : Form
    {

        #region METODOS

        /// <summary>
        /// Paints a joined table from page three (tables 101 to 150) onto its button, ms01 to ms50,
        /// and stores state code 6 for that table. Button index is table number minus 100: table
        /// "137" paints ms37 and sets CdMs137.
        /// </summary>
        private void PintaMesaAjuntadaPagina3(DataSet2.PDV_MesasAjuntadasRow mm)
        {

            // Switches on the row's own Mesa text, not on the padded mesa field used by the
            // reservation painters. Any value outside "101" to "150" matches no case and changes
            // nothing.
            switch (mm.Mesa)
            {
                case "101":
                    // The image and the code are set together, so MesaClick and MesaDesclick later
                    // draw this table from a code that matches what is shown (6 and 7 both belong
                    // to the MesaVmAzul image pair).
                    ms01.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs101 = 6;
                    break;

                case "102":
                    ms02.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs102 = 6;
                    break;

                case "103":
                    ms03.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs103 = 6;
                    break;

                case "104":
                    ms04.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs104 = 6;
                    break;

                case "105":
                    ms05.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs105 = 6;
                    break;

                case "106":
                    ms06.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs106 = 6;
                    break;

                case "107":
                    ms07.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs107 = 6;
                    break;

                case "108":
                    ms08.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs108 = 6;
                    break;

                case "109":
                    ms09.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs109 = 6;
                    break;

                case "110":
                    ms10.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs110 = 6;
                    break;

                case "111":
                    ms11.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs111 = 6;
                    break;

                case "112":
                    ms12.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs112 = 6;
                    break;

                case "113":
                    ms13.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs113 = 6;
                    break;

                case "114":
                    ms14.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs114 = 6;
                    break;

                case "115":
                    ms15.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs115 = 6;
                    break;

                case "116":
                    ms16.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs116 = 6;
                    break;

                case "117":
                    ms17.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs117 = 6;
                    break;

                case "118":
                    ms18.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs118 = 6;
                    break;

                case "119":
                    ms19.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs119 = 6;
                    break;

                case "120":
                    ms20.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs120 = 6;
                    break;

                case "121":
                    ms21.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs121 = 6;
                    break;

                case "122":
                    ms22.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs122 = 6;
                    break;

                case "123":
                    ms23.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs123 = 6;
                    break;

                case "124":
                    ms24.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs124 = 6;
                    break;

                case "125":
                    ms25.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs125 = 6;
                    break;

                case "126":
                    ms26.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs126 = 6;
                    break;

                case "127":
                    ms27.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs127 = 6;
                    break;

                case "128":
                    ms28.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs128 = 6;
                    break;

                case "129":
                    ms29.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs129 = 6;
                    break;

                case "130":
                    ms30.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs130 = 6;
                    break;

                case "131":
                    ms31.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs131 = 6;
                    break;

                case "132":
                    ms32.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs132 = 6;
                    break;

                case "133":
                    ms33.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs133 = 6;
                    break;

                case "134":
                    ms34.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs134 = 6;
                    break;

                case "135":
                    ms35.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs135 = 6;
                    break;

                case "136":
                    ms36.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs136 = 6;
                    break;

                case "137":
                    ms37.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs137 = 6;
                    break;

                case "138":
                    ms38.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs138 = 6;
                    break;

                case "139":
                    ms39.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs139 = 6;
                    break;

                case "140":
                    ms40.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs140 = 6;
                    break;

                case "141":
                    ms41.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs141 = 6;
                    break;

                case "142":
                    ms42.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs142 = 6;
                    break;

                case "143":
                    ms43.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs143 = 6;
                    break;

                case "144":
                    ms44.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs144 = 6;
                    break;

                case "145":
                    ms45.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs145 = 6;
                    break;

                case "146":
                    ms46.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs146 = 6;
                    break;

                case "147":
                    ms47.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs147 = 6;
                    break;

                case "148":
                    ms48.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs148 = 6;
                    break;

                case "149":
                    ms49.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs149 = 6;
                    break;

                // Last case on this page: table 150 maps to the fiftieth button, ms50.
                case "150":
                    ms50.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs150 = 6;
                    break;
            }
        }
        /// <summary>
        /// Paints every table that has a reservation text onto the page currently shown. Each row
        /// sets the shared mesa field and then goes to the painter for page NMesa_.
        /// </summary>
        private void PintaMesaReservada()
        {
            // Rows are fetched fresh from the table adapter on every call, so each repaint
            // reflects the current database contents.
            var x = TA_MesaReservada.GetData();
            // Rows with a null or empty Reserva are skipped, so each row that reaches a page
            // painter carries a reservation text.
            foreach (DataSet2.PDV_MesasReservadasRow c in x.Where(r => !string.IsNullOrEmpty(r.Reserva)))
            {
                // Pads single-digit table numbers to two characters to match the page-one case
                // labels: table 7 becomes "07", table 42 stays "42", and table 123 stays "123".
                mesa = c.Mesa.ToString().Length == 1 ? "0" + c.Mesa.ToString() : c.Mesa.ToString();

                // Every reserved row is offered to the current page's painter only, so tables from
                // other pages match no case there and are left alone. An NMesa_ value other than
                // "0", "1" or "2" paints nothing.
                switch (NMesa_)
                {
                    case "0":
                        PintaMesaReservadaPagina1(c);
                        break;
                    case "1":
                        PintaMesaReservadaPagina2(c);
                        break;
                    case "2":
                        PintaMesaReservadaPagina3(c);
                        break;
                }
            }
        }
        /// <summary>
        /// Paints reserved tables 1 to 50 onto buttons ms01 to ms50 one to one, storing the code
        /// returned by PMR in the table's CdMs field.
        /// </summary>
        private void PintaMesaReservadaPagina1(DataSet2.PDV_MesasReservadasRow mm)
        {

            // Reads the shared mesa field, not mm.Mesa, so PintaMesaReservada must set that field
            // for this row before the call.
            switch (mesa)
            {
                // This label only matches because of the zero padding applied earlier; an unpadded
                // "1" would match nothing.
                case "01":
                    CdMs01 = PMR(mm.Reserva, ms01);
                    break;

                case "02":
                    CdMs02 = PMR(mm.Reserva, ms02);
                    break;

                case "03":
                    CdMs03 = PMR(mm.Reserva, ms03);
                    break;

                case "04":
                    CdMs04 = PMR(mm.Reserva, ms04);
                    break;

                case "05":
                    CdMs05 = PMR(mm.Reserva, ms05);
                    break;

                case "06":
                    CdMs06 = PMR(mm.Reserva, ms06);
                    break;

                case "07":
                    CdMs07 = PMR(mm.Reserva, ms07);
                    break;

                case "08":
                    CdMs08 = PMR(mm.Reserva, ms08);
                    break;

                // "09" is the last label that depends on padding; from "10" on, the table number
                // is already two characters.
                case "09":
                    CdMs09 = PMR(mm.Reserva, ms09);
                    break;

                case "10":
                    CdMs10 = PMR(mm.Reserva, ms10);
                    break;

                case "11":
                    CdMs11 = PMR(mm.Reserva, ms11);
                    break;

                case "12":
                    CdMs12 = PMR(mm.Reserva, ms12);
                    break;

                case "13":
                    CdMs13 = PMR(mm.Reserva, ms13);
                    break;

                case "14":
                    CdMs14 = PMR(mm.Reserva, ms14);
                    break;

                case "15":
                    CdMs15 = PMR(mm.Reserva, ms15);
                    break;

                case "16":
                    CdMs16 = PMR(mm.Reserva, ms16);
                    break;

                case "17":
                    CdMs17 = PMR(mm.Reserva, ms17);
                    break;

                case "18":
                    CdMs18 = PMR(mm.Reserva, ms18);
                    break;

                case "19":
                    CdMs19 = PMR(mm.Reserva, ms19);
                    break;

                case "20":
                    CdMs20 = PMR(mm.Reserva, ms20);
                    break;

                case "21":
                    CdMs21 = PMR(mm.Reserva, ms21);
                    break;

                case "22":
                    CdMs22 = PMR(mm.Reserva, ms22);
                    break;

                case "23":
                    CdMs23 = PMR(mm.Reserva, ms23);
                    break;

                case "24":
                    CdMs24 = PMR(mm.Reserva, ms24);
                    break;

                case "25":
                    CdMs25 = PMR(mm.Reserva, ms25);
                    break;

                case "26":
                    CdMs26 = PMR(mm.Reserva, ms26);
                    break;

                case "27":
                    CdMs27 = PMR(mm.Reserva, ms27);
                    break;

                case "28":
                    CdMs28 = PMR(mm.Reserva, ms28);
                    break;

                case "29":
                    CdMs29 = PMR(mm.Reserva, ms29);
                    break;

                case "30":
                    CdMs30 = PMR(mm.Reserva, ms30);
                    break;

                case "31":
                    CdMs31 = PMR(mm.Reserva, ms31);
                    break;

                case "32":
                    CdMs32 = PMR(mm.Reserva, ms32);
                    break;

                case "33":
                    CdMs33 = PMR(mm.Reserva, ms33);
                    break;

                case "34":
                    CdMs34 = PMR(mm.Reserva, ms34);
                    break;

                case "35":
                    CdMs35 = PMR(mm.Reserva, ms35);
                    break;

                case "36":
                    CdMs36 = PMR(mm.Reserva, ms36);
                    break;

                case "37":
                    CdMs37 = PMR(mm.Reserva, ms37);
                    break;

                case "38":
                    CdMs38 = PMR(mm.Reserva, ms38);
                    break;

                case "39":
                    CdMs39 = PMR(mm.Reserva, ms39);
                    break;

                case "40":
                    CdMs40 = PMR(mm.Reserva, ms40);
                    break;

                case "41":
                    CdMs41 = PMR(mm.Reserva, ms41);
                    break;

                case "42":
                    CdMs42 = PMR(mm.Reserva, ms42);
                    break;

                case "43":
                    CdMs43 = PMR(mm.Reserva, ms43);
                    break;

                case "44":
                    CdMs44 = PMR(mm.Reserva, ms44);
                    break;

                case "45":
                    CdMs45 = PMR(mm.Reserva, ms45);
                    break;

                case "46":
                    CdMs46 = PMR(mm.Reserva, ms46);
                    break;

                case "47":
                    CdMs47 = PMR(mm.Reserva, ms47);
                    break;

                case "48":
                    CdMs48 = PMR(mm.Reserva, ms48);
                    break;

                case "49":
                    CdMs49 = PMR(mm.Reserva, ms49);
                    break;

                // Table 50 is the highest on page one and uses the last button, ms50.
                case "50":
                    CdMs50 = PMR(mm.Reserva, ms50);
                    break;

            }
        }
        /// <summary>
        /// Paints reserved tables 51 to 100 onto the same fifty buttons, using button index = table
        /// number minus 50.
        /// </summary>
        private void PintaMesaReservadaPagina2(DataSet2.PDV_MesasReservadasRow mm)
        {

            switch (mesa)
            {
                // Table 51 takes the first button: 51 − 50 = 1, so ms01.
                case "51":
                    CdMs51 = PMR(mm.Reserva, ms01);
                    break;

                case "52":
                    CdMs52 = PMR(mm.Reserva, ms02);
                    break;

                case "53":
                    CdMs53 = PMR(mm.Reserva, ms03);
                    break;

                case "54":
                    CdMs54 = PMR(mm.Reserva, ms04);
                    break;

                case "55":
                    CdMs55 = PMR(mm.Reserva, ms05);
                    break;

                case "56":
                    CdMs56 = PMR(mm.Reserva, ms06);
                    break;

                case "57":
                    CdMs57 = PMR(mm.Reserva, ms07);
                    break;

                case "58":
                    CdMs58 = PMR(mm.Reserva, ms08);
                    break;

                case "59":
                    CdMs59 = PMR(mm.Reserva, ms09);
                    break;

                case "60":
                    CdMs60 = PMR(mm.Reserva, ms10);
                    break;

                case "61":
                    CdMs61 = PMR(mm.Reserva, ms11);
                    break;

                case "62":
                    CdMs62 = PMR(mm.Reserva, ms12);
                    break;

                case "63":
                    CdMs63 = PMR(mm.Reserva, ms13);
                    break;

                case "64":
                    CdMs64 = PMR(mm.Reserva, ms14);
                    break;

                case "65":
                    CdMs65 = PMR(mm.Reserva, ms15);
                    break;

                case "66":
                    CdMs66 = PMR(mm.Reserva, ms16);
                    break;

                case "67":
                    CdMs67 = PMR(mm.Reserva, ms17);
                    break;

                case "68":
                    CdMs68 = PMR(mm.Reserva, ms18);
                    break;

                case "69":
                    CdMs69 = PMR(mm.Reserva, ms19);
                    break;

                case "70":
                    CdMs70 = PMR(mm.Reserva, ms20);
                    break;

                case "71":
                    CdMs71 = PMR(mm.Reserva, ms21);
                    break;

                case "72":
                    CdMs72 = PMR(mm.Reserva, ms22);
                    break;

                case "73":
                    CdMs73 = PMR(mm.Reserva, ms23);
                    break;

                case "74":
                    CdMs74 = PMR(mm.Reserva, ms24);
                    break;

                case "75":
                    CdMs75 = PMR(mm.Reserva, ms25);
                    break;

                case "76":
                    CdMs76 = PMR(mm.Reserva, ms26);
                    break;

                case "77":
                    CdMs77 = PMR(mm.Reserva, ms27);
                    break;

                case "78":
                    CdMs78 = PMR(mm.Reserva, ms28);
                    break;

                case "79":
                    CdMs79 = PMR(mm.Reserva, ms29);
                    break;

                case "80":
                    CdMs80 = PMR(mm.Reserva, ms30);
                    break;

                case "81":
                    CdMs81 = PMR(mm.Reserva, ms31);
                    break;

                case "82":
                    CdMs82 = PMR(mm.Reserva, ms32);
                    break;

                case "83":
                    CdMs83 = PMR(mm.Reserva, ms33);
                    break;

                case "84":
                    CdMs84 = PMR(mm.Reserva, ms34);
                    break;

                case "85":
                    CdMs85 = PMR(mm.Reserva, ms35);
                    break;

                case "86":
                    CdMs86 = PMR(mm.Reserva, ms36);
                    break;

                case "87":
                    CdMs87 = PMR(mm.Reserva, ms37);
                    break;

                case "88":
                    CdMs88 = PMR(mm.Reserva, ms38);
                    break;

                case "89":
                    CdMs89 = PMR(mm.Reserva, ms39);
                    break;

                case "90":
                    CdMs90 = PMR(mm.Reserva, ms40);
                    break;

                case "91":
                    CdMs91 = PMR(mm.Reserva, ms41);
                    break;

                case "92":
                    CdMs92 = PMR(mm.Reserva, ms42);
                    break;

                case "93":
                    CdMs93 = PMR(mm.Reserva, ms43);
                    break;

                case "94":
                    CdMs94 = PMR(mm.Reserva, ms44);
                    break;

                case "95":
                    CdMs95 = PMR(mm.Reserva, ms45);
                    break;

                case "96":
                    CdMs96 = PMR(mm.Reserva, ms46);
                    break;

                case "97":
                    CdMs97 = PMR(mm.Reserva, ms47);
                    break;

                case "98":
                    CdMs98 = PMR(mm.Reserva, ms48);
                    break;

                case "99":
                    CdMs99 = PMR(mm.Reserva, ms49);
                    break;

                // "100" has three digits and is never padded. It maps to ms50 because 100 − 50 =
                // 50.
                case "100":
                    CdMs100 = PMR(mm.Reserva, ms50);
                    break;

            }
        }
        /// <summary>
        /// Paints reserved tables 101 to 150 onto the fifty buttons, using button index = table
        /// number minus 100, the same layout as PintaMesaAjuntadaPagina3.
        /// </summary>
        private void PintaMesaReservadaPagina3(DataSet2.PDV_MesasReservadasRow mm)
        {

            switch (mesa)
            {
                // Table 101 takes ms01: 101 − 100 = 1.
                case "101":
                    CdMs101 = PMR(mm.Reserva, ms01);
                    break;

                case "102":
                    CdMs102 = PMR(mm.Reserva, ms02);
                    break;

                case "103":
                    CdMs103 = PMR(mm.Reserva, ms03);
                    break;

                case "104":
                    CdMs104 = PMR(mm.Reserva, ms04);
                    break;

                case "105":
                    CdMs105 = PMR(mm.Reserva, ms05);
                    break;

                case "106":
                    CdMs106 = PMR(mm.Reserva, ms06);
                    break;

                case "107":
                    CdMs107 = PMR(mm.Reserva, ms07);
                    break;

                case "108":
                    CdMs108 = PMR(mm.Reserva, ms08);
                    break;

                case "109":
                    CdMs109 = PMR(mm.Reserva, ms09);
                    break;

                case "110":
                    CdMs110 = PMR(mm.Reserva, ms10);
                    break;

                case "111":
                    CdMs111 = PMR(mm.Reserva, ms11);
                    break;

                case "112":
                    CdMs112 = PMR(mm.Reserva, ms12);
                    break;

                case "113":
                    CdMs113 = PMR(mm.Reserva, ms13);
                    break;

                case "114":
                    CdMs114 = PMR(mm.Reserva, ms14);
                    break;

                case "115":
                    CdMs115 = PMR(mm.Reserva, ms15);
                    break;

                case "116":
                    CdMs116 = PMR(mm.Reserva, ms16);
                    break;

                case "117":
                    CdMs117 = PMR(mm.Reserva, ms17);
                    break;

                case "118":
                    CdMs118 = PMR(mm.Reserva, ms18);
                    break;

                case "119":
                    CdMs119 = PMR(mm.Reserva, ms19);
                    break;

                case "120":
                    CdMs120 = PMR(mm.Reserva, ms20);
                    break;

                case "121":
                    CdMs121 = PMR(mm.Reserva, ms21);
                    break;

                case "122":
                    CdMs122 = PMR(mm.Reserva, ms22);
                    break;

                case "123":
                    CdMs123 = PMR(mm.Reserva, ms23);
                    break;

                case "124":
                    CdMs124 = PMR(mm.Reserva, ms24);
                    break;

                case "125":
                    CdMs125 = PMR(mm.Reserva, ms25);
                    break;

                case "126":
                    CdMs126 = PMR(mm.Reserva, ms26);
                    break;

                case "127":
                    CdMs127 = PMR(mm.Reserva, ms27);
                    break;

                case "128":
                    CdMs128 = PMR(mm.Reserva, ms28);
                    break;

                case "129":
                    CdMs129 = PMR(mm.Reserva, ms29);
                    break;

                case "130":
                    CdMs130 = PMR(mm.Reserva, ms30);
                    break;

                case "131":
                    CdMs131 = PMR(mm.Reserva, ms31);
                    break;

                case "132":
                    CdMs132 = PMR(mm.Reserva, ms32);
                    break;

                case "133":
                    CdMs133 = PMR(mm.Reserva, ms33);
                    break;

                case "134":
                    CdMs134 = PMR(mm.Reserva, ms34);
                    break;

                case "135":
                    CdMs135 = PMR(mm.Reserva, ms35);
                    break;

                case "136":
                    CdMs136 = PMR(mm.Reserva, ms36);
                    break;

                case "137":
                    CdMs137 = PMR(mm.Reserva, ms37);
                    break;

                case "138":
                    CdMs138 = PMR(mm.Reserva, ms38);
                    break;

                case "139":
                    CdMs139 = PMR(mm.Reserva, ms39);
                    break;

                case "140":
                    CdMs140 = PMR(mm.Reserva, ms40);
                    break;

                case "141":
                    CdMs141 = PMR(mm.Reserva, ms41);
                    break;

                case "142":
                    CdMs142 = PMR(mm.Reserva, ms42);
                    break;

                case "143":
                    CdMs143 = PMR(mm.Reserva, ms43);
                    break;

                case "144":
                    CdMs144 = PMR(mm.Reserva, ms44);
                    break;

                case "145":
                    CdMs145 = PMR(mm.Reserva, ms45);
                    break;

                case "146":
                    CdMs146 = PMR(mm.Reserva, ms46);
                    break;

                case "147":
                    CdMs147 = PMR(mm.Reserva, ms47);
                    break;

                case "148":
                    CdMs148 = PMR(mm.Reserva, ms48);
                    break;

                case "149":
                    CdMs149 = PMR(mm.Reserva, ms49);
                    break;

                // Table 150 takes the last button, ms50: 150 − 100 = 50.
                case "150":
                    CdMs150 = PMR(mm.Reserva, ms50);
                    break;

            }
        }
        /// <summary>
        /// Sets a button's image from a reservation text and returns the state code to store for
        /// that table. A null or empty text gives the MesaVmAzulBc image and code 6. Any other text
        /// gives the mesaambc image and code 2.
        /// </summary>
        private int PMR(string mm, Button bt)
        {
            // string.IsNullOrEmpty treats null and "" alike, so both take this branch.
            if (string.IsNullOrEmpty(mm))
            {
                bt.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                return 6;
            }
            else
            {

                // For rows passed in by PintaMesaReservada, the text is non-empty, so they end
                // here with code 2. That code falls in the 2/3 pair that MesaClick and
                // MesaDesclick draw with the mesaam images.
                if (!string.IsNullOrEmpty(mm))
                {
                    bt.BackgroundImage = MelleVio.Properties.Resources.mesaambc;
                    return 2;
                }
                else
                {
                    bt.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    return 1;
                }
            }
        }

        /// <summary>
        /// Joins mesaSelecionada to mesaBase's group, or breaks up the group if mesaSelecionada is
        /// already in one. The join is stored in the joined-tables table as rows of table plus
        /// reference table. Join mode is switched off and the map is repainted at the end.
        /// </summary>
        private void JuntaMesa(Button mesaSelecionada, Button mesaBase)
        {

            #region "Cancela se duas mesas estiverem selecionadas ao clicar em juntar mesa"
            // Nothing is written when either button is missing or both are the same button. Join
            // mode is still reset and its button image restored, so the user leaves join mode
            // either way.
            if (mesaSelecionada == null || mesaBase == null || mesaSelecionada == mesaBase)
            {
                ModoJuntar = false;
                btjuntar.BackgroundImage = MelleVio.Properties.Resources.JuntarMesa;
                return;
            }
            #endregion

            //Pegar a mesa de referencia caso ela exista
            DataSet2.PDV_MesasAjuntadasDataTable x = TA_MesasAjuntadas.GetDataBymesa(mesaSelecionada.Text);

            // Passed as the last column when the selected table's row is inserted. The base
            // table's own row below is inserted with a literal "" in that position.
            string teste = "";


            // No row exists for the selected table, so this is a new join rather than an unjoin.
            if (x.Count == 0)
            {
                // If the base table already belongs to a group, the selected table joins that
                // group's reference table instead of the base itself. Example: base 5 is in a
                // group referenced by 3, so selected 12 is stored with reference 3. Every member
                // then shares a single reference.
                x = TA_MesasAjuntadas.GetDataBymesa(mesaBase.Text);
                if (x.Count > 0)
                {
                    // The date column gets today's date at midnight, formatted by
                    // DateTime.ToString in the current culture.
                    TA_MesasAjuntadas.InsertQuery(mesaSelecionada.Text, x[0].MesaReferencia, DateTime.Now.Date.ToString(), teste);
                }
                else
                {
                    // The base table has no group yet, so it becomes the reference: selected 12
                    // joined to base 5 stores the row (12, 5).
                    TA_MesasAjuntadas.InsertQuery(mesaSelecionada.Text, mesaBase.Text, DateTime.Now.Date.ToString(), teste);
                }
                // Checks again after the insert so that the base table has a row of its own,
                // referencing itself.
                DataSet2.PDV_MesasAjuntadasDataTable testeX = TA_MesasAjuntadas.GetDataBymesa(mesaBase.Text);
                // This only inserts when the base had no row before. In the example, (5, 5) is
                // added, so the new group holds two rows.
                if (testeX.Count == 0)
                {
                    // With both rows present, a later lookup by reference 5 returns two rows. That
                    // count is what the unjoin branch below tests.
                    TA_MesasAjuntadas.InsertQuery(mesaBase.Text, mesaBase.Text, DateTime.Now.Date.ToString(), "");
                }

                // Called with the base number first and the selected number second.
                // Convert.ToInt32 throws a FormatException if either button's Text is not a
                // number.
                TA_IV.UpdateQueryTrocaMesa_Novo_Anterior(Convert.ToInt32(mesaBase.Text), Convert.ToInt32(mesaSelecionada.Text));
            }
            else
            {
                //Existe a mesa selecionada vai deletar daqui para baixo
                x = TA_MesasAjuntadas.GetDataBymesaref(x[0].MesaReferencia);
                //Conta caso a mesa clicada e a primeira mesa ou seja apagar as duas mesas e a junta
                if (x.Count == 2)
                {
                    //Mesa possui referencia
                    TA_MesasAjuntadas.DeleteQuery(x[0].MesaReferencia);

                    //Retirar marrom
                    mesaSelecionada.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    // Code 0 is stored for each cleared table, matching the plain mesabc image it
                    // now shows.
                    ColocaCdMesaSelecionada(mesaSelecionada.Text, 0);

                    mesaBase.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    ColocaCdMesaSelecionada(mesaBase.Text, 0);

                }
                else
                {
                    //Mesa nao possui referencia
                    TA_MesasAjuntadas.DeleteQueryumamesa(x[0].MesaReferencia, mesaBase.Text);
                    // Only the base table's row is removed from the group, and the selected table
                    // stays in it. Example: group 5 holds 5, 12 and 20; selecting 12 with base 20
                    // deletes 20's row, leaving 5 and 12.
                    mesaBase.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    ColocaCdMesaSelecionada(mesaBase.Text, 0);
                }

            }


            // Runs after both the join and the unjoin path, so join mode always ends after one
            // attempt.
            ModoJuntar = false;
            btjuntar.BackgroundImage = MelleVio.Properties.Resources.JuntarMesa;
            // PintaMesas redraws the whole map from current data, so button images set above may
            // be replaced there.
            PintaMesas();

        }

        /// <summary>
        /// Handles a click on a table button. It first applies any pending trade or join, then
        /// shows the selected table's reservation text. Finally it draws the button from the state
        /// code stored for the selected table and returns that code.
        /// </summary>
        private int MesaClick(Button Botao, int Codigo)
        {

            // Flips the lowest bit of the code, so each pair of codes (0/1, 2/3, 4/5, 6/7)
            // switches between its two images: 2 becomes 3, and 7 becomes 6.
            if (Codigo % 2 == 0)
            {
                Codigo = Codigo + 1;
            }
            else
            {
                Codigo = Codigo - 1;
            }



            // When trade mode is on and TrocaMesa reports success, code 5 is stored for the
            // selected table, which is in the 4/5 pair drawn with mesavm images.
            if (ModoTrocar) if (TrocaMesa(MesaSelecionada, MesaBase)) ColocaCdMesaSelecionada(MesaSelecionada.Text, 5);

            // In join mode the database change is made first. Reservations and then joined tables
            // are repainted afterwards, so the map reflects the new groups.
            if (ModoJuntar)
            {
                JuntaMesa(MesaSelecionada, MesaBase);
                PintaMesaReservada();
                PintaMesaJuntada();
                //Colocando a mesa de referencia no foco
                Codigo = RetornaCdMesaSelecionada(MesaSelecionada.Text);
            }

            // Looks up a reservation by the selected table's number. Convert.ToInt32 throws a
            // FormatException if the button text is not numeric.
            Model.DataSet2.PDV_MesasReservadasRow testereserva = TA_MesaReservada.GetDataBymesa(Convert.ToInt32(MesaSelecionada.Text)).FirstOrDefault();
            // The label is only written when a reservation exists. Otherwise it keeps whatever
            // text it had before.
            if (testereserva != null)
                textoreseva.Text = "Mesa reservada para " + testereserva.Reserva;
            // The switch below uses this freshly read code for the selected table, taken after any
            // trade or join above has stored a new value.
            Codigo = RetornaCdMesaSelecionada(MesaSelecionada.Text);
            // Runs after the code is read and before the button is drawn.
            CalculaMesaSelecionada();

            // Each pair shares one image family. The even code gets the "vd" variant and the odd
            // code gets the "bc" variant. A code outside 0 to 7 leaves the image unchanged.
            switch (Codigo)
            {
                case 0:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesabcvd;
                    break;
                case 1:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    break;
                case 2:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaamvd;
                    break;
                case 3:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaambc;
                    break;
                case 4:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesavmvd;
                    break;
                case 5:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesavmbc;
                    break;
                // Code 6 is what PMR and PintaMesaAjuntadaPagina3 store for a table, so a click on
                // such a table shows mesaVmAzulVd.
                case 6:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaVmAzulVd;
                    break;
                case 7:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    break;
            }
            return Codigo;
        }
        /// <summary>
        /// Restores a button when its table is released. Both codes of a pair get that pair's "bc"
        /// image, and the returned code is the even member of the pair.
        /// </summary>
        private int MesaDesclick(Button Botao, int Codigo)
        {
            // 0 and 1 give mesabcbc, 2 and 3 give mesaambc, 4 and 5 give mesavmbc, and 6 and 7
            // give MesaVmAzulBc. Other values leave the image as it was.
            switch (Codigo)
            {
                case 0:
                case 1:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    break;
                case 2:
                case 3:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaambc;
                    break;
                case 4:
                case 5:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesavmbc;
                    break;
                case 6:
                case 7:
                    Botao.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    break;
            }

            // Clears the lowest bit for odd codes: 5 returns 4 and 7 returns 6, while an even code
            // such as 2 is returned unchanged.
            if (Codigo % 2 != 0)
            {
                Codigo = Codigo - 1;
            }
            // The caller is expected to store this value back in the table's CdMs field, so the
            // next MesaClick starts from the even member of the pair.
            return Codigo;
        }
        #endregion
    }
}
