/*
 * Resets and repaints the table controls of a form that shows 150 tables through one fixed set of
 * 50 controls, ms01 to ms50. NMesa_ picks which block of 50 tables those controls stand for. Each
 * table number n from 1 to 150 has its own integer field CdMsnn, but it is drawn on control ms(n
 * minus 50 times the page index), so table 63 on page index 1 uses ms13. PintaMesaZerar gives
 * every control the mesabcbc image and zeroes all 150 fields. PintaUltimaMesaSelecionada routes
 * one table number through the page's switch to MesaDesclick and writes the returned value back
 * into that table's field. The page string and the table number must agree: a number outside the
 * selected page's block changes nothing.
 */
using System.Windows.Forms;

namespace BelviFen
{
    /// <summary>
    /// Mesas relacionada ao Menu
    /// </summary>
    public partial class MenuMesas : Form
    {
        /// <summary>
        /// Gives each of the 50 controls the same mesabcbc background image and sets each of the
        /// 150 CdMs fields to 0, so the display and the per-table values start from one known
        /// state. It does not read NMesa_, so the 50 controls are cleared whatever page is showing.
        /// The fields of the two pages not on screen are zeroed as well, so their values are lost
        /// too, not only the visible ones. The method never paints a control from a field value;
        /// the controls keep this image until other code assigns a new one.
        /// </summary>
        private void PintaMesaZerar()
        {
            // The first block covers ms01 to ms20; every control receives the same resource image,
            // so the order of these assignments has no effect on the result.
            ms01.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms02.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms03.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms04.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms05.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms06.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms07.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms08.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms09.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms10.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms11.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms12.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms13.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms14.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms15.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms16.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms17.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms18.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms19.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms20.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;

            // The grouping into blocks of ten is only layout in the source; each line has the same
            // effect on its own control.
            ms21.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms22.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms23.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms24.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms25.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms26.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms27.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms28.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms29.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms30.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;

            ms31.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms32.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms33.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms34.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms35.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms36.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms37.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms38.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms39.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms40.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;

            // The last block ends at ms50, the highest control the page methods below use. A
            // control added to the form needs its own line here, or it keeps whatever image it had
            // before the reset.
            ms41.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms42.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms43.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms44.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms45.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms46.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms47.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms48.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms49.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;
            ms50.BackgroundImage = MelleVio.Properties.Resources.mesabcbc;

            // The fields are reset after the images, through one local holding 0; the two steps
            // touch different members, so swapping them would not change the outcome.
            int zerar;
            zerar = 0;
            // Fields are cleared from CdMs150 down to CdMs01, covering all three pages of 50
            // tables, not only the 50 on screen. Until something else sets it, a table later
            // passed to PintaUltimaMesaSelecionada therefore reaches MesaDesclick with 0 as its
            // current value.
            this.CdMs150 = zerar;
            this.CdMs149 = zerar;
            this.CdMs148 = zerar;
            this.CdMs147 = zerar;
            this.CdMs146 = zerar;
            this.CdMs145 = zerar;
            this.CdMs144 = zerar;
            this.CdMs143 = zerar;
            this.CdMs142 = zerar;
            this.CdMs141 = zerar;
            this.CdMs140 = zerar;
            this.CdMs139 = zerar;
            this.CdMs138 = zerar;
            this.CdMs137 = zerar;
            this.CdMs136 = zerar;
            this.CdMs135 = zerar;
            this.CdMs134 = zerar;
            this.CdMs133 = zerar;
            this.CdMs132 = zerar;
            this.CdMs131 = zerar;
            this.CdMs130 = zerar;
            this.CdMs129 = zerar;
            this.CdMs128 = zerar;
            this.CdMs127 = zerar;
            this.CdMs126 = zerar;
            this.CdMs125 = zerar;
            this.CdMs124 = zerar;
            this.CdMs123 = zerar;
            this.CdMs122 = zerar;
            this.CdMs121 = zerar;
            this.CdMs120 = zerar;
            this.CdMs119 = zerar;
            this.CdMs118 = zerar;
            this.CdMs117 = zerar;
            this.CdMs116 = zerar;
            this.CdMs115 = zerar;
            this.CdMs114 = zerar;
            this.CdMs113 = zerar;
            this.CdMs112 = zerar;
            this.CdMs111 = zerar;
            this.CdMs110 = zerar;
            this.CdMs109 = zerar;
            this.CdMs108 = zerar;
            this.CdMs107 = zerar;
            this.CdMs106 = zerar;
            this.CdMs105 = zerar;
            this.CdMs104 = zerar;
            this.CdMs103 = zerar;
            this.CdMs102 = zerar;
            this.CdMs101 = zerar;
            this.CdMs100 = zerar;
            this.CdMs99 = zerar;
            this.CdMs98 = zerar;
            this.CdMs97 = zerar;
            this.CdMs96 = zerar;
            this.CdMs95 = zerar;
            this.CdMs94 = zerar;
            this.CdMs93 = zerar;
            this.CdMs92 = zerar;
            this.CdMs91 = zerar;
            this.CdMs90 = zerar;
            this.CdMs89 = zerar;
            this.CdMs88 = zerar;
            this.CdMs87 = zerar;
            this.CdMs86 = zerar;
            this.CdMs85 = zerar;
            this.CdMs84 = zerar;
            this.CdMs83 = zerar;
            this.CdMs82 = zerar;
            this.CdMs81 = zerar;
            this.CdMs80 = zerar;
            this.CdMs79 = zerar;
            this.CdMs78 = zerar;
            this.CdMs77 = zerar;
            this.CdMs76 = zerar;
            this.CdMs75 = zerar;
            this.CdMs74 = zerar;
            this.CdMs73 = zerar;
            this.CdMs72 = zerar;
            this.CdMs71 = zerar;
            this.CdMs70 = zerar;
            this.CdMs69 = zerar;
            this.CdMs68 = zerar;
            this.CdMs67 = zerar;
            this.CdMs66 = zerar;
            this.CdMs65 = zerar;
            this.CdMs64 = zerar;
            this.CdMs63 = zerar;
            this.CdMs62 = zerar;
            this.CdMs61 = zerar;
            this.CdMs60 = zerar;
            this.CdMs59 = zerar;
            this.CdMs58 = zerar;
            this.CdMs57 = zerar;
            this.CdMs56 = zerar;
            this.CdMs55 = zerar;
            this.CdMs54 = zerar;
            this.CdMs53 = zerar;
            this.CdMs52 = zerar;
            this.CdMs51 = zerar;
            // CdMs50 receives the literal 0 rather than the local, which is the same value, so
            // this field also ends at 0 like the rest.
            this.CdMs50 = 0;
            this.CdMs49 = zerar;
            this.CdMs48 = zerar;
            this.CdMs47 = zerar;
            this.CdMs46 = zerar;
            this.CdMs45 = zerar;
            this.CdMs44 = zerar;
            this.CdMs43 = zerar;
            this.CdMs42 = zerar;
            this.CdMs41 = zerar;
            this.CdMs40 = zerar;
            this.CdMs39 = zerar;
            this.CdMs38 = zerar;
            this.CdMs37 = zerar;
            this.CdMs36 = zerar;
            this.CdMs35 = zerar;
            this.CdMs34 = zerar;
            this.CdMs33 = zerar;
            this.CdMs32 = zerar;
            this.CdMs31 = zerar;
            this.CdMs30 = zerar;
            this.CdMs29 = zerar;
            this.CdMs28 = zerar;
            this.CdMs27 = zerar;
            this.CdMs26 = zerar;
            this.CdMs25 = zerar;
            this.CdMs24 = zerar;
            this.CdMs23 = zerar;
            this.CdMs22 = zerar;
            this.CdMs21 = zerar;
            this.CdMs20 = zerar;
            this.CdMs19 = zerar;
            this.CdMs18 = zerar;
            this.CdMs17 = zerar;
            this.CdMs16 = zerar;
            this.CdMs15 = zerar;
            this.CdMs14 = zerar;
            this.CdMs13 = zerar;
            this.CdMs12 = zerar;
            this.CdMs11 = zerar;
            this.CdMs10 = zerar;
            this.CdMs09 = zerar;
            this.CdMs08 = zerar;
            this.CdMs07 = zerar;
            this.CdMs06 = zerar;
            this.CdMs05 = zerar;
            this.CdMs04 = zerar;
            this.CdMs03 = zerar;
            this.CdMs02 = zerar;
            // CdMs01 is the last field written; once this line runs, all 150 fields hold 0.
            this.CdMs01 = zerar;
        }

        /// <summary>
        /// Pinta a última mesa selecionada
        /// </summary>
        public void PintaUltimaMesaSelecionada(int ultima)
        {
            // NMesa_ is compared as a string, so only the exact values "0", "1" and "2" select a
            // page. Any other text, such as "3" or null, matches no case and the call does
            // nothing. The page decides which block of table numbers is accepted: "0" takes 1 to
            // 50, "1" takes 51 to 100 and "2" takes 101 to 150.
            switch (NMesa_)
            {
                case "0":
                    // Page index 0 maps table numbers directly onto the control with the same
                    // number.
                    this.PintaUltimaMesaSelecionadaPagina1(ultima);
                    break;
                case "1":
                    // Page index 1 reuses the same 50 controls, so table 51 is drawn on ms01.
                    this.PintaUltimaMesaSelecionadaPagina2(ultima);
                    break;
                case "2":
                    // Page index 2 reuses the controls once more, for tables 101 to 150.
                    this.PintaUltimaMesaSelecionadaPagina3(ultima);
                    break;
            }
        }

        /// <summary>
        /// Handles table numbers 1 to 50 for page index 0, where table n uses control msnn and
        /// field CdMsnn with the same two-digit number. Each case passes the control and the
        /// field's current value to MesaDesclick and stores the return value back into that same
        /// field. A number outside 1 to 50, such as 0, 75 or a negative value, matches no case and
        /// leaves every control and field unchanged.
        /// </summary>
        private void PintaUltimaMesaSelecionadaPagina1(int ultima)
        {
            switch (ultima)
            {
                case 1:
                    // Example: ultima 1 sends ms01 and the current CdMs01 to MesaDesclick; if
                    // PintaMesaZerar ran before and nothing else changed the field, that current
                    // value is 0.
                    this.CdMs01 = MesaDesclick(this.ms01, CdMs01);
                    break;
                case 2:
                    this.CdMs02 = MesaDesclick(this.ms02, CdMs02);
                    break;
                case 3:
                    this.CdMs03 = MesaDesclick(this.ms03, CdMs03);
                    break;
                case 4:
                    this.CdMs04 = MesaDesclick(this.ms04, CdMs04);
                    break;
                case 5:
                    this.CdMs05 = MesaDesclick(this.ms05, CdMs05);
                    break;
                case 6:
                    this.CdMs06 = MesaDesclick(this.ms06, CdMs06);
                    break;
                case 7:
                    this.CdMs07 = MesaDesclick(this.ms07, CdMs07);
                    break;
                case 8:
                    this.CdMs08 = MesaDesclick(this.ms08, CdMs08);
                    break;
                case 9:
                    // Single-digit tables use zero-padded names: table 9 goes to ms09 and CdMs09,
                    // while table 10 goes to ms10 and CdMs10.
                    this.CdMs09 = MesaDesclick(this.ms09, CdMs09);
                    break;
                case 10:
                    this.CdMs10 = MesaDesclick(this.ms10, CdMs10);
                    break;
                case 11:
                    this.CdMs11 = MesaDesclick(this.ms11, CdMs11);
                    break;
                case 12:
                    this.CdMs12 = MesaDesclick(this.ms12, CdMs12);
                    break;
                case 13:
                    this.CdMs13 = MesaDesclick(this.ms13, CdMs13);
                    break;
                case 14:
                    this.CdMs14 = MesaDesclick(this.ms14, CdMs14);
                    break;
                case 15:
                    this.CdMs15 = MesaDesclick(this.ms15, CdMs15);
                    break;
                case 16:
                    this.CdMs16 = MesaDesclick(this.ms16, CdMs16);
                    break;
                case 17:
                    this.CdMs17 = MesaDesclick(this.ms17, CdMs17);
                    break;
                case 18:
                    this.CdMs18 = MesaDesclick(this.ms18, CdMs18);
                    break;
                case 19:
                    this.CdMs19 = MesaDesclick(this.ms19, CdMs19);
                    break;
                case 20:
                    this.CdMs20 = MesaDesclick(this.ms20, CdMs20);
                    break;
                case 21:
                    this.CdMs21 = MesaDesclick(this.ms21, CdMs21);
                    break;
                case 22:
                    this.CdMs22 = MesaDesclick(this.ms22, CdMs22);
                    break;
                case 23:
                    this.CdMs23 = MesaDesclick(this.ms23, CdMs23);
                    break;
                case 24:
                    this.CdMs24 = MesaDesclick(this.ms24, CdMs24);
                    break;
                case 25:
                    this.CdMs25 = MesaDesclick(this.ms25, CdMs25);
                    break;
                case 26:
                    this.CdMs26 = MesaDesclick(this.ms26, CdMs26);
                    break;
                case 27:
                    this.CdMs27 = MesaDesclick(this.ms27, CdMs27);
                    break;
                case 28:
                    this.CdMs28 = MesaDesclick(this.ms28, CdMs28);
                    break;
                case 29:
                    this.CdMs29 = MesaDesclick(this.ms29, CdMs29);
                    break;
                case 30:
                    this.CdMs30 = MesaDesclick(this.ms30, CdMs30);
                    break;
                case 31:
                    this.CdMs31 = MesaDesclick(this.ms31, CdMs31);
                    break;
                case 32:
                    this.CdMs32 = MesaDesclick(this.ms32, CdMs32);
                    break;
                case 33:
                    this.CdMs33 = MesaDesclick(this.ms33, CdMs33);
                    break;
                case 34:
                    this.CdMs34 = MesaDesclick(this.ms34, CdMs34);
                    break;
                case 35:
                    this.CdMs35 = MesaDesclick(this.ms35, CdMs35);
                    break;
                case 36:
                    this.CdMs36 = MesaDesclick(this.ms36, CdMs36);
                    break;
                case 37:
                    this.CdMs37 = MesaDesclick(this.ms37, CdMs37);
                    break;
                case 38:
                    this.CdMs38 = MesaDesclick(this.ms38, CdMs38);
                    break;
                case 39:
                    this.CdMs39 = MesaDesclick(this.ms39, CdMs39);
                    break;
                case 40:
                    this.CdMs40 = MesaDesclick(this.ms40, CdMs40);
                    break;
                case 41:
                    this.CdMs41 = MesaDesclick(this.ms41, CdMs41);
                    break;
                case 42:
                    this.CdMs42 = MesaDesclick(this.ms42, CdMs42);
                    break;
                case 43:
                    this.CdMs43 = MesaDesclick(this.ms43, CdMs43);
                    break;
                case 44:
                    this.CdMs44 = MesaDesclick(this.ms44, CdMs44);
                    break;
                case 45:
                    this.CdMs45 = MesaDesclick(this.ms45, CdMs45);
                    break;
                case 46:
                    this.CdMs46 = MesaDesclick(this.ms46, CdMs46);
                    break;
                case 47:
                    this.CdMs47 = MesaDesclick(this.ms47, CdMs47);
                    break;
                case 48:
                    this.CdMs48 = MesaDesclick(this.ms48, CdMs48);
                    break;
                case 49:
                    this.CdMs49 = MesaDesclick(this.ms49, CdMs49);
                    break;
                case 50:
                    // Table 50 is the last on this page and ends on ms50, the last control the
                    // methods here use.
                    this.CdMs50 = MesaDesclick(this.ms50, CdMs50);
                    break;
            }
        }

        /// <summary>
        /// Handles table numbers 51 to 100 for page index 1. The field is chosen by the full table
        /// number, but the control is the table number minus 50, because every page shares the same
        /// 50 controls. Example: ultima 63 selects case 63, which passes ms13 and CdMs63 to
        /// MesaDesclick and writes the result back into CdMs63. Numbers from the other pages, such
        /// as 13 or 113, match no case here.
        /// </summary>
        private void PintaUltimaMesaSelecionadaPagina2(int ultima)
        {
            switch (ultima)
            {
                case 51:
                    // Table 51 is drawn on ms01 while its value lives in CdMs51; every case below
                    // keeps this offset of 50 between the field number and the control number.
                    this.CdMs51 = MesaDesclick(this.ms01, CdMs51);
                    break;
                case 52:
                    this.CdMs52 = MesaDesclick(this.ms02, CdMs52);
                    break;
                case 53:
                    this.CdMs53 = MesaDesclick(this.ms03, CdMs53);
                    break;
                case 54:
                    this.CdMs54 = MesaDesclick(this.ms04, CdMs54);
                    break;
                case 55:
                    this.CdMs55 = MesaDesclick(this.ms05, CdMs55);
                    break;
                case 56:
                    this.CdMs56 = MesaDesclick(this.ms06, CdMs56);
                    break;
                case 57:
                    this.CdMs57 = MesaDesclick(this.ms07, CdMs57);
                    break;
                case 58:
                    this.CdMs58 = MesaDesclick(this.ms08, CdMs58);
                    break;
                case 59:
                    this.CdMs59 = MesaDesclick(this.ms09, CdMs59);
                    break;
                case 60:
                    this.CdMs60 = MesaDesclick(this.ms10, CdMs60);
                    break;
                case 61:
                    this.CdMs61 = MesaDesclick(this.ms11, CdMs61);
                    break;
                case 62:
                    this.CdMs62 = MesaDesclick(this.ms12, CdMs62);
                    break;
                case 63:
                    this.CdMs63 = MesaDesclick(this.ms13, CdMs63);
                    break;
                case 64:
                    this.CdMs64 = MesaDesclick(this.ms14, CdMs64);
                    break;
                case 65:
                    this.CdMs65 = MesaDesclick(this.ms15, CdMs65);
                    break;
                case 66:
                    this.CdMs66 = MesaDesclick(this.ms16, CdMs66);
                    break;
                case 67:
                    this.CdMs67 = MesaDesclick(this.ms17, CdMs67);
                    break;
                case 68:
                    this.CdMs68 = MesaDesclick(this.ms18, CdMs68);
                    break;
                case 69:
                    this.CdMs69 = MesaDesclick(this.ms19, CdMs69);
                    break;
                case 70:
                    this.CdMs70 = MesaDesclick(this.ms20, CdMs70);
                    break;
                case 71:
                    this.CdMs71 = MesaDesclick(this.ms21, CdMs71);
                    break;
                case 72:
                    this.CdMs72 = MesaDesclick(this.ms22, CdMs72);
                    break;
                case 73:
                    this.CdMs73 = MesaDesclick(this.ms23, CdMs73);
                    break;
                case 74:
                    this.CdMs74 = MesaDesclick(this.ms24, CdMs74);
                    break;
                case 75:
                    this.CdMs75 = MesaDesclick(this.ms25, CdMs75);
                    break;
                case 76:
                    this.CdMs76 = MesaDesclick(this.ms26, CdMs76);
                    break;
                case 77:
                    this.CdMs77 = MesaDesclick(this.ms27, CdMs77);
                    break;
                case 78:
                    this.CdMs78 = MesaDesclick(this.ms28, CdMs78);
                    break;
                case 79:
                    this.CdMs79 = MesaDesclick(this.ms29, CdMs79);
                    break;
                // Table 80 uses ms30, since 80 minus 50 gives 30, while its value stays in CdMs80.
                case 80:
                    this.CdMs80 = MesaDesclick(this.ms30, CdMs80);
                    break;
                case 81:
                    this.CdMs81 = MesaDesclick(this.ms31, CdMs81);
                    break;
                case 82:
                    this.CdMs82 = MesaDesclick(this.ms32, CdMs82);
                    break;
                case 83:
                    this.CdMs83 = MesaDesclick(this.ms33, CdMs83);
                    break;
                case 84:
                    this.CdMs84 = MesaDesclick(this.ms34, CdMs84);
                    break;
                case 85:
                    this.CdMs85 = MesaDesclick(this.ms35, CdMs85);
                    break;
                case 86:
                    this.CdMs86 = MesaDesclick(this.ms36, CdMs86);
                    break;
                case 87:
                    this.CdMs87 = MesaDesclick(this.ms37, CdMs87);
                    break;
                case 88:
                    this.CdMs88 = MesaDesclick(this.ms38, CdMs88);
                    break;
                case 89:
                    this.CdMs89 = MesaDesclick(this.ms39, CdMs89);
                    break;
                case 90:
                    this.CdMs90 = MesaDesclick(this.ms40, CdMs90);
                    break;
                case 91:
                    this.CdMs91 = MesaDesclick(this.ms41, CdMs91);
                    break;
                case 92:
                    this.CdMs92 = MesaDesclick(this.ms42, CdMs92);
                    break;
                case 93:
                    this.CdMs93 = MesaDesclick(this.ms43, CdMs93);
                    break;
                case 94:
                    this.CdMs94 = MesaDesclick(this.ms44, CdMs94);
                    break;
                case 95:
                    this.CdMs95 = MesaDesclick(this.ms45, CdMs95);
                    break;
                case 96:
                    this.CdMs96 = MesaDesclick(this.ms46, CdMs96);
                    break;
                case 97:
                    this.CdMs97 = MesaDesclick(this.ms47, CdMs97);
                    break;
                case 98:
                    this.CdMs98 = MesaDesclick(this.ms48, CdMs98);
                    break;
                case 99:
                    this.CdMs99 = MesaDesclick(this.ms49, CdMs99);
                    break;
                case 100:
                    // Table 100 ends on ms50, the last control, with its value in CdMs100.
                    this.CdMs100 = MesaDesclick(this.ms50, CdMs100);
                    break;
            }
        }

        /// <summary>
        /// Handles table numbers 101 to 150 for page index 2, subtracting 100 to find the control.
        /// For example, ultima 127 passes ms27 together with CdMs127 to MesaDesclick and stores the
        /// result in CdMs127. Any number below 101 or above 150 matches no case, so nothing
        /// changes.
        /// </summary>
        private void PintaUltimaMesaSelecionadaPagina3(int ultima)
        {
            switch (ultima)
            {
                case 101:
                    // Table 101 maps back to ms01, the same control used by tables 1 and 51 on the
                    // other pages. The separate fields keep each table's value apart even though
                    // the controls are shared.
                    this.CdMs101 = MesaDesclick(this.ms01, CdMs101);
                    break;
                case 102:
                    this.CdMs102 = MesaDesclick(this.ms02, CdMs102);
                    break;
                case 103:
                    this.CdMs103 = MesaDesclick(this.ms03, CdMs103);
                    break;
                case 104:
                    this.CdMs104 = MesaDesclick(this.ms04, CdMs104);
                    break;
                case 105:
                    this.CdMs105 = MesaDesclick(this.ms05, CdMs105);
                    break;
                case 106:
                    this.CdMs106 = MesaDesclick(this.ms06, CdMs106);
                    break;
                case 107:
                    this.CdMs107 = MesaDesclick(this.ms07, CdMs107);
                    break;
                case 108:
                    this.CdMs108 = MesaDesclick(this.ms08, CdMs108);
                    break;
                case 109:
                    this.CdMs109 = MesaDesclick(this.ms09, CdMs109);
                    break;
                case 110:
                    this.CdMs110 = MesaDesclick(this.ms10, CdMs110);
                    break;
                case 111:
                    this.CdMs111 = MesaDesclick(this.ms11, CdMs111);
                    break;
                case 112:
                    this.CdMs112 = MesaDesclick(this.ms12, CdMs112);
                    break;
                case 113:
                    this.CdMs113 = MesaDesclick(this.ms13, CdMs113);
                    break;
                case 114:
                    this.CdMs114 = MesaDesclick(this.ms14, CdMs114);
                    break;
                case 115:
                    this.CdMs115 = MesaDesclick(this.ms15, CdMs115);
                    break;
                case 116:
                    this.CdMs116 = MesaDesclick(this.ms16, CdMs116);
                    break;
                case 117:
                    this.CdMs117 = MesaDesclick(this.ms17, CdMs117);
                    break;
                case 118:
                    this.CdMs118 = MesaDesclick(this.ms18, CdMs118);
                    break;
                case 119:
                    this.CdMs119 = MesaDesclick(this.ms19, CdMs119);
                    break;
                case 120:
                    this.CdMs120 = MesaDesclick(this.ms20, CdMs120);
                    break;
                case 121:
                    this.CdMs121 = MesaDesclick(this.ms21, CdMs121);
                    break;
                case 122:
                    this.CdMs122 = MesaDesclick(this.ms22, CdMs122);
                    break;
                case 123:
                    this.CdMs123 = MesaDesclick(this.ms23, CdMs123);
                    break;
                case 124:
                    this.CdMs124 = MesaDesclick(this.ms24, CdMs124);
                    break;
                case 125:
                    this.CdMs125 = MesaDesclick(this.ms25, CdMs125);
                    break;
                case 126:
                    this.CdMs126 = MesaDesclick(this.ms26, CdMs126);
                    break;
                case 127:
                    this.CdMs127 = MesaDesclick(this.ms27, CdMs127);
                    break;
                case 128:
                    this.CdMs128 = MesaDesclick(this.ms28, CdMs128);
                    break;
                case 129:
                    this.CdMs129 = MesaDesclick(this.ms29, CdMs129);
                    break;
                case 130:
                    // Table 130 also lands on ms30, since 130 minus 100 gives 30; only the field,
                    // CdMs130, tells it apart from tables 30 and 80.
                    this.CdMs130 = MesaDesclick(this.ms30, CdMs130);
                    break;
                case 131:
                    this.CdMs131 = MesaDesclick(this.ms31, CdMs131);
                    break;
                case 132:
                    this.CdMs132 = MesaDesclick(this.ms32, CdMs132);
                    break;
                case 133:
                    this.CdMs133 = MesaDesclick(this.ms33, CdMs133);
                    break;
                case 134:
                    this.CdMs134 = MesaDesclick(this.ms34, CdMs134);
                    break;
                case 135:
                    this.CdMs135 = MesaDesclick(this.ms35, CdMs135);
                    break;
                case 136:
                    this.CdMs136 = MesaDesclick(this.ms36, CdMs136);
                    break;
                case 137:
                    this.CdMs137 = MesaDesclick(this.ms37, CdMs137);
                    break;
                case 138:
                    this.CdMs138 = MesaDesclick(this.ms38, CdMs138);
                    break;
                case 139:
                    this.CdMs139 = MesaDesclick(this.ms39, CdMs139);
                    break;
                case 140:
                    this.CdMs140 = MesaDesclick(this.ms40, CdMs140);
                    break;
                case 141:
                    this.CdMs141 = MesaDesclick(this.ms41, CdMs141);
                    break;
                case 142:
                    this.CdMs142 = MesaDesclick(this.ms42, CdMs142);
                    break;
                case 143:
                    this.CdMs143 = MesaDesclick(this.ms43, CdMs143);
                    break;
                case 144:
                    this.CdMs144 = MesaDesclick(this.ms44, CdMs144);
                    break;
                case 145:
                    this.CdMs145 = MesaDesclick(this.ms45, CdMs145);
                    break;
                case 146:
                    this.CdMs146 = MesaDesclick(this.ms46, CdMs146);
                    break;
                case 147:
                    this.CdMs147 = MesaDesclick(this.ms47, CdMs147);
                    break;
                case 148:
                    this.CdMs148 = MesaDesclick(this.ms48, CdMs148);
                    break;
                case 149:
                    this.CdMs149 = MesaDesclick(this.ms49, CdMs149);
                    break;
                case 150:
                    // Table 150 is the highest number any page accepts; it uses ms50 and CdMs150,
                    // the first field PintaMesaZerar clears.
                    this.CdMs150 = MesaDesclick(this.ms50, CdMs150);
                    break;
            }
        }
    }
}
