/*
 * Draws the state of up to 150 numbered tables onto fifty reused buttons, ms01 to ms50, and
 * handles selecting, joining and reserving them. NMesa_ picks the page, "0", "1" or "2", so table
 * 57 appears on ms07 of page "1". Each table keeps an integer code in its own CdMs field. In that
 * code the pairs 0/1, 2/3, 4/5 and 6/7 share a state and the odd value marks the selected table,
 * and the click handlers turn codes into background images. Reservations come from
 * TA_MesaReservada, and joined groups come from TA_MesasAjuntadas, where every row ties a table to
 * a reference table.
 */
using Model;
using Model.DataSet2TableAdapters;
using BelviFen;
using System;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class MenuMesas : Form
    {
        /// <summary>
        /// Marks a third-page table as joined. Its button is the one numbered 100 below the table,
        /// it gets the MesaVmAzulBc image, and its code becomes 6, the same pair of image and code
        /// that PMR gives for an empty reservation name. For table 123 this touches ms23 and
        /// CdMs123.
        /// </summary>
        private void PintaMesaAjuntadaPagina3(DataSet2.PDV_MesasAjuntadasRow mm) //Ajuntar pagina 3

        {

            // Matching is exact string equality on the row's Mesa, so anything outside "101" to
            // "150", such as "0123" or " 123", matches no case and changes nothing.
            switch (mm.Mesa)
            {
                // Each case pairs one table number with one button and one code field. A new table
                // needs a case here and the matching case in PintaMesaReservadaPagina3, which
                // writes the same button and field.
                case "101":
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

                case "150":
                    ms50.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    CdMs150 = 6;

                    break;
            }
        }

        /// <summary>
        /// Repaints every reserved table that belongs to the page currently shown. Each qualifying
        /// row goes to the painter for page NMesa_. The painters ignore table numbers outside their
        /// own range, so rows for other pages pass through without effect. If NMesa_ holds anything
        /// other than "0", "1" or "2", nothing is painted.
        /// </summary>
        private void PintaMesaReservada()
        {


            // The filter below runs in memory over whatever rows GetData returns.
            var mm = TA_MesaReservada.GetData();
            // Rows whose Reserva is null or empty are dropped here, so every row passed on carries
            // a name. PMR therefore takes its non-empty branch for them and yields code 2.
            var mesasEncontradas = mm.Where(x => !string.IsNullOrEmpty(x.Reserva)).ToList();

            // The painters read the shared field mesa set on the next line, not the row's table
            // number, so that assignment must come before the dispatch.
            foreach (var mrow in mesasEncontradas)
            {
                // Pads single-digit table numbers with one zero so they match the page 1 cases.
                // Table 7 becomes "07", table 57 stays "57" and table 123 stays "123".
                mesa = mrow.Mesa.ToString().Length == 1 ? ("0" + mrow.Mesa.ToString()) : mrow.Mesa.ToString();

                // NMesa_ is compared as a string, and only one page painter runs for each row.
                switch (NMesa_)
                {
                    case "0":
                        PintaMesaReservadaPagina1(mrow);
                        break;

                    // Page "1" shows tables 51 to 100 on the same fifty buttons that page "0"
                    // uses.
                    case "1":
                        PintaMesaReservadaPagina2(mrow);
                        break;

                    // Page "2" shows tables 101 to 150, again on ms01 to ms50.
                    case "2":
                        PintaMesaReservadaPagina3(mrow);
                        break;
                }
            }
        }

        /// <summary>
        /// Paints a reserved table from 1 to 50 onto the button with the same number and stores
        /// PMR's code in that table's CdMs field. The row only supplies the Reserva text. The table
        /// is taken from the field mesa, so mesa must already hold the padded form of this row's
        /// table. For mesa "07" the image goes to ms07 and the code to CdMs07.
        /// </summary>
        private void PintaMesaReservadaPagina1(DataSet2.PDV_MesasReservadasRow mm)//pinta mesa reservada Pagina 1
        {
            // A value outside "01" to "50", including an unpadded "7", matches no case and leaves
            // every button untouched.
            switch (mesa)
            {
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

                case "50":

                    CdMs50 = PMR(mm.Reserva, ms50);

                    break;
            }
        }

        /// <summary>
        /// Same scheme for tables 51 to 100, where table n lands on button n minus 50. For "68" the
        /// code goes into the table's own field CdMs68, while the image goes onto ms18, a button
        /// shared with tables 18 and 118.
        /// </summary>
        private void PintaMesaReservadaPagina2(DataSet2.PDV_MesasReservadasRow mm)//pinta mesa reservada Pagina 2
        {
            // Tables 51 to 99 already have two digits, so the padding step leaves them as they
            // are. "100" is the single three-digit key on this page.
            switch (mesa)
            {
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

                case "100":

                    CdMs100 = PMR(mm.Reserva, ms50);
                    break;
            }
        }

        /// <summary>
        /// Same scheme for tables 101 to 150, drawn on button n minus 100, so "123" writes CdMs123
        /// through ms23. PintaMesaAjuntadaPagina3 writes the same buttons and code fields, so for a
        /// table that is both joined and reserved, whichever of the two runs last decides its image
        /// and code.
        /// </summary>
        private void PintaMesaReservadaPagina3(DataSet2.PDV_MesasReservadasRow mm)//pinta mesa reservada Pagina 3
        {
            // As on the other pages, the key is the field mesa, which for these tables is the
            // unpadded three-digit number.
            switch (mesa)
            {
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

                case "150":

                    CdMs150 = PMR(mm.Reserva, ms50);
                    break;
            }
        }

        /// <summary>
        /// Turns a reservation name into a button image and a status code. A null or empty name
        /// gives the MesaVmAzulBc image and code 6. Any other name gives mesaambc and code 2, the
        /// image MesaDesclick also uses for codes 2 and 3. The button is changed in place, and the
        /// caller stores the returned code in the table's CdMs field.
        /// </summary>
        private int PMR(string mm, Button bt)
        {
            // string.IsNullOrEmpty treats whitespace as content, so a name made only of spaces
            // still yields mesaambc and code 2.
            if (string.IsNullOrEmpty(mm))
            {
                bt.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                return 6;
            }
            else
            {
                if (!(string.IsNullOrEmpty(mm)))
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
        /// Toggles a join between the selected table and the base table in TA_MesasAjuntadas, where
        /// each row ties a table to a reference table that names its group. A table in no group is
        /// added, either to the base's existing group or to a new group named after the base. A
        /// table already in a group causes that group to shrink or be dissolved. Every path ends
        /// join mode and resets the join button image.
        /// </summary>
        private void JuntaMesa(Button mesaSelecionada, Button mesaBase)
        {
            // A missing button, or a table joined to itself, counts as cancelling. Join mode is
            // switched off without touching the database or repainting.
            if (mesaSelecionada == null || mesaBase == null || mesaSelecionada == mesaBase)
            {
                ModoJuntar = false;
                btjuntar.BackgroundImage = MelleVio.Properties.Resources.JuntarMesa;
                return;
            }

            // The button's Text is the key for every lookup and insert here, so it must hold the
            // table number.
            var selecionada = TA_MesasAjuntadas.GetDataBymesa(mesaSelecionada.Text);
            // Stays empty. It is passed as the fourth column of the new-group insert, just as the
            // literal "" is in the other two inserts.
            string mesaAjuntar = "";

            // The selected table is not grouped yet, so it is joined. For example, with base 3 and
            // selected 5, neither grouped, this inserts (5, reference 3) and then (3, reference
            // 3), making a group of two.
            if (selecionada.Count == 0)
            {
                // Looked up only when the selected table is free, to learn whether the base
                // already belongs to a group.
                var mesaBaseA = TA_MesasAjuntadas.GetDataBymesa(mesaBase.Text);
                // When the base is already grouped, the new table takes the base's reference.
                // Joining 8 to base 3 in the group above adds (8, reference 3), so there is one
                // group rather than a chain of references.
                if (mesaBaseA.Count > 0)
                {
                    // The third column receives today's date at midnight, turned into text in the
                    // current culture's format.
                    TA_MesasAjuntadas.InsertQuery(mesaSelecionada.Text, mesaBaseA[0].MesaReferencia, DateTime.Now.Date.ToString(), "");
                }
                else
                {
                    // The base's own text becomes the reference, so the base names the new group.
                    TA_MesasAjuntadas.InsertQuery(mesaSelecionada.Text, mesaBase.Text, DateTime.Now.Date.ToString(), mesaAjuntar);
                }


                // The base gets a row pointing at itself only the first time, so it counts as a
                // member of its group. The check stops a duplicate base row when a third table
                // joins.
                var aj = TA_MesasAjuntadas.GetDataBymesa(mesaBase.Text);
                if (aj.Count == 0)
                {
                    TA_MesasAjuntadas.InsertQuery(mesaBase.Text, mesaBase.Text, DateTime.Now.Date.ToString(), "");
                }
                // Called with the base number first and the selected number second.
                // Convert.ToInt32 throws FormatException if either Text is not a whole number, and
                // by then the inserts above have already run.
                TA_IV.UpdateQueryTrocaMesa_Novo_Anterior(Convert.ToInt32(mesaBase.Text), Convert.ToInt32(mesaSelecionada.Text));

            }
            else
            {


                // The selected table is already grouped, so the whole group is reloaded through
                // the reference of its first row. The count below is then the group size, base row
                // included.
                selecionada = TA_MesasAjuntadas.GetDataBymesaref(selecionada[0].MesaReferencia);

                // Exactly two rows means the selected table and the base make up the whole group,
                // so unjoining dissolves it.
                if (selecionada.Count == 2)
                {
                    // Deleting by the reference targets every row of the group.
                    TA_MesasAjuntadas.DeleteQuery(selecionada[0].MesaReferencia);

                    // Both buttons go back to mesabcbc and code 0 through ColocaCdMesaSelecionada,
                    // which finds the table by its text.
                    mesaSelecionada.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    ColocaCdMesaSelecionada(mesaSelecionada.Text, 0);
                    mesaBase.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    ColocaCdMesaSelecionada(mesaBase.Text, 0);
                }
                else
                {
                    // For larger groups, DeleteQueryumamesa is called with the group reference and
                    // the base table's text. Only the base button is reset to mesabcbc and code 0,
                    // so the selected table's button and code are left as they were.
                    TA_MesasAjuntadas.DeleteQueryumamesa(selecionada[0].MesaReferencia, mesaBase.Text);
                    mesaBase.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    ColocaCdMesaSelecionada(mesaBase.Text, 0);
                }
               

            }

            // Reached after both a join and an unjoin, unlike the early cancel return.
            ModoJuntar = false;
            btjuntar.BackgroundImage = MelleVio.Properties.Resources.JuntarMesa;
            // PintaMesas runs only on this path, after the database rows have changed.
            PintaMesas();
        }

        /// <summary>
        /// Handles a click on a table button and returns the code the caller should keep for it.
        /// Pending swap and join modes are completed first, and then the reservation note is
        /// updated. The value drawn and returned is the one RetornaCdMesaSelecionada gives for
        /// MesaSelecionada after those steps. For example, a stored code of 3 shows mesaambc and 3
        /// is returned.
        /// </summary>
        private int MesaClick(Button Botao, int Codigo)
        {
            // Flips between the two codes of a pair: 2 becomes 3 and 3 becomes 2.
            if (Codigo % 2 == 0)//par quando selecionada
            {
                Codigo = Codigo + 1;
            }
            else
            {
                Codigo = Codigo - 1;  //impar selecionada
            }

            // A swap runs only in swap mode. When TrocaMesa reports success, the selected table
            // gets code 5, which the switch below draws as mesavmbc.
            if (ModoTrocar)
                if (TrocaMesa(MesaSelecionada, MesaBase))
                    ColocaCdMesaSelecionada(MesaSelecionada.Text, 5);

            // In join mode the join is toggled, and then reservations are repainted before joins.
            if (ModoJuntar)
            {
                JuntaMesa(MesaSelecionada, MesaBase);
                PintaMesaReservada();
                PintaMesaJuntada();
                // The join and the repaints may have rewritten the stored code, so it is read back
                // from the table's text.
                Codigo = RetornaCdMesaSelecionada(MesaSelecionada.Text);
            }

            // MesaSelecionada must not be null here, and Convert.ToInt32 throws FormatException
            // when its Text is not numeric. FirstOrDefault gives null when the table has no
            // reservation row, and the label is written only when a row exists.
            var reservada = TA_MesaReservada.GetDataBymesa(Convert.ToInt32(MesaSelecionada.Text)).FirstOrDefault();
            if (reservada != null)
                textoreseva.Text = "Mesa reservada para " + reservada.Reserva;

            // The code used from here on is the one stored for MesaSelecionada, read after any
            // swap or join above has changed it.
            Codigo = RetornaCdMesaSelecionada(MesaSelecionada.Text);

            CalculaMesaSelecionada();
            // Even codes draw the vd image of their pair and odd codes the bc image. A code below
            // 0 or above 7 leaves Botao unchanged and is still returned.
            switch (Codigo)

            {
                // Pairs follow the order of the case comments, each even value first and then its
                // odd value.
                case 0:
                    //vazia desselecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesabcvd;
                    break;

                case 1:
                    //vazia selecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    break;

                case 2:
                    //ocupada desselecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaamvd;
                    break;

                case 3:
                    //ocupada selecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaambc;
                    break;

                case 4:
                    //cardapio desselecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesavmvd;
                    break;

                case 5:
                    //cardapio selecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesavmbc;
                    break;
                // Code 6 is what PMR returns for an empty name and what PintaMesaAjuntadaPagina3
                // stores for joined tables.
                case 6://reserva desselecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaVmAzulVd;
                    break;
                case 7://reserva selecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    break;
            }

            return Codigo;

        }

        /// <summary>
        /// Muda a cor do botao de acordo com o Codigo
        /// </summary>
        /// <param name="Botao"> botao para mudar a cor</param>
        /// <param name="Codigo"> codigo da situacao da mesa</param>
        private int MesaDesclick(Button Botao, int Codigo)
        {
            // Every pair maps to its bc image whatever the parity, so 2 and 3 both show mesaambc.
            // Codes outside 0 to 7 leave the image alone.
            switch (Codigo)
            {
                // Codes 0 and 1 both show mesabcbc, the image JuntaMesa gives tables it frees.
                case 0:
                    //vazia desselecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    break;

                case 1:
                    //vazia selecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
                    break;

                case 2:
                    //ocupada desselecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaambc;
                    break;

                case 3:
                    //ocupada selecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesaambc;
                    break;

                case 4:
                    //cardapio desselecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesavmbc;
                    break;

                case 5:
                    //cardapio selecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.mesavmbc;
                    break;
                // Codes 6 and 7 both show MesaVmAzulBc, the image that PMR and
                // PintaMesaAjuntadaPagina3 pair with code 6.
                case 6:
                    //reserva desselecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    break;
                case 7:
                    //reserva selecionada
                    Botao.BackgroundImage = MelleVio.Properties.Resources.MesaVmAzulBc;
                    break;
            }

            // Odd codes drop to the even value of their pair, so 3 returns 2 and 7 returns 6, and
            // even codes come back unchanged. This also applies outside 0 to 7, where 9 returns 8.
            if (Codigo % 2 != 0)  //mudar para impar qdo desselecionar
            {
                Codigo -= 1;
            }

            return Codigo;
        }
    }
}
