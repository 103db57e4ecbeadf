/*
 * Updates the form's 50-slot grid for a single PDV_MesaRow. The row's Mesa value picks one of the
 * controls ms01 to ms50, sets that control's background to the mesavmbc resource image, and sets
 * the matching per-number CdMs field to 4. Three methods split the numbers into pages of 50 (1 to
 * 50, 51 to 100 and 101 to 150), and all three reuse the same 50 controls, so slot k shows number
 * k, k+50 or k+100 depending on which method ran. The CdMs fields are separate for each of the 150
 * numbers, so they are not affected when a shared control is repainted. None of the methods return
 * a result or check which page is on screen, and a number outside a method's range leaves every
 * control and field untouched.
 */
using System.Windows.Forms;
using System.Net.NetworkInformation;


namespace BelviFen
{
    public partial class MenuMesas : Form
    {
        /// <summary>
        /// Handles numbers 101 to 150 by subtracting 100 to get the slot: for example, a row with
        /// Mesa 137 lands on ms37 and sets CdMs137 to 4. Numbers 1 to 100 fall through the switch
        /// with no effect, so each row must reach the method for its own page. Passing a null row
        /// throws a NullReferenceException when Mesa is read.
        /// </summary>
        private void PintaMesaPagina3(Model.DataSet2.PDV_MesaRow mm)
        {
            // There is no default branch, so a Mesa value of 0, a negative value or anything above
            // 150 is ignored silently. Running the method twice for the same row repeats the same
            // two assignments and ends in the same state, so duplicate rows are harmless.
            switch (mm.Mesa)
            {
                // Both assignments in each case belong together. The image change is what appears
                // on screen, while CdMs101 is the only per-number record written here, and it
                // stays apart from ms01 when that control is repainted for page one or two.
                case 101: ms01.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs101 = 4; break;
                case 102: ms02.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs102 = 4; break;
                case 103: ms03.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs103 = 4; break;
                case 104: ms04.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs104 = 4; break;
                case 105: ms05.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs105 = 4; break;
                case 106: ms06.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs106 = 4; break;
                case 107: ms07.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs107 = 4; break;
                case 108: ms08.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs108 = 4; break;
                case 109: ms09.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs109 = 4; break;
                case 110: ms10.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs110 = 4; break;
                case 111: ms11.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs111 = 4; break;
                case 112: ms12.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs112 = 4; break;
                case 113: ms13.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs113 = 4; break;
                case 114: ms14.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs114 = 4; break;
                case 115: ms15.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs115 = 4; break;
                case 116: ms16.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs116 = 4; break;
                case 117: ms17.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs117 = 4; break;
                case 118: ms18.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs118 = 4; break;
                case 119: ms19.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs119 = 4; break;
                case 120: ms20.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs120 = 4; break;
                case 121: ms21.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs121 = 4; break;
                case 122: ms22.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs122 = 4; break;
                case 123: ms23.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs123 = 4; break;
                case 124: ms24.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs124 = 4; break;
                case 125: ms25.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs125 = 4; break;
                case 126: ms26.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs126 = 4; break;
                // Throughout this block the slot index is the number minus 100. When adding or
                // editing a case, keep the control suffix and the CdMs suffix consistent with that
                // offset, because a mismatch would paint one slot while setting the field of a
                // different number.
                case 127: ms27.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs127 = 4; break;
                case 128: ms28.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs128 = 4; break;
                case 129: ms29.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs129 = 4; break;
                case 130: ms30.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs130 = 4; break;
                case 131: ms31.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs131 = 4; break;
                case 132: ms32.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs132 = 4; break;
                case 133: ms33.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs133 = 4; break;
                case 134: ms34.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs134 = 4; break;
                case 135: ms35.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs135 = 4; break;
                case 136: ms36.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs136 = 4; break;
                case 137: ms37.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs137 = 4; break;
                case 138: ms38.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs138 = 4; break;
                case 139: ms39.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs139 = 4; break;
                case 140: ms40.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs140 = 4; break;
                case 141: ms41.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs141 = 4; break;
                case 142: ms42.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs142 = 4; break;
                case 143: ms43.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs143 = 4; break;
                case 144: ms44.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs144 = 4; break;
                case 145: ms45.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs145 = 4; break;
                case 146: ms46.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs146 = 4; break;
                case 147: ms47.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs147 = 4; break;
                case 148: ms48.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs148 = 4; break;
                case 149: ms49.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs149 = 4; break;
                // Case 150 uses the last slot of the grid. There is no ms51, so a page holding
                // more than 50 numbers would need new controls as well as new cases.
                case 150: ms50.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs150 = 4; break;

            }
        }

        /// <summary>
        /// Uses the same mapping as the page-three method, shifted by 50, so slot = Mesa - 50. For
        /// example, Mesa 63 paints ms13 and sets CdMs63 to 4. Numbers 1 to 50 and 101 to 150 do
        /// nothing here.
        /// </summary>
        private void PintaMesaPagina2(Model.DataSet2.PDV_MesaRow mm)
        {
            // Because ms01 to ms50 are shared with the other two pages, painting number 51 here
            // overwrites whatever image ms01 had from page one or three. The last method to touch
            // a slot decides its image.
            switch (mm.Mesa)
            {
                // CdMs51 is a field for number 51 alone. It keeps its value when ms01 is later
                // repainted for number 1 or 101, while the control itself only reflects the most
                // recent paint.
                case 51: ms01.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs51 = 4; break;
                case 52: ms02.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs52 = 4; break;
                case 53: ms03.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs53 = 4; break;
                case 54: ms04.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs54 = 4; break;
                case 55: ms05.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs55 = 4; break;
                case 56: ms06.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs56 = 4; break;
                case 57: ms07.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs57 = 4; break;
                case 58: ms08.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs58 = 4; break;
                case 59: ms09.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs59 = 4; break;
                case 60: ms10.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs60 = 4; break;
                case 61: ms11.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs61 = 4; break;
                case 62: ms12.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs62 = 4; break;
                case 63: ms13.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs63 = 4; break;
                case 64: ms14.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs64 = 4; break;
                case 65: ms15.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs65 = 4; break;
                case 66: ms16.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs66 = 4; break;
                case 67: ms17.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs67 = 4; break;
                case 68: ms18.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs68 = 4; break;
                case 69: ms19.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs69 = 4; break;
                case 70: ms20.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs70 = 4; break;
                case 71: ms21.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs71 = 4; break;
                case 72: ms22.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs72 = 4; break;
                case 73: ms23.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs73 = 4; break;
                case 74: ms24.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs74 = 4; break;
                case 75: ms25.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs75 = 4; break;
                case 76: ms26.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs76 = 4; break;
                case 77: ms27.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs77 = 4; break;
                case 78: ms28.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs78 = 4; break;
                case 79: ms29.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs79 = 4; break;
                case 80: ms30.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs80 = 4; break;
                case 81: ms31.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs81 = 4; break;
                case 82: ms32.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs82 = 4; break;
                case 83: ms33.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs83 = 4; break;
                case 84: ms34.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs84 = 4; break;
                case 85: ms35.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs85 = 4; break;
                case 86: ms36.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs86 = 4; break;
                case 87: ms37.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs87 = 4; break;
                case 88: ms38.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs88 = 4; break;
                case 89: ms39.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs89 = 4; break;
                case 90: ms40.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs90 = 4; break;
                case 91: ms41.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs91 = 4; break;
                case 92: ms42.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs92 = 4; break;
                case 93: ms43.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs93 = 4; break;
                case 94: ms44.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs94 = 4; break;
                case 95: ms45.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs95 = 4; break;
                case 96: ms46.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs96 = 4; break;
                case 97: ms47.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs97 = 4; break;
                case 98: ms48.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs98 = 4; break;
                case 99: ms49.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs99 = 4; break;
                // Mesa 100 maps to ms50, the upper bound of this page. Number 101 belongs to
                // PintaMesaPagina3 and starts again at ms01.
                case 100: ms50.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs100 = 4; break;

            }
        }

        /// <summary>
        /// Page one needs no offset because the Mesa value equals the slot index, so Mesa 7 paints
        /// ms07 and sets CdMs07 to 4. The CdMs fields for 1 to 9 carry a leading zero in their
        /// names, matching the two-digit control names.
        /// </summary>
        private void PintaMesaPgina1(Model.DataSet2.PDV_MesaRow mm)
        {
            // Only 1 to 50 match here, and rows for later pages pass through without changing
            // anything. Since the three methods cover disjoint ranges, a row with any number from
            // 1 to 150 passed to all three would change exactly one slot and one field.
            switch (mm.Mesa)
            {
                // All three pages use the same mesavmbc resource, so a painted slot looks the same
                // whichever number it shows. The CdMs field is what tells numbers 1, 51 and 101
                // apart.
                case 1: ms01.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs01 = 4; break;
                case 2: ms02.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs02 = 4; break;
                case 3: ms03.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs03 = 4; break;
                case 4: ms04.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs04 = 4; break;
                case 5: ms05.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs05 = 4; break;
                case 6: ms06.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs06 = 4; break;
                case 7: ms07.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs07 = 4; break;
                case 8: ms08.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs08 = 4; break;
                case 9: ms09.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs09 = 4; break;
                case 10: ms10.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs10 = 4; break;
                case 11: ms11.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs11 = 4; break;
                case 12: ms12.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs12 = 4; break;
                case 13: ms13.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs13 = 4; break;
                case 14: ms14.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs14 = 4; break;
                case 15: ms15.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs15 = 4; break;
                case 16: ms16.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs16 = 4; break;
                case 17: ms17.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs17 = 4; break;
                case 18: ms18.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs18 = 4; break;
                case 19: ms19.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs19 = 4; break;
                case 20: ms20.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs20 = 4; break;
                case 21: ms21.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs21 = 4; break;
                case 22: ms22.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs22 = 4; break;
                case 23: ms23.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs23 = 4; break;
                case 24: ms24.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs24 = 4; break;
                case 25: ms25.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs25 = 4; break;
                case 26: ms26.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs26 = 4; break;
                case 27: ms27.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs27 = 4; break;
                case 28: ms28.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs28 = 4; break;
                case 29: ms29.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs29 = 4; break;
                case 30: ms30.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs30 = 4; break;
                case 31: ms31.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs31 = 4; break;
                case 32: ms32.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs32 = 4; break;
                case 33: ms33.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs33 = 4; break;
                case 34: ms34.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs34 = 4; break;
                case 35: ms35.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs35 = 4; break;
                case 36: ms36.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs36 = 4; break;
                case 37: ms37.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs37 = 4; break;
                case 38: ms38.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs38 = 4; break;
                case 39: ms39.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs39 = 4; break;
                case 40: ms40.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs40 = 4; break;
                case 41: ms41.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs41 = 4; break;
                case 42: ms42.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs42 = 4; break;
                case 43: ms43.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs43 = 4; break;
                case 44: ms44.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs44 = 4; break;
                case 45: ms45.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs45 = 4; break;
                case 46: ms46.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs46 = 4; break;
                case 47: ms47.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs47 = 4; break;
                case 48: ms48.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs48 = 4; break;
                case 49: ms49.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs49 = 4; break;
                // Mesa 50 fills the last slot, ms50. Number 51 continues on ms01 in
                // PintaMesaPagina2, which is why the page-two method subtracts 50.
                case 50: ms50.BackgroundImage = MelleVio.Properties.Resources.mesavmbc; CdMs50 = 4; break;

            }
        }
    }
}
