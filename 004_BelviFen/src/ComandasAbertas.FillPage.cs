/*
 * Shows the open orders (comandas) held in IV as a paged grid of 18 tiles and lets the user pick
 * one of them. Preenchetela walks IV once and counts each entry's position in cc. Only the entries
 * whose position falls on page pgAtual are written into the numbered tile controls: number, client
 * name, total, date, time, login, terminal and delivery icon. Each cmN_Click handler reads the
 * number back from tile N's label, finds the matching IdVenda in IV, and opens ConferenciaComanda
 * for it. On OK it stores the number and name in Ncmda and NomeCli and closes the form, so IV and
 * pgAtual must be set and Preenchetela run before a tile is clicked.
 */
using Model;
using Model.DataSet2TableAdapters;
using System;
using System.Windows.Forms;

namespace BelviFen
{
    public partial class ComandasAbertas : Form
    {
        /// <summary>
        /// Fills the tiles for page pgAtual from IV. It only ever switches tile controls to visible
        /// and writes their text; tiles that no entry lands on during this call keep whatever
        /// visibility and text they already had.
        /// </summary>
        private void Preenchetela()
        {

            // Page indicator as current/total, for example pgAtual 2 and PGina 5 show "2/5"; both
            // values are read from fields and are not computed here.
            Pg.Text = pgAtual.ToString() + "/" + PGina.ToString();

            // cc is the 1-based position of the current entry in IV, counting every entry and not
            // just those on the page being shown; resetting it here makes each call count from the
            // first entry again.
            cc = 1;
            // Declared outside the loop and assigned on every pass, either from the entry or as ""
            // when reading it throws.
            string Terminal = "";

            // Both are overwritten on each pass, so nothing from one entry carries over to the
            // next.
            var IDCliente = "";
            var ncmd = "";

            // Every entry, including those outside the current page window, goes through the
            // client lookup and the number formatting below. An entry with a client ID therefore
            // costs one query even when it is not displayed.
            foreach (var Cmandas in IV)
            {
                // Name used when the entry has no client ID or the lookup returns no row.
                string NmCli = "Consumidor";

                // PEGA O NOME DO CLIENTE

                IDCliente = Cmandas.Aliquota;
                // Null or empty Aliquota skips the lookup. Any other text is trimmed and must
                // parse as an integer, or Convert.ToInt32 throws and ends the method partway
                // through the page.
                if (String.IsNullOrEmpty(IDCliente) == false)
                {
                    // Only the first returned row is used; if the query yields several rows for
                    // the ID, the rest are ignored.
                    DataSet2.PDV_ListaClientesTelDataTable LsCli = TA_Cli.GetDataByIdCli(Convert.ToInt32(IDCliente.Trim()));
                    if (LsCli.Count > 0)
                        NmCli = LsCli[0].Nome;
                }

                // Pads the order number to at least two digits: nc 7 becomes "07", 12 stays "12",
                // 105 stays "105". This same string is shown on the tile, compared against
                // NumComDelivery, and parsed back to an int by the click handlers.
                ncmd = Cmandas.nc.ToString().PadLeft(2, '0');
                // When this setting is on, three- and four-digit numbers are rebuilt as two
                // two-digit groups; otherwise ncmd keeps the simple padding.
                if (ClasseGlobal._Configuracoes.MesaComComandaVirtual == true)
                {
                    string n1 = "";
                    string n2 = "";
                    // Lengths 2 and 5 or more match no case and pass through unchanged.
                    switch (ncmd.Length)
                    {
                        // The first digit becomes the left group and the last two the right group:
                        // "105" gives n2 "01" and n1 "05", so ncmd becomes "0105", which still
                        // parses back to 105.
                        case 3:
                            n2 = ncmd.Substring(0, 1).PadLeft(2, '0');
                            n1 = ncmd.Substring(1, 2).PadLeft(2, '0');
                            ncmd = n2 + n1;
                            break;
                        // Both halves are already two characters, so the padding has no effect and
                        // "1203" comes out as "1203".
                        case 4:
                            n2 = ncmd.Substring(0, 2).PadLeft(2, '0');
                            n1 = ncmd.Substring(2, 2).PadLeft(2, '0');
                            ncmd = n2 + n1;
                            break;
                    }
                }


                // Any exception while reading TerminalVenda is swallowed and leaves the tile's
                // terminal label empty, so this field cannot stop the page from filling.
                try { Terminal = Cmandas.TerminalVenda; }
                catch { Terminal = ""; }

                // Keeps only the positions on the current page: pgAtual 1 accepts cc 1 to 18, and
                // pgAtual 2 accepts 19 to 36. Entries outside the window are skipped but still
                // counted.
                if (cc < ((pgAtual * 18) + 1) && cc >= ((pgAtual - 1) * 18) + 1)
                {
                    // Each case lists the positions that land on one tile: tile = ((cc - 1) % 18)
                    // + 1, e.g. cc 20 gives tile 2.
                    switch (((cc - 1) % 18) + 1)
                    {
                        // Tile 1. Every block below follows the same pattern for its own tile:
                        // show the container cm, write the name, number, total, date, time, login
                        // and terminal, then make those labels visible.
                        case 1:
                        case 19:
                        case 37:
                        case 55:
                        case 73:
                        case 91:
                        case 109:
                        case 127:
                        case 145:

                            // The delivery icon shows when the displayed number, parsed back to an
                            // int, is at or above the configured threshold. For example, with a
                            // threshold of 500, "0105" parses to 105 and the icon is hidden, while
                            // 512 shows it.
                            ImgDelivery1.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm1.Visible = true;
                            nome1.Visible = true;
                            LbNC1.Text = ncmd;
                            nome1.Text = NmCli;
                            // The "c2" format uses the current culture's currency symbol with two
                            // decimals.
                            lbcomvlr1.Text = Cmandas.Total.ToString("c2");
                            // The date shows only the day of dt, as day/month/year; the time comes
                            // from the separate DTMin value in 24-hour form.
                            lbcmdt1.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr1.Text = Cmandas.DTMin.ToString("HH:mm");
                            // Login and terminal go into the tile's operator and cash-register
                            // labels; Terminal is "" when reading it failed above.
                            Op1.Text = Cmandas.Login;
                            Cx1.Text = Terminal;

                            Op1.Visible = true;
                            Cx1.Visible = true;

                            LbNC1.Visible = true;
                            lbcomvlr1.Visible = true;
                            lbcmdt1.Visible = true;
                            lbchr1.Visible = true;
                            break;
                        // Tile 2, second position on each page (cc 2, 20, 38, ...). Here the name
                        // is written before the label is shown; the order makes no visible
                        // difference because the screen is not repainted until the method returns.
                        case 2:
                        case 20:
                        case 38:
                        case 56:
                        case 74:
                        case 92:
                        case 110:
                        case 128:
                        case 146:

                            // Same threshold rule as tile 1, applied to tile 2's icon.
                            ImgDelivery2.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            nome2.Text = NmCli;
                            cm2.Visible = true;
                            nome2.Visible = true;
                            LbNC2.Text = ncmd;
                            lbcomvlr2.Text = Cmandas.Total.ToString("c2");
                            lbcmdt2.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr2.Text = Cmandas.DTMin.ToString("HH:mm");
                            op2.Text = Cmandas.Login;
                            cx2.Text = Terminal;

                            op2.Visible = true;
                            cx2.Visible = true;

                            LbNC2.Visible = true;
                            lbcomvlr2.Visible = true;
                            lbcmdt2.Visible = true;
                            lbchr2.Visible = true;
                            break;
                        // Tile 3, third position on each page.
                        case 3:
                        case 21:
                        case 39:
                        case 57:
                        case 75:
                        case 93:
                        case 111:
                        case 129:
                        case 147:

                            // Icon rule for tile 3; a zero or negative threshold shows the icon
                            // for every non-negative number.
                            ImgDelivery3.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            nome3.Visible = true;
                            nome3.Text = NmCli;

                            cm3.Visible = true;
                            LbNC3.Text = ncmd;
                            lbcomvlr3.Text = Cmandas.Total.ToString("c2");
                            lbcmdt3.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr3.Text = Cmandas.DTMin.ToString("HH:mm");
                            op3.Text = Cmandas.Login;
                            cx3.Text = Terminal;

                            op3.Visible = true;
                            cx3.Visible = true;

                            LbNC2.Visible = true;
                            LbNC3.Visible = true;
                            lbcomvlr3.Visible = true;
                            lbcmdt3.Visible = true;
                            lbchr3.Visible = true;
                            break;
                        // Tile 4. Its operator and terminal labels are made visible before their
                        // text is written, which is harmless for the same reason as in tile 2.
                        case 4:
                        case 22:
                        case 40:
                        case 58:
                        case 76:
                        case 94:
                        case 112:
                        case 130:
                        case 148:

                            // Icon rule for tile 4.
                            ImgDelivery4.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm4.Visible = true;
                            nome4.Visible = true;
                            nome4.Text = NmCli;
                            LbNC4.Text = ncmd;
                            lbcomvlr4.Text = Cmandas.Total.ToString("c2");
                            lbcmdt4.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr4.Text = Cmandas.DTMin.ToString("HH:mm");
                            op4.Visible = true;
                            cx4.Visible = true;

                            LbNC2.Visible = true;

                            op4.Text = Cmandas.Login;
                            cx4.Text = Terminal;

                            LbNC4.Visible = true;
                            lbcomvlr4.Visible = true;
                            lbcmdt4.Visible = true;
                            lbchr4.Visible = true;
                            break;
                        // Tile 5, fifth position on each page (cc 5, 23, 41, ...).
                        case 5:
                        case 23:
                        case 41:
                        case 59:
                        case 77:
                        case 95:
                        case 113:
                        case 131:
                        case 149:

                            // Icon rule for tile 5.
                            ImgDelivery5.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            nome5.Visible = true;
                            nome5.Text = NmCli;
                            cm5.Visible = true;
                            LbNC5.Text = ncmd;
                            lbcomvlr5.Text = Cmandas.Total.ToString("c2");
                            lbcmdt5.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr5.Text = Cmandas.DTMin.ToString("HH:mm");
                            op5.Visible = true;
                            cx5.Visible = true;

                            LbNC2.Visible = true;

                            op5.Text = Cmandas.Login;
                            cx5.Text = Terminal;
                            LbNC5.Visible = true;
                            lbcomvlr5.Visible = true;
                            lbcmdt5.Visible = true;
                            lbchr5.Visible = true;

                            break;
                        // Tile 6, sixth position on each page.
                        case 6:
                        case 24:
                        case 42:
                        case 60:
                        case 78:
                        case 96:
                        case 114:
                        case 132:
                        case 150:

                            // Icon rule for tile 6.
                            ImgDelivery6.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            nome6.Visible = true;
                            nome6.Text = NmCli;
                            cm6.Visible = true;
                            LbNC6.Text = ncmd;
                            lbcomvlr6.Text = Cmandas.Total.ToString("c2");
                            lbcmdt6.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr6.Text = Cmandas.DTMin.ToString("HH:mm");
                            op6.Visible = true;
                            cx6.Visible = true;

                            LbNC2.Visible = true;

                            op6.Text = Cmandas.Login;
                            cx6.Text = Terminal;
                            LbNC6.Visible = true;
                            lbcomvlr6.Visible = true;
                            lbcmdt6.Visible = true;
                            lbchr6.Visible = true;
                            break;
                        // Tile 7, seventh position on each page.
                        case 7:
                        case 25:
                        case 43:
                        case 61:
                        case 79:
                        case 97:
                        case 115:
                        case 133:
                        case 151:

                            // Icon rule for tile 7.
                            ImgDelivery7.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm7.Visible = true;
                            nome7.Visible = true;
                            nome7.Text = NmCli;
                            LbNC7.Text = ncmd;
                            lbcomvlr7.Text = Cmandas.Total.ToString("c2");
                            lbcmdt7.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr7.Text = Cmandas.DTMin.ToString("HH:mm");
                            op7.Text = Cmandas.Login;
                            op7.Visible = true;
                            cx7.Visible = true;

                            LbNC2.Visible = true;

                            cx7.Text = Terminal;
                            LbNC7.Visible = true;
                            lbcomvlr7.Visible = true;
                            lbcmdt7.Visible = true;
                            lbchr7.Visible = true;
                            break;
                        // Tile 8, the first block in this run that touches only its own tile's
                        // controls.
                        case 8:
                        case 26:
                        case 44:
                        case 62:
                        case 80:
                        case 98:
                        case 116:
                        case 134:
                        case 152:

                            // Icon rule for tile 8.
                            ImgDelivery8.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm8.Visible = true;
                            nome8.Visible = true;
                            nome8.Text = NmCli;
                            LbNC8.Text = ncmd;
                            lbcomvlr8.Text = Cmandas.Total.ToString("c2");
                            lbcmdt8.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr8.Text = Cmandas.DTMin.ToString("HH:mm");
                            op8.Text = Cmandas.Login;
                            cx8.Text = Terminal;
                            op8.Visible = true;
                            cx8.Visible = true;
                            LbNC8.Visible = true;
                            lbcomvlr8.Visible = true;
                            lbcmdt8.Visible = true;
                            lbchr8.Visible = true;
                            break;
                        // Tile 9, ninth position on each page (cc 9, 27, 45, ...).
                        case 9:
                        case 27:
                        case 45:
                        case 63:
                        case 81:
                        case 99:
                        case 117:
                        case 135:
                        case 153:

                            // Icon rule for tile 9.
                            ImgDelivery9.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm9.Visible = true;
                            nome9.Visible = true;
                            nome9.Text = NmCli;
                            LbNC9.Text = ncmd;
                            lbcomvlr9.Text = Cmandas.Total.ToString("c2");
                            lbcmdt9.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr9.Text = Cmandas.DTMin.ToString("HH:mm");
                            op9.Visible = true;
                            cx9.Visible = true;
                            op9.Text = Cmandas.Login;
                            cx9.Text = Terminal;
                            LbNC9.Visible = true;
                            lbcomvlr9.Visible = true;
                            lbcmdt9.Visible = true;
                            lbchr9.Visible = true;
                            break;
                        // Tile 10, first tile of the second half of the page.
                        case 10:
                        case 28:
                        case 46:
                        case 64:
                        case 82:
                        case 100:
                        case 118:
                        case 136:
                        case 154:

                            // Icon rule for tile 10.
                            ImgDelivery10.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm10.Visible = true;
                            nome10.Visible = true;
                            nome10.Text = NmCli;
                            LbNC10.Text = ncmd;
                            lbcomvlr10.Text = Cmandas.Total.ToString("c2");
                            lbcmdt10.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr10.Text = Cmandas.DTMin.ToString("HH:mm");
                            op10.Text = Cmandas.Login;
                            op10.Visible = true;
                            cx10.Visible = true;
                            cx10.Text = Terminal;
                            LbNC10.Visible = true;
                            lbcomvlr10.Visible = true;
                            lbcmdt10.Visible = true;
                            lbchr10.Visible = true;
                            break;
                        // Tile 11, eleventh position on each page.
                        case 11:
                        case 29:
                        case 47:
                        case 65:
                        case 83:
                        case 101:
                        case 119:
                        case 137:
                        case 155:

                            // Icon rule for tile 11.
                            ImgDelivery11.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm11.Visible = true;
                            nome11.Visible = true;
                            nome11.Text = NmCli;
                            LbNC11.Text = ncmd;
                            lbcomvlr11.Text = Cmandas.Total.ToString("c2");
                            lbcmdt11.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr11.Text = Cmandas.DTMin.ToString("HH:mm");
                            op11.Visible = true;
                            cx11.Visible = true;
                            op11.Text = Cmandas.Login;
                            cx11.Text = Terminal;
                            LbNC11.Visible = true;
                            lbcomvlr11.Visible = true;
                            lbcmdt11.Visible = true;
                            lbchr11.Visible = true;
                            break;
                        // Tile 12, twelfth position on each page.
                        case 12:
                        case 30:
                        case 48:
                        case 66:
                        case 84:
                        case 102:
                        case 120:
                        case 138:
                        case 156:

                            // Icon rule for tile 12.
                            ImgDelivery12.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm12.Visible = true;
                            nome12.Visible = true;
                            nome12.Text = NmCli;
                            LbNC12.Text = ncmd;
                            lbcomvlr12.Text = Cmandas.Total.ToString("c2");
                            lbcmdt12.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr12.Text = Cmandas.DTMin.ToString("HH:mm");
                            op12.Visible = true;
                            cx12.Visible = true;
                            op12.Text = Cmandas.Login;
                            cx12.Text = Terminal;
                            LbNC12.Visible = true;
                            lbcomvlr12.Visible = true;
                            lbcmdt12.Visible = true;
                            lbchr12.Visible = true;
                            break;
                        // Tile 13, thirteenth position on each page.
                        case 13:
                        case 31:
                        case 49:
                        case 67:
                        case 85:
                        case 103:
                        case 121:
                        case 139:
                        case 157:

                            // Icon rule for tile 13.
                            ImgDelivery13.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm13.Visible = true;
                            nome13.Visible = true;
                            nome13.Text = NmCli;
                            LbNC13.Text = ncmd;
                            lbcomvlr13.Text = Cmandas.Total.ToString("c2");
                            lbcmdt13.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr13.Text = Cmandas.DTMin.ToString("HH:mm");
                            op13.Visible = true;
                            cx13.Visible = true;
                            op13.Text = Cmandas.Login;
                            cx13.Text = Terminal;
                            LbNC13.Visible = true;
                            lbcomvlr13.Visible = true;
                            lbcmdt13.Visible = true;
                            lbchr13.Visible = true;
                            break;
                        // Tile 14, fourteenth position on each page.
                        case 14:
                        case 32:
                        case 50:
                        case 68:
                        case 86:
                        case 104:
                        case 122:
                        case 140:
                        case 158:

                            // Icon rule for tile 14.
                            ImgDelivery14.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm14.Visible = true;
                            nome14.Visible = true;
                            nome14.Text = NmCli;
                            LbNC14.Text = ncmd;
                            lbcomvlr14.Text = Cmandas.Total.ToString("c2");
                            lbcmdt14.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr14.Text = Cmandas.DTMin.ToString("HH:mm");
                            op14.Visible = true;
                            cx14.Visible = true;
                            op14.Text = Cmandas.Login;
                            cx14.Text = Terminal;
                            LbNC14.Visible = true;
                            lbcomvlr14.Visible = true;
                            lbcmdt14.Visible = true;
                            lbchr14.Visible = true;

                            break;
                        // Tile 15, fifteenth position on each page.
                        case 15:
                        case 33:
                        case 51:
                        case 69:
                        case 87:
                        case 105:
                        case 123:
                        case 141:
                        case 159:

                            // Icon rule for tile 15.
                            ImgDelivery15.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm15.Visible = true;
                            nome15.Visible = true;
                            nome15.Text = NmCli;
                            LbNC15.Text = ncmd;
                            lbcomvlr15.Text = Cmandas.Total.ToString("c2");
                            lbcmdt15.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr15.Text = Cmandas.DTMin.ToString("HH:mm");
                            op15.Visible = true;
                            cx15.Visible = true;
                            op15.Text = Cmandas.Login;
                            cx15.Text = Terminal;
                            LbNC15.Visible = true;
                            lbcomvlr15.Visible = true;
                            lbcmdt15.Visible = true;
                            lbchr15.Visible = true;
                            break;
                        // Tile 16, sixteenth position on each page (cc 16, 34, 52, ...).
                        case 16:
                        case 34:
                        case 52:
                        case 70:
                        case 88:
                        case 106:
                        case 124:
                        case 142:
                        case 160:

                            // Icon rule for tile 16.
                            ImgDelivery16.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            nome16.Text = NmCli;
                            cm16.Visible = true;
                            nome16.Visible = true;
                            LbNC16.Text = ncmd;
                            lbcomvlr16.Text = Cmandas.Total.ToString("c2");
                            lbcmdt16.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr16.Text = Cmandas.DTMin.ToString("HH:mm");
                            op16.Text = Cmandas.Login;
                            op16.Visible = true;
                            cx16.Visible = true;
                            cx16.Text = Terminal;

                            LbNC16.Visible = true;
                            lbcomvlr16.Visible = true;
                            lbcmdt16.Visible = true;
                            lbchr16.Visible = true;
                            break;
                        // Tile 17, seventeenth position on each page.
                        case 17:
                        case 35:
                        case 53:
                        case 71:
                        case 89:
                        case 107:
                        case 125:
                        case 143:
                        case 161:

                            // Icon rule for tile 17.
                            ImgDelivery17.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            cm17.Visible = true;
                            nome17.Visible = true;
                            nome17.Text = NmCli;
                            LbNC17.Text = ncmd;
                            lbcomvlr17.Text = Cmandas.Total.ToString("c2");
                            lbcmdt17.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr17.Text = Cmandas.DTMin.ToString("HH:mm");
                            op17.Visible = true;
                            cx17.Visible = true;
                            op17.Text = Cmandas.Login;
                            cx17.Text = Terminal;

                            LbNC17.Visible = true;
                            lbcomvlr17.Visible = true;
                            lbcmdt17.Visible = true;
                            lbchr17.Visible = true;

                            break;
                        // Tile 18, the last slot on a page; the next entry, cc 19, starts page 2
                        // at tile 1.
                        case 18:
                        case 36:
                        case 54:
                        case 72:
                        case 90:
                        case 108:
                        case 126:
                        case 144:
                        case 162:

                            // Icon rule for tile 18.
                            ImgDelivery18.Visible = Convert.ToInt32(ncmd) >= ClasseGlobal._Configuracoes.NumComDelivery;

                            nome18.Text = NmCli;
                            nome18.Visible = true;
                            cm18.Visible = true;
                            LbNC18.Text = ncmd;
                            lbcomvlr18.Text = Cmandas.Total.ToString("c2");
                            lbcmdt18.Text = Cmandas.dt.Date.ToString("dd/MM/yyyy");
                            lbchr18.Text = Cmandas.DTMin.ToString("HH:mm");
                            op18.Visible = true;
                            cx18.Visible = true;
                            op18.Text = Cmandas.Login;
                            cx18.Text = Terminal;
                            LbNC18.Visible = true;
                            lbcomvlr18.Visible = true;
                            lbcmdt18.Visible = true;
                            lbchr18.Visible = true;
                            break;
                    }
                }

                // Incremented for every entry, including those skipped by the page window, so
                // positions stay absolute and the window test above picks out the right 18.
                cc++;
            }
        }

        /// <summary>
        /// Handles a click on tile 1. The tile's number label is the link back to the entry, so
        /// this only works after Preenchetela has filled the label for the current page.
        /// </summary>
        private void cm1_Click(object sender, EventArgs e)
        {
            // carrega caixa para a comanda NC1
            foreach (var ComN in IV)
            {
                // Matches the label's integer value against nc, so zero-padded text such as "07"
                // or "0105" still matches 7 or 105. If several entries share the number, the last
                // one in IV wins; if none match, idd keeps whatever value it held before.
                if (ComN.nc == Convert.ToInt32(LbNC1.Text))
                    idd = ComN.IdVenda;
            }

            // Opens the check dialog modally with the sale ID and the number exactly as displayed;
            // execution waits here until the dialog closes.
            var f = new ConferenciaComanda(idd, LbNC1.Text);
            f.ShowDialog();
            // Any result other than OK leaves this form open so another tile can be chosen.
            if (f.DialogResult != DialogResult.OK)
                return;

            // The selection is stored only after OK and just before Close, so Ncmda carries the
            // padded display text and NomeCli the name shown on the tile.
            Ncmda = LbNC1.Text;
            NomeCli = nome1.Text;
            Close();
        }

        /// <summary>
        /// Tile 2 click; same lookup, dialog and selection flow as tile 1, using LbNC2 and nome2.
        /// </summary>
        private void cm2_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Parses tile 2's label; the last IV entry with that number supplies idd.
                if (ComN.nc == Convert.ToInt32(LbNC2.Text))
                    idd = ComN.IdVenda;
            }

            // Modal check dialog for tile 2's sale.
            var f = new ConferenciaComanda(idd, LbNC2.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            // Stores tile 2's number and name, then closes this form.
            Ncmda = LbNC2.Text;
            NomeCli = nome2.Text;
            Close();
        }

        /// <summary>
        /// Tile 3 click, reading LbNC3 and nome3.
        /// </summary>
        private void cm3_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Parses tile 3's number and finds its sale ID in IV.
                if (ComN.nc == Convert.ToInt32(LbNC3.Text))
                    idd = ComN.IdVenda;
            }

            // The dialog receives idd as found by the loop just above.
            var f = new ConferenciaComanda(idd, LbNC3.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC3.Text;
            NomeCli = nome3.Text;
            Close();
        }

        /// <summary>
        /// Tile 4 click, reading LbNC4 and nome4.
        /// </summary>
        private void cm4_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 4.
                if (ComN.nc == Convert.ToInt32(LbNC4.Text))
                    idd = ComN.IdVenda;
            }

            // Cancelling this dialog returns early and leaves Ncmda and NomeCli unchanged.
            var f = new ConferenciaComanda(idd, LbNC4.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC4.Text;

            NomeCli = nome4.Text;
            Close();
        }

        /// <summary>
        /// Tile 5 click, reading LbNC5 and nome5.
        /// </summary>
        private void cm5_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 5.
                if (ComN.nc == Convert.ToInt32(LbNC5.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 5's sale.
            var f = new ConferenciaComanda(idd, LbNC5.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC5.Text;
            NomeCli = nome5.Text;

            Close();
        }

        /// <summary>
        /// Tile 6 click, reading LbNC6 and nome6.
        /// </summary>
        private void cm6_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 6.
                if (ComN.nc == Convert.ToInt32(LbNC6.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 6's sale.
            var f = new ConferenciaComanda(idd, LbNC6.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC6.Text;
            NomeCli = nome6.Text;

            Close();
        }

        /// <summary>
        /// Tile 7 click, reading LbNC7 and nome7.
        /// </summary>
        private void cm7_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 7.
                if (ComN.nc == Convert.ToInt32(LbNC7.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 7's sale.
            var f = new ConferenciaComanda(idd, LbNC7.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC7.Text;
            NomeCli = nome7.Text;

            Close();

        }

        /// <summary>
        /// Tile 8 click, reading LbNC8 and nome8.
        /// </summary>
        private void cm8_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 8.
                if (ComN.nc == Convert.ToInt32(LbNC8.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 8's sale.
            var f = new ConferenciaComanda(idd, LbNC8.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC8.Text;
            NomeCli = nome8.Text;

            Close();
        }

        /// <summary>
        /// Tile 9 click, reading LbNC9 and nome9.
        /// </summary>
        private void cm9_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 9.
                if (ComN.nc == Convert.ToInt32(LbNC9.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 9's sale.
            var f = new ConferenciaComanda(idd, LbNC9.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC9.Text;
            NomeCli = nome9.Text;

            Close();
        }

        /// <summary>
        /// Tile 10 click, reading LbNC10 and nome10.
        /// </summary>
        private void cm10_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 10.
                if (ComN.nc == Convert.ToInt32(LbNC10.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 10's sale.
            var f = new ConferenciaComanda(idd, LbNC10.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC10.Text;
            NomeCli = nome10.Text;

            Close();
        }

        /// <summary>
        /// Tile 11 click, reading LbNC11 and nome11.
        /// </summary>
        private void cm11_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 11.
                if (ComN.nc == Convert.ToInt32(LbNC11.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 11's sale.
            var f = new ConferenciaComanda(idd, LbNC11.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC11.Text;
            NomeCli = nome11.Text;

            Close();
        }

        /// <summary>
        /// Tile 12 click, reading LbNC12 and nome12.
        /// </summary>
        private void cm12_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 12.
                if (ComN.nc == Convert.ToInt32(LbNC12.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 12's sale.
            var f = new ConferenciaComanda(idd, LbNC12.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC12.Text;
            NomeCli = nome12.Text;

            Close();

        }

        /// <summary>
        /// Tile 13 click, reading LbNC13 and nome13.
        /// </summary>
        private void cm13_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 13.
                if (ComN.nc == Convert.ToInt32(LbNC13.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 13's sale.
            var f = new ConferenciaComanda(idd, LbNC13.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC13.Text;
            NomeCli = nome13.Text;

            Close();
        }

        /// <summary>
        /// Tile 14 click, reading LbNC14 and nome14.
        /// </summary>
        private void cm14_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 14.
                if (ComN.nc == Convert.ToInt32(LbNC14.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 14's sale.
            var f = new ConferenciaComanda(idd, LbNC14.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC14.Text;
            NomeCli = nome14.Text;

            Close();
        }

        /// <summary>
        /// Tile 15 click, reading LbNC15 and nome15.
        /// </summary>
        private void cm15_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 15.
                if (ComN.nc == Convert.ToInt32(LbNC15.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 15's sale.
            var f = new ConferenciaComanda(idd, LbNC15.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC15.Text;
            NomeCli = nome15.Text;

            Close();
        }

        /// <summary>
        /// Tile 16 click, reading LbNC16 and nome16.
        /// </summary>
        private void cm16_Click(object sender, EventArgs e)
        {
            foreach (var ComN in IV)
            {
                // Number-to-sale lookup for tile 16.
                if (ComN.nc == Convert.ToInt32(LbNC16.Text))
                    idd = ComN.IdVenda;
            }
            // Modal check dialog for tile 16's sale.
            var f = new ConferenciaComanda(idd, LbNC16.Text);
            f.ShowDialog();
            if (f.DialogResult != DialogResult.OK)
                return;

            Ncmda = LbNC16.Text;
            NomeCli = nome16.Text;

            // Closing here ends this form's selection; Ncmda and NomeCli hold tile 16's values.
            Close();
        }
    }
}
