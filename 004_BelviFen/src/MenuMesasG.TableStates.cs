/*
 * Marks one table as taken on the floor layout: it gives that table's button the mesavmbc
 * background image and stores 4 in the table's CdMs field. Table numbers come in three blocks of
 * fifty. PintaMesaPgina1 handles 1–50, PintaMesaPagina2 handles 51–100 and PintaMesaPagina3
 * handles 101–150. All three methods reuse the same fifty controls, ms01 to ms50, so the button is
 * chosen by the table's position inside its block, while the CdMs field is chosen by the full
 * table number. A number outside a method's block matches no case and changes nothing, so the
 * caller must choose the method whose block holds the table.
 */
using Model;
using System.Windows.Forms;
using static Model.DataSet2;

namespace BelviFen
{
    public partial class MenuMesasG : Form
    {
        #region Mesas

        #region Pintar mesas
        /// <summary>
        /// Handles table numbers 101 to 150, the third block of fifty. The control index is the
        /// table number minus 100, so table 101 lands on ms01 and table 150 on ms50, while the CdMs
        /// field keeps the full number, CdMs101 through CdMs150. The row is only read here; nothing
        /// is written back to the DataSet.
        /// </summary>
        private void PintaMesaPagina3(PDV_MesaRow mm)
        {
            // Only the Mesa value of the row is consulted. A null mm throws NullReferenceException
            // at this point, before any control is touched. There is no default branch, so a
            // number below 101 or above 150 leaves every control and field as it was.
            switch (mm.Mesa)
            {
                // Each case does two things in the same order: it changes the image of the shared
                // button, then it stores 4 in the field for that table. Editing one half of a case
                // without the other would let the button and the field disagree about the table.
                case 101:
                    // ms01 is also the target of table 1 and table 51 in the other two methods.
                    // The image it shows therefore reflects whichever of those calls ran most
                    // recently, which need not be the call for table 101.
                    ms01.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    // CdMs101 belongs to table 101 alone, and no other case in this file writes
                    // it. Its value survives later calls for tables 1 or 51, even though those
                    // calls repaint the same ms01 button.
                    CdMs101 = 4;
                    break;
                case 102:
                    ms02.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs102 = 4;
                    break;
                case 103:
                    ms03.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs103 = 4;
                    break;
                case 104:
                    ms04.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs104 = 4;
                    break;
                case 105:
                    ms05.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs105 = 4;
                    break;
                case 106:
                    ms06.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs106 = 4;
                    break;
                case 107:
                    ms07.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs107 = 4;
                    break;
                case 108:
                    ms08.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs108 = 4;
                    break;
                // Worked example: Mesa = 109 gives 109 - 100 = 9, so the target is control ms09
                // and field CdMs109. Control names pad positions 1 to 9 with a leading zero, while
                // field names for this block use the three-digit table number as it is.
                case 109:
                    ms09.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs109 = 4;
                    break;
                case 110:
                    ms10.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs110 = 4;
                    break;
                case 111:
                    ms11.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs111 = 4;
                    break;
                case 112:
                    ms12.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs112 = 4;
                    break;
                case 113:
                    ms13.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs113 = 4;
                    break;
                case 114:
                    ms14.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs114 = 4;
                    break;
                case 115:
                    ms15.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs115 = 4;
                    break;
                case 116:
                    ms16.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs116 = 4;
                    break;
                case 117:
                    ms17.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs117 = 4;
                    break;
                case 118:
                    ms18.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs118 = 4;
                    break;
                case 119:
                    ms19.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs119 = 4;
                    break;
                // Position 20 in the third block. The same ms20 button serves table 20 in the
                // first block and table 70 in the second.
                case 120:
                    ms20.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs120 = 4;
                    break;
                case 121:
                    ms21.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs121 = 4;
                    break;
                case 122:
                    ms22.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs122 = 4;
                    break;
                case 123:
                    ms23.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs123 = 4;
                    break;
                case 124:
                    ms24.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs124 = 4;
                    break;
                case 125:
                    ms25.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs125 = 4;
                    break;
                case 126:
                    ms26.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs126 = 4;
                    break;
                case 127:
                    ms27.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs127 = 4;
                    break;
                case 128:
                    ms28.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs128 = 4;
                    break;
                case 129:
                    ms29.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs129 = 4;
                    break;
                // A table number is handled only if some case lists it. Numbers from 151 upward
                // appear in none of the three methods, so a call for them paints nothing and sets
                // no field.
                case 130:
                    ms30.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs130 = 4;
                    break;
                case 131:
                    ms31.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs131 = 4;
                    break;
                case 132:
                    ms32.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs132 = 4;
                    break;
                case 133:
                    ms33.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs133 = 4;
                    break;
                case 134:
                    ms34.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs134 = 4;
                    break;
                // Tables 35, 85 and 135 all paint ms35. Because the switch keys on the full
                // number, the CdMs field named after that number is the only record of which of
                // the three tables was marked.
                case 135:
                    ms35.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs135 = 4;
                    break;
                case 136:
                    ms36.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs136 = 4;
                    break;
                case 137:
                    ms37.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs137 = 4;
                    break;
                case 138:
                    ms38.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs138 = 4;
                    break;
                case 139:
                    ms39.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs139 = 4;
                    break;
                case 140:
                    ms40.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs140 = 4;
                    break;
                case 141:
                    ms41.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs141 = 4;
                    break;
                case 142:
                    ms42.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs142 = 4;
                    break;
                case 143:
                    ms43.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs143 = 4;
                    break;
                case 144:
                    ms44.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs144 = 4;
                    break;
                case 145:
                    ms45.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs145 = 4;
                    break;
                case 146:
                    ms46.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs146 = 4;
                    break;
                case 147:
                    ms47.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs147 = 4;
                    break;
                case 148:
                    ms48.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs148 = 4;
                    break;
                case 149:
                    ms49.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs149 = 4;
                    break;
                // Last case of the block: 150 - 100 = 50, the highest control index, ms50. Mesa
                // 151 would pass every label and leave the switch without any effect.
                case 150:
                    ms50.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs150 = 4;
                    break;
            }
        }
        /// <summary>
        /// Handles table numbers 51 to 100, the second block. The control index is the table number
        /// minus 50, so 51 maps to ms01 and 100 maps to ms50. The fields used are CdMs51 through
        /// CdMs100.
        /// </summary>
        private void PintaMesaPagina2(PDV_MesaRow mm)
        {
            // Dispatch works as in the third-block method: one case per table number and no
            // default. Numbers outside 51–100, including those of the first and third blocks, are
            // ignored here.
            switch (mm.Mesa)
            {
                // First position of the block. Calling this method with table 1 does not repaint
                // ms01, because 1 has no case in this switch; only PintaMesaPgina1 reacts to it.
                case 51:
                    ms01.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs51 = 4;
                    break;
                case 52:
                    ms02.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs52 = 4;
                    break;
                case 53:
                    ms03.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs53 = 4; ;
                    break;
                case 54:
                    ms04.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs54 = 4; ;
                    break;
                case 55:
                    ms05.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs55 = 4; ;
                    break;
                case 56:
                    ms06.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs56 = 4; ;
                    break;
                case 57:
                    ms07.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs57 = 4; 
                    break;
                case 58:
                    ms08.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs58 = 4;
                    break;
                case 59:
                    ms09.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs59 = 4;
                    break;
                // Worked example: Mesa = 60 gives 60 - 50 = 10, so ms10 receives the image and
                // CdMs60 is set to 4. CdMs10 and CdMs110, which share the ms10 button, are left
                // untouched.
                case 60:
                    ms10.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs60 = 4;
                    break;
                case 61:
                    ms11.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs61 = 4;
                    break;
                case 62:
                    ms12.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs62 = 4;
                    break;
                case 63:
                    ms13.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs63 = 4;
                    break;
                case 64:
                    ms14.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs64 = 4;
                    break;
                case 65:
                    ms15.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs65 = 4;
                    break;
                case 66:
                    ms16.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs66 = 4;
                    break;
                case 67:
                    ms17.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs67 = 4;
                    break;
                case 68:
                    ms18.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs68 = 4;
                    break;
                case 69:
                    ms19.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs69 = 4;
                    break;
                // Calling a method twice for the same table assigns the same image and the same
                // value again. Two calls end in the same state as one.
                case 70:
                    ms20.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs70 = 4;
                    break;
                case 71:
                    ms21.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs71 = 4;
                    break;
                case 72:
                    ms22.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs72 = 4;
                    break;
                case 73:
                    ms23.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs73 = 4;
                    break;
                case 74:
                    ms24.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs74 = 4;
                    break;
                case 75:
                    ms25.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs75 = 4;
                    break;
                case 76:
                    ms26.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs76 = 4;
                    break;
                case 77:
                    ms27.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs77 = 4;
                    break;
                case 78:
                    ms28.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs78 = 4;
                    break;
                case 79:
                    ms29.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs79 = 4;
                    break;
                // Position 30 of fifty. Tables 30 and 130 drive the same ms30 button from the
                // other two methods.
                case 80:
                    ms30.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs80 = 4;
                    break;
                case 81:
                    ms31.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs81 = 4;
                    break;
                case 82:
                    ms32.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs82 = 4;
                    break;
                case 83:
                    ms33.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs83 = 4;
                    break;
                case 84:
                    ms34.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs84 = 4;
                    break;
                case 85:
                    ms35.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs85 = 4;
                    break;
                case 86:
                    ms36.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs86 = 4;
                    break;
                case 87:
                    ms37.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs87 = 4;
                    break;
                case 88:
                    ms38.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs88 = 4;
                    break;
                case 89:
                    ms39.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs89 = 4;
                    break;
                // The cases are listed in ascending order, but C# switch matching does not depend
                // on that order. Each label is a distinct constant, so at most one case runs per
                // call.
                case 90:
                    ms40.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs90 = 4;
                    break;
                case 91:
                    ms41.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs91 = 4;
                    break;
                case 92:
                    ms42.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs92 = 4;
                    break;
                case 93:
                    ms43.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs93 = 4;
                    break;
                case 94:
                    ms44.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs94 = 4;
                    break;
                case 95:
                    ms45.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs95 = 4;
                    break;
                case 96:
                    ms46.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs96 = 4;
                    break;
                case 97:
                    ms47.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs97 = 4;
                    break;
                case 98:
                    ms48.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs98 = 4;
                    break;
                case 99:
                    ms49.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs99 = 4;
                    break;
                // Upper edge of the second block: 100 - 50 = 50 lands on ms50. Table 101 belongs
                // to PintaMesaPagina3 and is ignored by this switch.
                case 100:
                    ms50.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs100 = 4;
                    break;
            }
        }
        /// <summary>
        /// Handles table numbers 1 to 50, the first block, where no offset applies. Table n maps to
        /// the ms control and CdMs field with the same number written in two digits, so table 7
        /// uses ms07 and CdMs07.
        /// </summary>
        private void PintaMesaPgina1(PDV_MesaRow mm)
        {
            // Table 0, any negative number and anything above 50 have no case. Such calls return
            // without changing the form.
            switch (mm.Mesa)
            {
                // ms01 is shared with tables 51 and 101. Painting it here for table 1 replaces any
                // image a second- or third-block call put on it, while CdMs51 and CdMs101 keep
                // their values.
                case 1:
                    ms01.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs01 = 4;
                    break;
                case 2:
                    ms02.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs02 = 4;
                    break;
                case 3:
                    ms03.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs03 = 4; ;
                    break;
                case 4:
                    ms04.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs04 = 4; ;
                    break;
                case 5:
                    ms05.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs05 = 4; ;
                    break;
                case 6:
                    ms06.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs06 = 4; ;
                    break;
                case 7:
                    ms07.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs07 = 4; ;
                    break;
                case 8:
                    ms08.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs08 = 4;
                    break;
                case 9:
                    ms09.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs09 = 4;
                    break;
                // Worked example: Mesa = 10 needs no subtraction and gives ms10 and CdMs10. Tables
                // 60 and 110 reach the same ms10 through offsets of 50 and 100.
                case 10:
                    ms10.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs10 = 4;
                    break;
                case 11:
                    ms11.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs11 = 4;
                    break;
                case 12:
                    ms12.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs12 = 4;
                    break;
                case 13:
                    ms13.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs13 = 4;
                    break;
                case 14:
                    ms14.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs14 = 4;
                    break;
                case 15:
                    ms15.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs15 = 4;
                    break;
                case 16:
                    ms16.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs16 = 4;
                    break;
                case 17:
                    ms17.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs17 = 4;
                    break;
                case 18:
                    ms18.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs18 = 4;
                    break;
                case 19:
                    ms19.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs19 = 4;
                    break;
                // Setting BackgroundImage makes the Windows Forms control redraw with the new
                // image. This code changes only the image, so the image layout and the other
                // visual settings of the button stay as they were.
                case 20:
                    ms20.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs20 = 4;
                    break;
                case 21:
                    ms21.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs21 = 4;
                    break;
                case 22:
                    ms22.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs22 = 4;
                    break;
                case 23:
                    ms23.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs23 = 4;
                    break;
                case 24:
                    ms24.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs24 = 4;
                    break;
                case 25:
                    ms25.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs25 = 4;
                    break;
                case 26:
                    ms26.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs26 = 4;
                    break;
                case 27:
                    ms27.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs27 = 4;
                    break;
                case 28:
                    ms28.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs28 = 4;
                    break;
                case 29:
                    ms29.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs29 = 4;
                    break;
                // None of these methods assigns an image other than mesavmbc or a CdMs value other
                // than 4. They can move a table into this state but never out of it.
                case 30:
                    ms30.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs30 = 4;
                    break;
                case 31:
                    ms31.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs31 = 4;
                    break;
                case 32:
                    ms32.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs32 = 4;
                    break;
                case 33:
                    ms33.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs33 = 4;
                    break;
                case 34:
                    ms34.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs34 = 4;
                    break;
                case 35:
                    ms35.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs35 = 4;
                    break;
                case 36:
                    ms36.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs36 = 4;
                    break;
                case 37:
                    ms37.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs37 = 4;
                    break;
                case 38:
                    ms38.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs38 = 4;
                    break;
                case 39:
                    ms39.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs39 = 4;
                    break;
                case 40:
                    ms40.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs40 = 4;
                    break;
                case 41:
                    ms41.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs41 = 4;
                    break;
                case 42:
                    ms42.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs42 = 4;
                    break;
                case 43:
                    ms43.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs43 = 4;
                    break;
                case 44:
                    ms44.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs44 = 4;
                    break;
                case 45:
                    ms45.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs45 = 4;
                    break;
                case 46:
                    ms46.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs46 = 4;
                    break;
                case 47:
                    ms47.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs47 = 4;
                    break;
                case 48:
                    ms48.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs48 = 4;
                    break;
                case 49:
                    ms49.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs49 = 4;
                    break;
                // Last case of the first block: table 50 uses ms50 and CdMs50. Table 51 goes back
                // to the ms01 button, but only through PintaMesaPagina2.
                case 50:
                    ms50.BackgroundImage = global::MelleVio.Properties.Resources.mesavmbc;
                    CdMs50 = 4;
                    break;
            }
        }
        #endregion
        #endregion
    }
}
