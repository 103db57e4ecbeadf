/*
 * Keeps the table map's joined-table state in step with the PDV_MesasAjuntadas table. It totals
 * what the selected table, or the whole group it is joined to, has consumed, and it marks each
 * table that belongs to a group of two or more rows. Joined rows share a MesaReferencia value, and
 * every group lookup goes through that value. For each table it reads the PDV_Mesa rows, takes the
 * distinct Comanda values and sums the TotalBruto of their non-cancelled items, writing tables,
 * comandas and total into MesaSel, ComMesa and Consumo and the comanda numbers into LComMesa.
 * Marking picks a page painter from NMesa_, which gives a joined table a blue background on an ms
 * control and sets its CdMs field to 6, while ZeraCodigoMesaSelecionada puts one CdMs field back
 * to 0.
 */
using Model;
using static Model.DataSet2;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Properties = MelleVio.Properties;

namespace BelviFen
{
    public partial class MenuMesas : Form
    {
        /// <summary>
        /// Sets the CdMs field whose number equals ultima back to 0, the value that undoes the 6
        /// stored by the page painters. ultima must be 1 to 150; any other value, including 0 or a
        /// negative, matches no case and leaves every field unchanged. The field is chosen by table
        /// number, not by control, so ultima 57 clears CdMs57 whichever page is on screen.
        /// </summary>
        public void ZeraCodigoMesaSelecionada(int ultima)
        {

            switch (ultima)
            {
                // Each case maps the number onto the field with the same digits, zero-padded to
                // two digits below 10 (case 1 clears CdMs01), so a new table number needs both a
                // field and a case here.
                case 1:
                    CdMs01 = 0;
                    break;
                case 2:
                    CdMs02 = 0;
                    break;
                case 3:
                    CdMs03 = 0;
                    break;
                case 4:
                    CdMs04 = 0;
                    break;
                case 5:
                    CdMs05 = 0;
                    break;
                case 6:
                    CdMs06 = 0;
                    break;
                case 7:
                    CdMs07 = 0;
                    break;
                case 8:
                    CdMs08 = 0;
                    break;
                case 9:
                    CdMs09 = 0;
                    break;
                case 10:
                    CdMs10 = 0;
                    break;
                case 11:
                    CdMs11 = 0;
                    break;
                case 12:
                    CdMs12 = 0;
                    break;
                case 13:
                    CdMs13 = 0;
                    break;
                case 14:
                    CdMs14 = 0;
                    break;
                case 15:
                    CdMs15 = 0;
                    break;
                case 16:
                    CdMs16 = 0;
                    break;
                case 17:
                    CdMs17 = 0;
                    break;
                case 18:
                    CdMs18 = 0;
                    break;
                case 19:
                    CdMs19 = 0;
                    break;
                case 20:
                    CdMs20 = 0;
                    break;
                case 21:
                    CdMs21 = 0;
                    break;
                case 22:
                    CdMs22 = 0;
                    break;
                case 23:
                    CdMs23 = 0;
                    break;
                case 24:
                    CdMs24 = 0;
                    break;
                case 25:
                    CdMs25 = 0;
                    break;
                case 26:
                    CdMs26 = 0;
                    break;
                case 27:
                    CdMs27 = 0;
                    break;
                case 28:
                    CdMs28 = 0;
                    break;
                case 29:
                    CdMs29 = 0;
                    break;
                case 30:
                    CdMs30 = 0;
                    break;
                case 31:
                    CdMs31 = 0;
                    break;
                case 32:
                    CdMs32 = 0;
                    break;
                case 33:
                    CdMs33 = 0;
                    break;
                case 34:
                    CdMs34 = 0;
                    break;
                case 35:
                    CdMs35 = 0;
                    break;
                case 36:
                    CdMs36 = 0;
                    break;
                case 37:
                    CdMs37 = 0;
                    break;
                case 38:
                    CdMs38 = 0;
                    break;
                case 39:
                    CdMs39 = 0;
                    break;
                case 40:
                    CdMs40 = 0;
                    break;
                case 41:
                    CdMs41 = 0;
                    break;
                case 42:
                    CdMs42 = 0;
                    break;
                case 43:
                    CdMs43 = 0;
                    break;
                case 44:
                    CdMs44 = 0;
                    break;
                case 45:
                    CdMs45 = 0;
                    break;
                case 46:
                    CdMs46 = 0;
                    break;
                case 47:
                    CdMs47 = 0;
                    break;
                case 48:
                    CdMs48 = 0;
                    break;
                case 49:
                    CdMs49 = 0;
                    break;
                case 50:
                    CdMs50 = 0;
                    break;
                // Tables 51 to 100 are drawn by the second page painter on controls ms01 to ms50,
                // yet their codes live in their own fields, so clearing 51 never touches CdMs01.
                case 51:
                    CdMs51 = 0;
                    break;
                case 52:
                    CdMs52 = 0;
                    break;
                case 53:
                    CdMs53 = 0;
                    break;
                case 54:
                    CdMs54 = 0;
                    break;
                case 55:
                    CdMs55 = 0;
                    break;
                case 56:
                    CdMs56 = 0;
                    break;
                case 57:
                    CdMs57 = 0;
                    break;
                case 58:
                    CdMs58 = 0;
                    break;
                case 59:
                    CdMs59 = 0;
                    break;
                case 60:
                    CdMs60 = 0;
                    break;
                case 61:
                    CdMs61 = 0;
                    break;
                case 62:
                    CdMs62 = 0;
                    break;
                case 63:
                    CdMs63 = 0;
                    break;
                case 64:
                    CdMs64 = 0;
                    break;
                case 65:
                    CdMs65 = 0;
                    break;
                case 66:
                    CdMs66 = 0;
                    break;
                case 67:
                    CdMs67 = 0;
                    break;
                case 68:
                    CdMs68 = 0;
                    break;
                case 69:
                    CdMs69 = 0;
                    break;
                case 70:
                    CdMs70 = 0;
                    break;
                case 71:
                    CdMs71 = 0;
                    break;
                case 72:
                    CdMs72 = 0;
                    break;
                case 73:
                    CdMs73 = 0;
                    break;
                case 74:
                    CdMs74 = 0;
                    break;
                case 75:
                    CdMs75 = 0;
                    break;
                case 76:
                    CdMs76 = 0;
                    break;
                case 77:
                    CdMs77 = 0;
                    break;
                case 78:
                    CdMs78 = 0;
                    break;
                case 79:
                    CdMs79 = 0;
                    break;
                case 80:
                    CdMs80 = 0;
                    break;
                case 81:
                    CdMs81 = 0;
                    break;
                case 82:
                    CdMs82 = 0;
                    break;
                case 83:
                    CdMs83 = 0;
                    break;
                case 84:
                    CdMs84 = 0;
                    break;
                case 85:
                    CdMs85 = 0;
                    break;
                case 86:
                    CdMs86 = 0;
                    break;
                case 87:
                    CdMs87 = 0;
                    break;
                case 88:
                    CdMs88 = 0;
                    break;
                case 89:
                    CdMs89 = 0;
                    break;
                case 90:
                    CdMs90 = 0;
                    break;
                case 91:
                    CdMs91 = 0;
                    break;
                case 92:
                    CdMs92 = 0;
                    break;
                case 93:
                    CdMs93 = 0;
                    break;
                case 94:
                    CdMs94 = 0;
                    break;
                case 95:
                    CdMs95 = 0;
                    break;
                case 96:
                    CdMs96 = 0;
                    break;
                case 97:
                    CdMs97 = 0;
                    break;
                case 98:
                    CdMs98 = 0;
                    break;
                case 99:
                    CdMs99 = 0;
                    break;
                // From 100 on the field names carry three digits with no padding, matching the
                // three-character text "100" that the second page painter tests.
                case 100:
                    CdMs100 = 0;
                    break;
                case 101:
                    CdMs101 = 0;
                    break;
                case 102:
                    CdMs102 = 0;
                    break;
                case 103:
                    CdMs103 = 0;
                    break;
                case 104:
                    CdMs104 = 0;
                    break;
                case 105:
                    CdMs105 = 0;
                    break;
                case 106:
                    CdMs106 = 0;
                    break;
                case 107:
                    CdMs107 = 0;
                    break;
                case 108:
                    CdMs108 = 0;
                    break;
                case 109:
                    CdMs109 = 0;
                    break;
                case 110:
                    CdMs110 = 0;
                    break;
                case 111:
                    CdMs111 = 0;
                    break;
                case 112:
                    CdMs112 = 0;
                    break;
                case 113:
                    CdMs113 = 0;
                    break;
                case 114:
                    CdMs114 = 0;
                    break;
                case 115:
                    CdMs115 = 0;
                    break;
                case 116:
                    CdMs116 = 0;
                    break;
                case 117:
                    CdMs117 = 0;
                    break;
                case 118:
                    CdMs118 = 0;
                    break;
                case 119:
                    CdMs119 = 0;
                    break;
                case 120:
                    CdMs120 = 0;
                    break;
                case 121:
                    CdMs121 = 0;
                    break;
                case 122:
                    CdMs122 = 0;
                    break;
                case 123:
                    CdMs123 = 0;
                    break;
                case 124:
                    CdMs124 = 0;
                    break;
                case 125:
                    CdMs125 = 0;
                    break;
                case 126:
                    CdMs126 = 0;
                    break;
                case 127:
                    CdMs127 = 0;
                    break;
                case 128:
                    CdMs128 = 0;
                    break;
                case 129:
                    CdMs129 = 0;
                    break;
                case 130:
                    CdMs130 = 0;
                    break;
                case 131:
                    CdMs131 = 0;
                    break;
                case 132:
                    CdMs132 = 0;
                    break;
                case 133:
                    CdMs133 = 0;
                    break;
                case 134:
                    CdMs134 = 0;
                    break;
                case 135:
                    CdMs135 = 0;
                    break;
                case 136:
                    CdMs136 = 0;
                    break;
                case 137:
                    CdMs137 = 0;
                    break;
                case 138:
                    CdMs138 = 0;
                    break;
                case 139:
                    CdMs139 = 0;
                    break;
                case 140:
                    CdMs140 = 0;
                    break;
                case 141:
                    CdMs141 = 0;
                    break;
                case 142:
                    CdMs142 = 0;
                    break;
                case 143:
                    CdMs143 = 0;
                    break;
                case 144:
                    CdMs144 = 0;
                    break;
                case 145:
                    CdMs145 = 0;
                    break;
                case 146:
                    CdMs146 = 0;
                    break;
                case 147:
                    CdMs147 = 0;
                    break;
                case 148:
                    CdMs148 = 0;
                    break;
                case 149:
                    CdMs149 = 0;
                    break;
                // 150 is the last number with a case; a larger ultima passes through the switch
                // with no effect.
                case 150:
                    CdMs150 = 0;
                    break;

            }
        }

        /// <summary>
        /// Fills the selection panel for MesaSelecionada: the table label in MesaSel, the
        /// comma-separated comandas in ComMesa, their numbers in LComMesa and the sum of their
        /// non-cancelled items' TotalBruto in Consumo. A table found in PDV_MesasAjuntadas is
        /// handled as its whole group, otherwise only its own comandas count.
        /// </summary>
        private void CalculaMesaSelecionada()
        {
            //obtém a soma na PDV_MesasAjuntadas pela mesa 
            PDV_MesasAjuntadasDataTable MDT = null;
            // Holds the first joined-table row for the selected table; null sends the work to the
            // else branch, which treats the table alone.
            PDV_MesasAjuntadasRow MR = null;
            // Returning before any reset leaves the previous panel text and LComMesa as they were
            // when nothing is selected.
            if (MesaSelecionada == null) return;
            
            // Set before any lookup so the label shows the single table even if the group query
            // below finds nothing and the method returns early.
            MesaSel.Text = MesaSelecionada.Text;
            // A fresh list on each call keeps comandas of the previous selection out; if the early
            // return below fires, the list stays empty.
            LComMesa = new List<int>();
            // Only the first matching row is used, so a table listed in more than one row takes
            // the MesaReferencia of whichever row the query returns first.
            MR = TA_MesasAjuntadas.GetDataBymesa(MesaSelecionada.Text).FirstOrDefault();
            if (MR != null)
            {
                // Reads every row sharing that MesaReferencia, the selected table included, so the
                // group comes out the same whichever of its tables was selected.
                MDT = TA_MesasAjuntadas.GetDataBymesaref(MR.MesaReferencia);
                // An empty group returns with MesaSel holding the single table while ComMesa and
                // Consumo keep their previous text.
                if (MDT.Count <= 0)
                    return;
                // Cleared so the loop can rebuild the label from the group's tables, e.g. rows 03,
                // 04 and 12 give "03/04/12".
                MesaSel.Text = "";
                // The sum and ComMesa are reset once, outside the loop, so comandas and totals
                // from all the group's tables build up into one list and one total.
                decimal Consumo_ = 0;
                ComMesa.Text = "";
                foreach (PDV_MesasAjuntadasRow mcs in MDT)
                {
                    // The separator is added only when the label already has text, so it never
                    // starts with "/".
                    if (MesaSel.Text.Length > 0)
                        MesaSel.Text += "/";
                    MesaSel.Text += mcs.Mesa;
                    // Mesa is held as text but PDV_Mesa is queried by number, so a non-numeric
                    // Mesa value makes Convert.ToInt32 throw FormatException.
                    PDV_MesaDataTable dt_1 = TA_Mesa.GetDataBymesa(Convert.ToInt32(mcs.Mesa));
                    // Grouping by Comanda gives one entry per comanda within this table even if
                    // PDV_Mesa holds several rows for it; the grouping is per table, so a comanda
                    // found under two joined tables is listed and summed once for each.
                    var distinct_items = dt_1.GroupBy(x => x.Comanda);
                    foreach (var di in distinct_items)
                    {
                        // The comma check reads the text itself, so only the second and later
                        // comandas get one and ComMesa never starts with a comma.
                        if (!string.IsNullOrEmpty(ComMesa.Text))
                            ComMesa.Text += ",";
                        // Pads three-character comanda codes to four for display, so "123" shows
                        // as "0123"; other lengths appear as they are, and LComMesa gets the
                        // number parsed from the unpadded key.
                        if (di.Key.Length == 3)
                            ComMesa.Text += "0";
                        ComMesa.Text += di.Key.ToString();
                        LComMesa.Add(Convert.ToInt32(di.Key));
                        // Adds the TotalBruto of the comanda's non-cancelled items; items of 10.50
                        // and 5.00 on comanda 123 plus 20.00 on comanda 456 bring the sum to
                        // 35.50.
                        Consumo_ = Consumo_ + TA_IV.GetDataByComandaItensNaoCancelados(Convert.ToInt32(di.Key)).Sum(x => x.TotalBruto);
                    }
                    // Written inside the table loop, so Consumo shows a running total that holds
                    // the group's full sum once the last table is done.
                    Consumo.Text = Consumo_.ToString();
                }
            }
            else
            {
                // Not joined: the label text itself is parsed as the table number, so a selection
                // whose text is not numeric throws FormatException here.
                PDV_MesaDataTable dt = TA_Mesa.GetDataBymesa(Convert.ToInt32(MesaSelecionada.Text));
                decimal Consumo_ = 0;
                ComMesa.Text = "";
                // Same comanda handling as the group branch, limited to this table; a table with
                // no PDV_Mesa rows leaves ComMesa and LComMesa empty and Consumo at 0.
                var distinct_items = dt.GroupBy(x => x.Comanda);
                foreach (var di in distinct_items)
                {
                        // Same rule as the group branch: the comma goes in only once ComMesa
                        // already holds a comanda.
                        if (!string.IsNullOrEmpty(ComMesa.Text))
                            ComMesa.Text += ",";
                        if (di.Key.Length == 3)
                            ComMesa.Text += "0";
                        ComMesa.Text += di.Key.ToString();
                        LComMesa.Add(Convert.ToInt32(di.Key));
                    // Sums TotalBruto of non-cancelled items per comanda, as in the group branch,
                    // e.g. comandas worth 12.00 and 8.50 give 20.50.
                    Consumo_ = Consumo_ + TA_IV.GetDataByComandaItensNaoCancelados(Convert.ToInt32(di.Key)).Sum(x => x.TotalBruto);
                }
                // decimal.ToString uses the current culture, so the decimal separator shown
                // follows the machine's settings.
                Consumo.Text = Consumo_.ToString();
            }

        }

        /// <summary>
        /// Walks every joined-table row and marks those whose group has more than one row, using
        /// the painter for the page named by NMesa_. Marks set on earlier calls are not cleared
        /// here, and an NMesa_ other than "0", "1" or "2" paints nothing.
        /// </summary>
        private void PintaMesaJuntada()
        {
            // All rows are loaded at once and each then triggers its own group query, so a group
            // of three tables is queried three times and each of its tables is painted once.
            PDV_MesasAjuntadasDataTable dt = TA_MesasAjuntadas.GetData();
            foreach (PDV_MesasAjuntadasRow mm in dt)
            {
                PDV_MesasAjuntadasDataTable dtt = TA_MesasAjuntadas.GetDataBymesaref(mm.MesaReferencia);
                // More than one row sharing the reference is what counts as joined; a reference
                // with a single row is skipped.
                if (dtt.Count > 1)
                {
                    // NMesa_ is compared as text; the painter must match the page on screen, since
                    // the first two page painters both draw on controls ms01 to ms50 and the wrong
                    // one would colour the wrong table.
                    switch(NMesa_)
                    {
                        case "0":
                            PintaMesaAjuntadaPagina1(mm);
                        break;
                        case "1":
                            PintaMesaAjuntadaPagina2(mm);
                        break;
                        case "2":
                            PintaMesaAjuntadaPagina3(mm);
                        break;
                    }
                    
                }
            }
        }

        /// <summary>
        /// Marks a joined table from 01 to 50: control msNN gets the MesaVmAzulBc image and CdMsNN
        /// is set to 6, with control and field sharing the table's number. A Mesa above 50 matches
        /// no case and nothing changes.
        /// </summary>
        private void PintaMesaAjuntadaPagina1(PDV_MesasAjuntadasRow mm)
        {
            switch (mm.Mesa)
            {
                // Case labels are strings, so the stored Mesa must carry the leading zero for
                // tables below 10; "7" would not match "07".
                case "01":
                    ms01.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    // 6 is the code that ZeraCodigoMesaSelecionada later sets back to 0 for this
                    // same table number.
                    CdMs01 = 6;
                    break;
                case "02":
                    ms02.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs02 = 6;
                    break;
                case "03":
                    ms03.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs03 = 6;
                    break;
                case "04":
                    ms04.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs04 = 6;
                    break;
                case "05":
                    ms05.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs05 = 6;
                    break;
                case "06":
                    ms06.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs06 = 6;
                    break;
                case "07":
                    ms07.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs07 = 6;
                    break;
                case "08":
                    ms08.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs08 = 6;
                    break;
                case "09":
                    ms09.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs09 = 6;
                    break;
                // From 10 upward the text has two digits on its own, so control and field names
                // follow the table text directly.
                case "10":
                    ms10.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs10 = 6;
                    break;
                case "11":
                    ms11.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs11 = 6;
                    break;
                case "12":
                    ms12.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs12 = 6;
                    break;
                case "13":
                    ms13.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs13 = 6;
                    break;
                case "14":
                    ms14.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs14 = 6;
                    break;
                case "15":
                    ms15.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs15 = 6;
                    break;
                case "16":
                    ms16.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs16 = 6;
                    break;
                case "17":
                    ms17.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs17 = 6;
                    break;
                case "18":
                    ms18.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs18 = 6;
                    break;
                case "19":
                    ms19.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs19 = 6;
                    break;
                case "20":
                    ms20.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs20 = 6;
                    break;
                case "21":
                    ms21.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs21 = 6;
                    break;
                case "22":
                    ms22.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs22 = 6;
                    break;
                case "23":
                    ms23.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs23 = 6;
                    break;
                case "24":
                    ms24.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs24 = 6;
                    break;
                case "25":
                    ms25.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs25 = 6;
                    break;
                case "26":
                    ms26.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs26 = 6;
                    break;
                case "27":
                    ms27.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs27 = 6;
                    break;
                case "28":
                    ms28.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs28 = 6;
                    break;
                case "29":
                    ms29.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs29 = 6;
                    break;
                case "30":
                    ms30.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs30 = 6;
                    break;
                case "31":
                    ms31.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs31 = 6;
                    break;
                case "32":
                    ms32.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs32 = 6;
                    break;
                case "33":
                    ms33.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs33 = 6;
                    break;
                case "34":
                    ms34.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs34 = 6;
                    break;
                case "35":
                    ms35.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs35 = 6;
                    break;
                case "36":
                    ms36.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs36 = 6;
                    break;
                case "37":
                    ms37.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs37 = 6;
                    break;
                case "38":
                    ms38.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs38 = 6;
                    break;
                case "39":
                    ms39.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs39 = 6;
                    break;
                case "40":
                    ms40.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs40 = 6;
                    break;
                case "41":
                    ms41.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs41 = 6;
                    break;
                case "42":
                    ms42.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs42 = 6;
                    break;
                case "43":
                    ms43.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs43 = 6;
                    break;
                case "44":
                    ms44.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs44 = 6;
                    break;
                case "45":
                    ms45.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs45 = 6;
                    break;
                case "46":
                    ms46.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs46 = 6;
                    break;
                case "47":
                    ms47.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs47 = 6;
                    break;
                case "48":
                    ms48.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs48 = 6;
                    break;
                case "49":
                    ms49.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs49 = 6;
                    break;
                // 50 is the last table this painter handles; a joined table 51 is marked only by
                // the second page painter, which runs when NMesa_ is "1".
                case "50":
                    ms50.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs50 = 6;
                    break;
            }
        }

        /// <summary>
        /// Marks joined tables 51 to 100, reusing the first page's controls with an offset of 50:
        /// table n is drawn on control ms(n-50) while its code goes to CdMsn. For example table
        /// "63" paints ms13 and sets CdMs63 to 6.
        /// </summary>
        private void PintaMesaAjuntadaPagina2(PDV_MesasAjuntadasRow mm)
        {
            switch (mm.Mesa)
            {
                // Control and field numbers part here: ms01 is the control, CdMs51 the field, so
                // the image belongs to whatever the page shows while the code stays tied to table
                // 51.
                case "51":
                    ms01.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs51 = 6;
                    break;
                case "52":
                    ms02.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs52 = 6;
                    break;
                case "53":
                    ms03.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs53 = 6;
                    break;
                case "54":
                    ms04.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs54 = 6;
                    break;
                case "55":
                    ms05.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs55 = 6;
                    break;
                case "56":
                    ms06.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs56 = 6;
                    break;
                case "57":
                    ms07.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs57 = 6;
                    break;
                case "58":
                    ms08.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs58 = 6;
                    break;
                case "59":
                    ms09.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs59 = 6;
                    break;
                // Table 60 lands on ms10, following the same offset of 50 used throughout this
                // switch.
                case "60":
                    ms10.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs60 = 6;
                    break;
                case "61":
                    ms11.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs61 = 6;
                    break;
                case "62":
                    ms12.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs62 = 6;
                    break;
                case "63":
                    ms13.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs63 = 6;
                    break;
                case "64":
                    ms14.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs64 = 6;
                    break;
                case "65":
                    ms15.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs65 = 6;
                    break;
                case "66":
                    ms16.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs66 = 6;
                    break;
                case "67":
                    ms17.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs67 = 6;
                    break;
                case "68":
                    ms18.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs68 = 6;
                    break;
                case "69":
                    ms19.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs69 = 6;
                    break;
                case "70":
                    ms20.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs70 = 6;
                    break;
                case "71":
                    ms21.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs71 = 6;
                    break;
                case "72":
                    ms22.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs72 = 6;
                    break;
                case "73":
                    ms23.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs73 = 6;
                    break;
                case "74":
                    ms24.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs74 = 6;
                    break;
                case "75":
                    ms25.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs75 = 6;
                    break;
                case "76":
                    ms26.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs76 = 6;
                    break;
                case "77":
                    ms27.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs77 = 6;
                    break;
                case "78":
                    ms28.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs78 = 6;
                    break;
                case "79":
                    ms29.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs79 = 6;
                    break;
                case "80":
                    ms30.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs80 = 6;
                    break;
                case "81":
                    ms31.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs81 = 6;
                    break;
                case "82":
                    ms32.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs82 = 6;
                    break;
                case "83":
                    ms33.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs83 = 6;
                    break;
                case "84":
                    ms34.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs84 = 6;
                    break;
                case "85":
                    ms35.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs85 = 6;
                    break;
                case "86":
                    ms36.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs86 = 6;
                    break;
                case "87":
                    ms37.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs87 = 6;
                    break;
                case "88":
                    ms38.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs88 = 6;
                    break;
                case "89":
                    ms39.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs89 = 6;
                    break;
                case "90":
                    ms40.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs90 = 6;
                    break;
                case "91":
                    ms41.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs91 = 6;
                    break;
                case "92":
                    ms42.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs92 = 6;
                    break;
                case "93":
                    ms43.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs93 = 6;
                    break;
                case "94":
                    ms44.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs94 = 6;
                    break;
                case "95":
                    ms45.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs95 = 6;
                    break;
                case "96":
                    ms46.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs96 = 6;
                    break;
                case "97":
                    ms47.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs97 = 6;
                    break;
                case "98":
                    ms48.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs98 = 6;
                    break;
                case "99":
                    ms49.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    CdMs99 = 6;
                    break;
                // The only three-character label on this page; table 100 is drawn on the last
                // control, ms50.
                case "100":
                    ms50.BackgroundImage = Properties.Resources.MesaVmAzulBc;
                    // Like every case here, the code goes to the table's own field, CdMs100, not
                    // to the field numbered after the control.
                    CdMs100 = 6;
                    break;
            }
        }

    }
}
