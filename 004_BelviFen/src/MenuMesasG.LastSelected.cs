/*
 * Resets and repaints a grid of 150 numbered tables that the form shows through one fixed set of
 * 50 controls, ms01 to ms50, split into three pages. The current page is read from the string
 * field NMesa_: "0" selects tables 1–50, "1" selects tables 51–100 and "2" selects tables 101–150.
 * Each table number keeps its own CdMs field, so control ms23 stands for table 23, 73 or 123
 * depending on the page, while those three fields stay separate. PintaMesaZerar gives every
 * control the same image and zeroes all 150 fields at once. PintaUltimaMesaSelecionada sends a
 * table number to the handler for the current page, which passes the matching control and field to
 * MesaDesclick and stores its result back into that field.
 */
using MelleVio.Properties;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class MenuMesasG : Form
    {
        /// <summary>
        /// Limpa todas as mesas e colocar a variavel de controle de posicao como 0;
        /// </summary>
        private void PintaMesaZerar()
        {
            // Only 50 controls exist, one per visible slot, so resetting their images covers every
            // page at once; whichever page NMesa_ names afterwards, all of its slots start from
            // the same image.
            ms01.BackgroundImage = Resources.mesabcbc;
            ms02.BackgroundImage = Resources.mesabcbc;
            ms03.BackgroundImage = Resources.mesabcbc;
            ms04.BackgroundImage = Resources.mesabcbc;
            ms05.BackgroundImage = Resources.mesabcbc;
            ms06.BackgroundImage = Resources.mesabcbc;
            ms07.BackgroundImage = Resources.mesabcbc;
            ms08.BackgroundImage = Resources.mesabcbc;
            ms09.BackgroundImage = Resources.mesabcbc;
            ms10.BackgroundImage = Resources.mesabcbc;
            ms11.BackgroundImage = Resources.mesabcbc;
            ms12.BackgroundImage = Resources.mesabcbc;
            ms13.BackgroundImage = Resources.mesabcbc;
            ms14.BackgroundImage = Resources.mesabcbc;
            ms15.BackgroundImage = Resources.mesabcbc;
            ms16.BackgroundImage = Resources.mesabcbc;
            ms17.BackgroundImage = Resources.mesabcbc;
            ms18.BackgroundImage = Resources.mesabcbc;
            ms19.BackgroundImage = Resources.mesabcbc;
            ms20.BackgroundImage = Resources.mesabcbc;
            ms21.BackgroundImage = Resources.mesabcbc;
            ms22.BackgroundImage = Resources.mesabcbc;
            ms23.BackgroundImage = Resources.mesabcbc;
            ms24.BackgroundImage = Resources.mesabcbc;
            ms25.BackgroundImage = Resources.mesabcbc;
            ms26.BackgroundImage = Resources.mesabcbc;
            ms27.BackgroundImage = Resources.mesabcbc;
            ms28.BackgroundImage = Resources.mesabcbc;
            ms29.BackgroundImage = Resources.mesabcbc;
            ms30.BackgroundImage = Resources.mesabcbc;
            ms31.BackgroundImage = Resources.mesabcbc;
            ms32.BackgroundImage = Resources.mesabcbc;
            ms33.BackgroundImage = Resources.mesabcbc;
            ms34.BackgroundImage = Resources.mesabcbc;
            ms35.BackgroundImage = Resources.mesabcbc;
            ms36.BackgroundImage = Resources.mesabcbc;
            ms37.BackgroundImage = Resources.mesabcbc;
            ms38.BackgroundImage = Resources.mesabcbc;
            ms39.BackgroundImage = Resources.mesabcbc;
            ms40.BackgroundImage = Resources.mesabcbc;
            ms41.BackgroundImage = Resources.mesabcbc;
            ms42.BackgroundImage = Resources.mesabcbc;
            ms43.BackgroundImage = Resources.mesabcbc;
            ms44.BackgroundImage = Resources.mesabcbc;
            ms45.BackgroundImage = Resources.mesabcbc;
            ms46.BackgroundImage = Resources.mesabcbc;
            ms47.BackgroundImage = Resources.mesabcbc;
            ms48.BackgroundImage = Resources.mesabcbc;
            ms49.BackgroundImage = Resources.mesabcbc;
            ms50.BackgroundImage = Resources.mesabcbc;

            // The zeroing covers all 150 fields, not just the 50 of the current page, so tables on
            // pages that are not shown are cleared as well. The chained assignment is evaluated
            // from right to left, so every name in the chain ends with the same value 0.
            CdMs01 = CdMs02 = CdMs03 = CdMs04 = CdMs05 = CdMs06 = CdMs07 = CdMs08 = CdMs09 = CdMs10 = CdMs11 = CdMs12 = CdMs13 = CdMs14 = 0;
            CdMs15 = CdMs16 = CdMs17 = CdMs18 = CdMs19 = CdMs20 = CdMs21 = CdMs22 = CdMs23 = CdMs24 = CdMs25 = CdMs26 = CdMs27 = CdMs28 = CdMs29 = CdMs30 = 0;
            CdMs31 = CdMs32 = CdMs33 = CdMs34 = CdMs35 = CdMs36 = CdMs37 = CdMs38 = CdMs39 = CdMs40 = CdMs41 = CdMs42 = CdMs43 = CdMs44 = CdMs45 = CdMs46 = CdMs47 = 0;
            // This line crosses the page boundary between 50 and 51 without a break: fields 48–50
            // belong to page "0" and fields 51–58 to page "1", as the handlers below map them.
            CdMs48 = CdMs49 = CdMs50 = CdMs51 = CdMs52 = CdMs53 = CdMs54 = CdMs55 = CdMs56 = CdMs57 = CdMs58 = 0;
            CdMs59 = CdMs60 = CdMs61 = CdMs62 = CdMs63 = CdMs64 = CdMs65 = CdMs66 = CdMs67 = CdMs68 = CdMs69 = CdMs70 = 0;
            CdMs71 = CdMs72 = CdMs73 = CdMs74 = CdMs75 = CdMs76 = CdMs77 = CdMs78 = CdMs79 = CdMs80 = CdMs81 = CdMs82 = CdMs83 = CdMs84 = CdMs85 = CdMs86 = 0;
            CdMs87 = CdMs88 = CdMs89 = CdMs90 = CdMs91 = CdMs92 = CdMs93 = CdMs94 = CdMs95 = CdMs96 = CdMs97 = CdMs98 = 0;
            CdMs99 = CdMs100 = CdMs101 = CdMs102 = CdMs103 = CdMs104 = CdMs105 = CdMs106 = CdMs107 = CdMs108 = CdMs109 = CdMs110 = 0;
            CdMs111 = CdMs112 = CdMs113 = CdMs114 = CdMs115 = CdMs116 = CdMs117 = CdMs118 = CdMs119 = CdMs120 = CdMs121 = CdMs122 = 0;
            CdMs123 = CdMs124 = CdMs125 = CdMs126 = CdMs127 = CdMs128 = CdMs129 = CdMs130 = CdMs131 = CdMs132 = CdMs133 = CdMs134 = 0;
            CdMs135 = CdMs136 = CdMs137 = CdMs138 = CdMs139 = CdMs140 = CdMs141 = CdMs142 = CdMs143 = CdMs144 = CdMs145 = 0;
            // CdMs150 closes the range. The field names here and the case lists below are written
            // out one by one, with no loop, so the two must be kept in step by hand.
            CdMs146 = CdMs147 = CdMs148 = CdMs149 = CdMs150 = 0;
        }

        /// <summary>
        /// Sends a table number to the handler for the page named in NMesa_. The number is not
        /// checked against the page here; the handler's switch decides whether anything happens.
        /// For example, with NMesa_ "1" and ultima 73 the call reaches the page-2 handler, which
        /// updates ms23 and CdMs73. With NMesa_ "0" and ultima 73 no case matches and nothing
        /// changes.
        /// </summary>
        public void PintaUltimaMesaSelecionada(int ultima)
        {
            // NMesa_ is compared as an exact string. A null value, or a value such as "00" or "
            // 1", matches no case and leaves everything untouched.
            switch (NMesa_)
            {
                case "0":
                    PintaUltimaMesaSelecionadaPagina1(ultima);
                    break;
                case "1":
                    PintaUltimaMesaSelecionadaPagina2(ultima);
                    break;
                // Page "2" is the last one. With no default branch, any other page value is
                // ignored without an error.
                case "2":
                    PintaUltimaMesaSelecionadaPagina3(ultima);
                    break;
            }
        }

        /// <summary>
        /// Handles page "0", where the table number equals the slot number: table 1 uses ms01 and
        /// CdMs01, and table 50 uses ms50 and CdMs50. The field is passed without ref, so only the
        /// write-back of MesaDesclick's result changes the stored value for that table. Numbers
        /// outside 1–50 match no case and leave both the controls and the fields unchanged.
        /// </summary>
        private void PintaUltimaMesaSelecionadaPagina1(int ultima)
        {
            switch (ultima)
            {
                // There is no case 0, so an ultima of 0 passes through this switch without
                // touching any control.
                case 1:
                    CdMs01 = MesaDesclick(ms01, CdMs01);
                    break;
                case 2:
                    CdMs02 = MesaDesclick(ms02, CdMs02);
                    break;
                case 3:
                    CdMs03 = MesaDesclick(ms03, CdMs03);
                    break;
                case 4:
                    CdMs04 = MesaDesclick(ms04, CdMs04);
                    break;
                case 5:
                    CdMs05 = MesaDesclick(ms05, CdMs05);
                    break;
                case 6:
                    CdMs06 = MesaDesclick(ms06, CdMs06);
                    break;
                case 7:
                    CdMs07 = MesaDesclick(ms07, CdMs07);
                    break;
                case 8:
                    CdMs08 = MesaDesclick(ms08, CdMs08);
                    break;
                case 9:
                    CdMs09 = MesaDesclick(ms09, CdMs09);
                    break;
                case 10:
                    CdMs10 = MesaDesclick(ms10, CdMs10);
                    break;
                case 11:
                    CdMs11 = MesaDesclick(ms11, CdMs11);
                    break;
                case 12:
                    CdMs12 = MesaDesclick(ms12, CdMs12);
                    break;
                case 13:
                    CdMs13 = MesaDesclick(ms13, CdMs13);
                    break;
                case 14:
                    CdMs14 = MesaDesclick(ms14, CdMs14);
                    break;
                case 15:
                    CdMs15 = MesaDesclick(ms15, CdMs15);
                    break;
                case 16:
                    CdMs16 = MesaDesclick(ms16, CdMs16);
                    break;
                // Each case must pair the control and the field with the same number, because the
                // compiler checks neither pairing. If they differ, one table's control is updated
                // from another table's field.
                case 17:
                    CdMs17 = MesaDesclick(ms17, CdMs17);
                    break;
                case 18:
                    CdMs18 = MesaDesclick(ms18, CdMs18);
                    break;
                case 19:
                    CdMs19 = MesaDesclick(ms19, CdMs19);
                    break;
                case 20:
                    CdMs20 = MesaDesclick(ms20, CdMs20);
                    break;
                case 21:
                    CdMs21 = MesaDesclick(ms21, CdMs21);
                    break;
                case 22:
                    CdMs22 = MesaDesclick(ms22, CdMs22);
                    break;
                case 23:
                    CdMs23 = MesaDesclick(ms23, CdMs23);
                    break;
                case 24:
                    CdMs24 = MesaDesclick(ms24, CdMs24);
                    break;
                case 25:
                    CdMs25 = MesaDesclick(ms25, CdMs25);
                    break;
                case 26:
                    CdMs26 = MesaDesclick(ms26, CdMs26);
                    break;
                case 27:
                    CdMs27 = MesaDesclick(ms27, CdMs27);
                    break;
                case 28:
                    CdMs28 = MesaDesclick(ms28, CdMs28);
                    break;
                case 29:
                    CdMs29 = MesaDesclick(ms29, CdMs29);
                    break;
                case 30:
                    CdMs30 = MesaDesclick(ms30, CdMs30);
                    break;
                case 31:
                    CdMs31 = MesaDesclick(ms31, CdMs31);
                    break;
                case 32:
                    CdMs32 = MesaDesclick(ms32, CdMs32);
                    break;
                case 33:
                    CdMs33 = MesaDesclick(ms33, CdMs33);
                    break;
                case 34:
                    CdMs34 = MesaDesclick(ms34, CdMs34);
                    break;
                case 35:
                    CdMs35 = MesaDesclick(ms35, CdMs35);
                    break;
                case 36:
                    CdMs36 = MesaDesclick(ms36, CdMs36);
                    break;
                case 37:
                    CdMs37 = MesaDesclick(ms37, CdMs37);
                    break;
                case 38:
                    CdMs38 = MesaDesclick(ms38, CdMs38);
                    break;
                case 39:
                    CdMs39 = MesaDesclick(ms39, CdMs39);
                    break;
                case 40:
                    CdMs40 = MesaDesclick(ms40, CdMs40);
                    break;
                case 41:
                    CdMs41 = MesaDesclick(ms41, CdMs41);
                    break;
                case 42:
                    CdMs42 = MesaDesclick(ms42, CdMs42);
                    break;
                case 43:
                    CdMs43 = MesaDesclick(ms43, CdMs43);
                    break;
                case 44:
                    CdMs44 = MesaDesclick(ms44, CdMs44);
                    break;
                case 45:
                    CdMs45 = MesaDesclick(ms45, CdMs45);
                    break;
                case 46:
                    CdMs46 = MesaDesclick(ms46, CdMs46);
                    break;
                case 47:
                    CdMs47 = MesaDesclick(ms47, CdMs47);
                    break;
                case 48:
                    CdMs48 = MesaDesclick(ms48, CdMs48);
                    break;
                case 49:
                    CdMs49 = MesaDesclick(ms49, CdMs49);
                    break;
                // Case 50 is the last slot on this page. Tables 51 and above belong to the page-2
                // handler and are ignored here.
                case 50:
                    CdMs50 = MesaDesclick(ms50, CdMs50);
                    break;
            }
        }
        /// <summary>
        /// Handles page "1", where tables 51–100 reuse the same 50 controls with an offset of 50.
        /// The slot is ultima − 50, while the field keeps the full table number. For example,
        /// ultima 51 uses ms01 with CdMs51, and ultima 100 uses ms50 with CdMs100. Numbers from 1
        /// to 50 or above 100 have no effect here, so the page in NMesa_ and the table number
        /// passed in must agree.
        /// </summary>
        private void PintaUltimaMesaSelecionadaPagina2(int ultima)
        {
            // Case labels are full table numbers, not slot numbers, so they start at 51.
            switch (ultima)
            {
                // 51 − 50 = 1, so this case uses the first slot, ms01. The state read and written
                // is CdMs51, not CdMs01, so table 1 on page "0" keeps its value.
                case 51:
                    CdMs51 = MesaDesclick(ms01, CdMs51);
                    break;
                case 52:
                    CdMs52 = MesaDesclick(ms02, CdMs52);
                    break;
                case 53:
                    CdMs53 = MesaDesclick(ms03, CdMs53);
                    break;
                case 54:
                    CdMs54 = MesaDesclick(ms04, CdMs54);
                    break;
                case 55:
                    CdMs55 = MesaDesclick(ms05, CdMs55);
                    break;
                case 56:
                    CdMs56 = MesaDesclick(ms06, CdMs56);
                    break;
                case 57:
                    CdMs57 = MesaDesclick(ms07, CdMs57);
                    break;
                case 58:
                    CdMs58 = MesaDesclick(ms08, CdMs58);
                    break;
                case 59:
                    CdMs59 = MesaDesclick(ms09, CdMs59);
                    break;
                case 60:
                    CdMs60 = MesaDesclick(ms10, CdMs60);
                    break;
                case 61:
                    CdMs61 = MesaDesclick(ms11, CdMs61);
                    break;
                case 62:
                    CdMs62 = MesaDesclick(ms12, CdMs62);
                    break;
                case 63:
                    CdMs63 = MesaDesclick(ms13, CdMs63);
                    break;
                case 64:
                    CdMs64 = MesaDesclick(ms14, CdMs64);
                    break;
                case 65:
                    CdMs65 = MesaDesclick(ms15, CdMs65);
                    break;
                case 66:
                    CdMs66 = MesaDesclick(ms16, CdMs66);
                    break;
                case 67:
                    CdMs67 = MesaDesclick(ms17, CdMs67);
                    break;
                case 68:
                    CdMs68 = MesaDesclick(ms18, CdMs68);
                    break;
                case 69:
                    CdMs69 = MesaDesclick(ms19, CdMs69);
                    break;
                // Table 70 maps to slot 20 (70 − 50). Its field CdMs70 is independent of CdMs20,
                // which page "0" uses with the same control.
                case 70:
                    CdMs70 = MesaDesclick(ms20, CdMs70);
                    break;
                case 71:
                    CdMs71 = MesaDesclick(ms21, CdMs71);
                    break;
                case 72:
                    CdMs72 = MesaDesclick(ms22, CdMs72);
                    break;
                case 73:
                    CdMs73 = MesaDesclick(ms23, CdMs73);
                    break;
                case 74:
                    CdMs74 = MesaDesclick(ms24, CdMs74);
                    break;
                case 75:
                    CdMs75 = MesaDesclick(ms25, CdMs75);
                    break;
                case 76:
                    CdMs76 = MesaDesclick(ms26, CdMs76);
                    break;
                case 77:
                    CdMs77 = MesaDesclick(ms27, CdMs77);
                    break;
                case 78:
                    CdMs78 = MesaDesclick(ms28, CdMs78);
                    break;
                case 79:
                    CdMs79 = MesaDesclick(ms29, CdMs79);
                    break;
                case 80:
                    CdMs80 = MesaDesclick(ms30, CdMs80);
                    break;
                case 81:
                    CdMs81 = MesaDesclick(ms31, CdMs81);
                    break;
                case 82:
                    CdMs82 = MesaDesclick(ms32, CdMs82);
                    break;
                case 83:
                    CdMs83 = MesaDesclick(ms33, CdMs83);
                    break;
                case 84:
                    CdMs84 = MesaDesclick(ms34, CdMs84);
                    break;
                case 85:
                    CdMs85 = MesaDesclick(ms35, CdMs85);
                    break;
                case 86:
                    CdMs86 = MesaDesclick(ms36, CdMs86);
                    break;
                case 87:
                    CdMs87 = MesaDesclick(ms37, CdMs87);
                    break;
                case 88:
                    CdMs88 = MesaDesclick(ms38, CdMs88);
                    break;
                case 89:
                    CdMs89 = MesaDesclick(ms39, CdMs89);
                    break;
                case 90:
                    CdMs90 = MesaDesclick(ms40, CdMs90);
                    break;
                case 91:
                    CdMs91 = MesaDesclick(ms41, CdMs91);
                    break;
                case 92:
                    CdMs92 = MesaDesclick(ms42, CdMs92);
                    break;
                case 93:
                    CdMs93 = MesaDesclick(ms43, CdMs93);
                    break;
                case 94:
                    CdMs94 = MesaDesclick(ms44, CdMs94);
                    break;
                case 95:
                    CdMs95 = MesaDesclick(ms45, CdMs95);
                    break;
                case 96:
                    CdMs96 = MesaDesclick(ms46, CdMs96);
                    break;
                case 97:
                    CdMs97 = MesaDesclick(ms47, CdMs97);
                    break;
                case 98:
                    CdMs98 = MesaDesclick(ms48, CdMs98);
                    break;
                case 99:
                    CdMs99 = MesaDesclick(ms49, CdMs99);
                    break;
                // Case 100 is the last one on this page and uses ms50, the same control that
                // tables 50 and 150 use on the other pages.
                case 100:
                    CdMs100 = MesaDesclick(ms50, CdMs100);
                    break;
            }
        }
        
        /// <summary>
        /// Handles page "2" with an offset of 100: the slot is ultima − 100, and the field carries
        /// the full table number. For example, ultima 101 uses ms01 with CdMs101, and ultima 150
        /// uses ms50 with CdMs150. Any number below 101 or above 150 does nothing here.
        /// </summary>
        private void PintaUltimaMesaSelecionadaPagina3(int ultima)
        {
            // As on page "1", the switch runs on the full table number, so case labels begin at
            // 101.
            switch (ultima)
            {
                // 101 − 100 = 1, so this case uses the first slot again. After the call, ms01
                // reflects table 101, while CdMs01 and CdMs51 keep their values.
                case 101:
                    CdMs101 = MesaDesclick(ms01, CdMs101);
                    break;
                case 102:
                    CdMs102 = MesaDesclick(ms02, CdMs102);
                    break;
                case 103:
                    CdMs103 = MesaDesclick(ms03, CdMs103);
                    break;
                case 104:
                    CdMs104 = MesaDesclick(ms04, CdMs104);
                    break;
                case 105:
                    CdMs105 = MesaDesclick(ms05, CdMs105);
                    break;
                case 106:
                    CdMs106 = MesaDesclick(ms06, CdMs106);
                    break;
                case 107:
                    CdMs107 = MesaDesclick(ms07, CdMs107);
                    break;
                case 108:
                    CdMs108 = MesaDesclick(ms08, CdMs108);
                    break;
                case 109:
                    CdMs109 = MesaDesclick(ms09, CdMs109);
                    break;
                case 110:
                    CdMs110 = MesaDesclick(ms10, CdMs110);
                    break;
                case 111:
                    CdMs111 = MesaDesclick(ms11, CdMs111);
                    break;
                case 112:
                    CdMs112 = MesaDesclick(ms12, CdMs112);
                    break;
                case 113:
                    CdMs113 = MesaDesclick(ms13, CdMs113);
                    break;
                case 114:
                    CdMs114 = MesaDesclick(ms14, CdMs114);
                    break;
                case 115:
                    CdMs115 = MesaDesclick(ms15, CdMs115);
                    break;
                case 116:
                    CdMs116 = MesaDesclick(ms16, CdMs116);
                    break;
                case 117:
                    CdMs117 = MesaDesclick(ms17, CdMs117);
                    break;
                case 118:
                    CdMs118 = MesaDesclick(ms18, CdMs118);
                    break;
                case 119:
                    CdMs119 = MesaDesclick(ms19, CdMs119);
                    break;
                // Table 120 maps to slot 20, the control that tables 20 and 70 use on the other
                // pages. Only the field for table 120 is passed and updated.
                case 120:
                    CdMs120 = MesaDesclick(ms20, CdMs120);
                    break;
                case 121:
                    CdMs121 = MesaDesclick(ms21, CdMs121);
                    break;
                case 122:
                    CdMs122 = MesaDesclick(ms22, CdMs122);
                    break;
                case 123:
                    CdMs123 = MesaDesclick(ms23, CdMs123);
                    break;
                case 124:
                    CdMs124 = MesaDesclick(ms24, CdMs124);
                    break;
                case 125:
                    CdMs125 = MesaDesclick(ms25, CdMs125);
                    break;
                case 126:
                    CdMs126 = MesaDesclick(ms26, CdMs126);
                    break;
                case 127:
                    CdMs127 = MesaDesclick(ms27, CdMs127);
                    break;
                case 128:
                    CdMs128 = MesaDesclick(ms28, CdMs128);
                    break;
                case 129:
                    CdMs129 = MesaDesclick(ms29, CdMs129);
                    break;
                case 130:
                    CdMs130 = MesaDesclick(ms30, CdMs130);
                    break;
                case 131:
                    CdMs131 = MesaDesclick(ms31, CdMs131);
                    break;
                case 132:
                    CdMs132 = MesaDesclick(ms32, CdMs132);
                    break;
                case 133:
                    CdMs133 = MesaDesclick(ms33, CdMs133);
                    break;
                case 134:
                    CdMs134 = MesaDesclick(ms34, CdMs134);
                    break;
                case 135:
                    CdMs135 = MesaDesclick(ms35, CdMs135);
                    break;
                case 136:
                    CdMs136 = MesaDesclick(ms36, CdMs136);
                    break;
                case 137:
                    CdMs137 = MesaDesclick(ms37, CdMs137);
                    break;
                case 138:
                    CdMs138 = MesaDesclick(ms38, CdMs138);
                    break;
                case 139:
                    CdMs139 = MesaDesclick(ms39, CdMs139);
                    break;
                case 140:
                    CdMs140 = MesaDesclick(ms40, CdMs140);
                    break;
                case 141:
                    CdMs141 = MesaDesclick(ms41, CdMs141);
                    break;
                case 142:
                    CdMs142 = MesaDesclick(ms42, CdMs142);
                    break;
                case 143:
                    CdMs143 = MesaDesclick(ms43, CdMs143);
                    break;
                case 144:
                    CdMs144 = MesaDesclick(ms44, CdMs144);
                    break;
                case 145:
                    CdMs145 = MesaDesclick(ms45, CdMs145);
                    break;
                case 146:
                    CdMs146 = MesaDesclick(ms46, CdMs146);
                    break;
                case 147:
                    CdMs147 = MesaDesclick(ms47, CdMs147);
                    break;
                case 148:
                    CdMs148 = MesaDesclick(ms48, CdMs148);
                    break;
                case 149:
                    CdMs149 = MesaDesclick(ms49, CdMs149);
                    break;
                // Case 150 is the highest table number any handler accepts. It matches CdMs150,
                // the last field that PintaMesaZerar zeroes.
                case 150:
                    CdMs150 = MesaDesclick(ms50, CdMs150);
                    break; 
            }
        }

    }

}
