/*
 * Shows the open comandas returned by PDV_ComandasAbertas as a grid of 18 fixed slots and lets the
 * user pick one, either by clicking the first slot or by typing a number in nc and pressing Enter.
 * The constructor loads the table into IV once, works out the page count, fills the slots through
 * Preenchetela and then attaches the key handlers to the form and to every nested control. Each
 * choice is confirmed in a modal ConferenciaComanda dialog, and only an OK result puts the chosen
 * number in Ncmda and closes the form. Escape closes with Ncmda emptied. IV, cc, pgAtual, PGina
 * and idd are fields shared by the fill, key and click code, so IV must be loaded before any of
 * them runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BelviFen.Controls;
using BelviFen;
using Model;
namespace BelviFen
{
    public partial class ComandasAbertasP : Form
    {
        /// <summary>
        /// Each of the 18 slots is a set of controls sharing one number suffix: a picture (cm), the
        /// comanda number (LbNC), the total (lbcomvlr), the date (lbcmdt), the time (lbchr), the
        /// login (Op/op), the terminal (Cx/cx) and a delivery marker (ImgDelivery). Preenchetela
        /// writes slot n only through the controls ending in n, so the casing differences in these
        /// names must be kept as they stand.
        /// </summary>
        private Label lbcmdt1;
        private Label lbchr1;
        private PictureBox cm1;
        private PictureBox cm2;
        private PictureBox cm3;
        private PictureBox cm4;
        private PictureBox cm5;
        private PictureBox cm6;
        private PictureBox cm12;
        private PictureBox cm11;
        private PictureBox cm10;
        private PictureBox cm9;
        private PictureBox cm8;
        private PictureBox cm7;
        private PictureBox cm18;
        private PictureBox cm17;
        private PictureBox cm16;
        private PictureBox cm15;
        private PictureBox cm14;
        private PictureBox cm13;
        private Label label1;
        private KeyButton BtS;
        private KeyButton Btd;
        private Label Pg;
        private Label label2;
        private GroupBox groupBox1;
        private Button button1;
        private TextBox nc;
        private Label label3;
        private TextBox Op1;
        private TextBox Cx1;
        private TextBox lbcomvlr1;
        private TextBox LbNC1;
        private TextBox LbNC2;
        private TextBox cx2;
        private TextBox lbcomvlr2;
        private TextBox op2;
        private Label lbchr2;
        private Label lbcmdt2;
        private TextBox LbNC3;
        private TextBox LbNC4;
        private TextBox LbNC5;
        private TextBox LbNC6;
        private TextBox lbcomvlr3;
        private TextBox lbcomvlr4;
        private TextBox lbcomvlr5;
        private TextBox lbcomvlr6;
        private Label lbcmdt3;
        private Label lbcmdt4;
        private Label lbcmdt5;
        private Label lbcmdt6;
        private Label lbchr3;
        private Label lbchr4;
        private Label lbchr5;
        private Label lbchr6;
        private TextBox op3;
        private TextBox cx3;
        private TextBox op4;
        private TextBox cx4;
        private TextBox op5;
        private TextBox cx5;
        private TextBox op6;
        private TextBox cx6;
        private Label lbcmdt7;
        private Label lbchr7;
        private TextBox op7;
        private TextBox lbcomvlr7;
        private TextBox cx7;
        private TextBox LbNC7;
        private Label lbcmdt8;
        private Label lbchr8;
        private TextBox op8;
        private TextBox lbcomvlr8;
        private TextBox cx8;
        private TextBox LbNC8;
        private Label lbcmdt9;
        private Label lbchr9;
        private TextBox op9;
        private TextBox lbcomvlr9;
        private TextBox cx9;
        private TextBox LbNC9;
        private Label lbcmdt10;
        private Label lbchr10;
        private TextBox op10;
        private TextBox lbcomvlr10;
        private TextBox cx10;
        private TextBox LbNC10;
        private Label lbcmdt11;
        private Label lbchr11;
        private TextBox op11;
        private TextBox lbcomvlr11;
        private TextBox cx11;
        private TextBox LbNC11;
        private Label lbcmdt12;
        private Label lbchr12;
        private TextBox op12;
        private TextBox lbcomvlr12;
        private TextBox cx12;
        private TextBox LbNC12;
        private Label lbcmdt13;
        private Label lbchr13;
        private TextBox op13;
        private TextBox lbcomvlr13;
        private TextBox cx13;
        private TextBox LbNC13;
        private Label lbcmdt14;
        private Label lbchr14;
        private TextBox op14;
        private TextBox lbcomvlr14;
        private TextBox cx14;
        private TextBox LbNC14;
        private Label lbcmdt15;
        private Label lbchr15;
        private TextBox op15;
        private TextBox lbcomvlr15;
        private TextBox cx15;
        private TextBox LbNC15;
        private Label lbcmdt16;
        private Label lbchr16;
        private TextBox op16;
        private TextBox lbcomvlr16;
        private TextBox cx16;
        private TextBox LbNC16;
        private Label lbcmdt17;
        private Label lbchr17;
        private TextBox op17;
        private TextBox lbcomvlr17;
        private TextBox cx17;
        private TextBox LbNC17;
        private Label lbcmdt18;
        private Label lbchr18;
        private TextBox op18;
        private TextBox lbcomvlr18;
        private TextBox cx18;
        private TextBox LbNC18;
        private Button button2;
        /// <summary>
        /// Each marker is shown only when its slot's comanda number, read as an integer, is at
        /// least ClasseGlobal._Configuracoes.NumComDelivery. It is hidden otherwise, so it is
        /// recomputed on every fill of its slot.
        /// </summary>
        private Label ImgDelivery1;
        private Label ImgDelivery2;
        private Label ImgDelivery3;
        private Label ImgDelivery4;
        private Label ImgDelivery5;
        private Label ImgDelivery6;
        private Label ImgDelivery7;
        private Label ImgDelivery8;
        private Label ImgDelivery9;
        private Label ImgDelivery10;
        private Label ImgDelivery11;
        private Label ImgDelivery12;
        private Label ImgDelivery13;
        private Label ImgDelivery14;
        private Label ImgDelivery15;
        private Label ImgDelivery16;
        private Label ImgDelivery17;
        private Label ImgDelivery18;

        /// <summary>
        /// The adapter is queried a single time, in the constructor, so the list on screen does not
        /// change while the form is open.
        /// </summary>
        Model.DataSet2TableAdapters.PDV_ComandasAbertasTableAdapter TA_ComandasAberta = new Model.DataSet2TableAdapters.PDV_ComandasAbertasTableAdapter();
        /// <summary>
        /// Holds the result of the form: empty after Escape, and set to the confirmed comanda text
        /// after an OK from ConferenciaComanda. It keeps its value if the dialog is cancelled.
        /// </summary>
        public string Ncmda = "";        

        /// <summary>
        /// The order of steps matters: the designer controls must exist before Preenchetela writes
        /// to them, and IV and PGina must be set before Preenchetela reads them.
        /// </summary>
        public ComandasAbertasP()
        {
            InitializeComponent();
            IV = TA_ComandasAberta.GetDataComandasAbertas();
            // The cast to decimal keeps the fraction so Ceiling can round up. For 20 rows, 20/18 =
            // 1.11 rounds up to 2 pages, where integer division would give 1. With no rows PGina
            // is 0.
            PGina = Math.Ceiling((decimal)IV.Count / 18);
            // Fills the first page, because pgAtual starts at 1 and cc is reset inside
            // Preenchetela.
            Preenchetela();
            // The list holds every control nested at any depth, but not the form itself, which is
            // why the form's handlers are attached separately just below.
            List<Control> L = GetControls(this);
                        
            // The caption comes from the configuration's comanda alias rather than from fixed
            // text.
            label1.Text = ClasseGlobal._Configuracoes.AliasComanda;

            this.KeyDown += new KeyEventHandler(tratarKeyDown);
            this.KeyPress += new KeyPressEventHandler(TratarKeyPress);

            // The same two handlers go on every nested control, so Escape and Enter are handled
            // whichever control has the focus, including the nc TextBox where the number is typed.
            foreach (Control c in L)
            {
                c.KeyDown += new KeyEventHandler(tratarKeyDown);
                c.KeyPress += new KeyPressEventHandler(TratarKeyPress);
            }        
        }

        /// <summary>
        /// This handler is attached to the form and to every control, but its body is empty, so key
        /// presses have no effect here. All key handling happens in tratarKeyDown.
        /// </summary>
        private void TratarKeyPress(object sender, KeyPressEventArgs e)
        {
           
        }

        /// <summary>
        /// Handles two keys: Escape cancels the form and Return submits the number typed in nc.
        /// Both exits that close the form set IV to null. Any other key is ignored.
        /// </summary>
        private void tratarKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Ncmda is emptied first, so a caller reading it after the form closes sees that
                // nothing was chosen.
                Ncmda = "";
                IV = null;
                Close();
            }

            if (e.KeyCode == Keys.Return)
            {
                // Return does nothing while nc is empty.
                if (!String.IsNullOrEmpty(nc.Text))
                {                    
                    // Ncmda is assigned before the dialog opens. If the dialog is not confirmed,
                    // Ncmda still holds the typed text while the screen stays open.
                    // A typed number opens the check dialog with sale id 0 and the raw typed text.
                    // No lookup in IV is made on this path.
                    ConferenciaComanda CC1 = new ConferenciaComanda(0,nc.Text);
                    // ShowDialog blocks until the check dialog closes, so its DialogResult can be
                    // read on the next line.
                    CC1.ShowDialog();
                    if (CC1.DialogResult == DialogResult.OK)
                    {
                        // Ncmda receives the typed text only after the dialog returns OK. Any
                        // other result leaves Ncmda as it was and keeps this form open for another
                        // try.
                        Ncmda = nc.Text;
                        IV = null;
                        Close();
                    }
                }

            }
        }

        /// <summary>
        /// Walks the control tree depth first. Each child's own descendants are added before the
        /// child itself, so the controls inside a container come before the container. For a
        /// groupBox1 holding nc and button1, the list holds nc and button1 ahead of groupBox1.
        /// </summary>
        public List<Control> GetControls(Control form)
        {
            var controls = new List<Control>();

            foreach (Control childControl in form.Controls)
            {
                // The recursion ends at controls with no children, because the foreach over an
                // empty Controls collection returns an empty list.
                controls.AddRange(GetControls(childControl));
                controls.Add(childControl);
            }

            return controls;
        }

        /// <summary>
        /// Holds the rows from PDV_ComandasAbertas. It is read by Preenchetela and cm1_Click and
        /// set to null when the form closes through a key.
        /// </summary>
        Model.DataSet2.PDV_ComandasAbertasDataTable IV = null;
        /// <summary>
        /// Writes the rows of page pgAtual into the 18 slots. cc counts every row of IV from 1, and
        /// only rows whose position falls inside the current page's window are written. A row's
        /// slot is its position modulo 18. A slot with no row on the page is not touched, so its
        /// controls keep whatever visibility and text they already had.
        /// </summary>
        private void Preenchetela()
        {
            {
                // The page label reads current/total, for example page 1 of 2 when there are 20
                // rows.
                this.Pg.Text = pgAtual.ToString() + "/" + PGina.ToString();
                // cc is a field, so it is reset here. Without the reset, a second fill would
                // continue counting from where the last one stopped and select the wrong window.
                cc = 1;
                string TV = "";


                // Rows are placed in the order the table returns them. No sorting is done here.
                foreach (DataSet2.PDV_ComandasAbertasRow row in IV)
                {
                    // The number is padded to at least two digits: nc 5 gives "05" and nc 123
                    // stays "123".
                    string X = row.nc.ToString().PadLeft(2, '0');
                    //Caso seja restaurante com Mesa, deve separar o mesa do numero da comanda
                    if (ClasseGlobal._Configuracoes.MesaComComandaVirtual)
                    {
                        string strn = "";
                        string strnn = "";
                        // Only 3 and 4 digit numbers are split into a two-digit first part and a
                        // two-digit second part. Tracing the code, "123" gives "01" + "23" =
                        // "0123", while "1234" gives "12" + "34" and stays "1234". Numbers of
                        // other lengths, such as "05", are left unchanged.
                        switch (X.Length)
                        {                           
                            case 3:
                                strnn = X.Substring(0, 1).PadLeft(2, '0');
                                strn = X.Substring(1, 2).PadLeft(2, '0');

                                X = strnn + "" + strn;
                                break;
                            case 4:
                                strnn = X.Substring(0, 2).PadLeft(2, '0');

                                strn = X.Substring(2, 2).PadLeft(2, '0');

                                X = strnn + "" + strn;
                                break;
                            default:
                                break;
                        }
                    }
                    // Reading TerminalVenda can throw, as typed rows do for a null column. The
                    // catch turns any failure into an empty terminal, so the row is still shown.
                    try
                    {
                        TV = row.TerminalVenda;
                    }
                    catch
                    {
                        TV = "";
                    }

                    // The current page covers positions (pgAtual - 1) * 18 + 1 to pgAtual * 18. On
                    // page 1 that is 1 to 18 and on page 2 it is 19 to 36, so row 40 would be
                    // skipped on either page.
                    if (cc < ((pgAtual - 1) * 18 + 1) || cc > pgAtual * 18)
                    {
                        // cc still advances for a skipped row, so positions stay counted from the
                        // first row of IV and not from the first row shown.
                        cc += 1;
                        continue;
                    }

                    // Each case picks a screen slot from the running position. The labels in one
                    // case are 18 apart, so the slot is ((cc - 1) mod 18) + 1. Row 20 lands in
                    // slot 2 and row 37 in slot 1.
                    switch (((cc - 1) % 18) + 1)
                    {
                        case 1:
                        case 19:
                        case 37:
                        case 55:
                        case 73:
                        case 91:
                        case 109:
                        case 127:
                        case 145:
                            // X is parsed back to an integer, so padding does not affect the test:
                            // "0123" is compared as 123. If NumComDelivery were 100, the marker
                            // would show for 123 and stay hidden for "05".
                            ImgDelivery1.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery; 
                            cm1.Visible = true;
                            this.LbNC1.Text = X;
                            // The "c2" format gives the total in the current culture's currency
                            // format with two decimals.
                            this.lbcomvlr1.Text = row.Total.ToString("c2");
                            // Only the calendar date of dt is shown. The time shown on the next
                            // line comes from DTMin, not from dt.
                            this.lbcmdt1.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr1.Text = row.DTMin.ToString("HH:mm");
                            this.Op1.Text = row.Login;
                            // TV is the terminal read above, or an empty string when the read
                            // failed.
                            this.Cx1.Text = TV;
                            Op1.Visible = true;
                            Cx1.Visible = true;
                            LbNC1.Visible = true;
                            lbcomvlr1.Visible = true;
                            lbcmdt1.Visible = true;
                            lbchr1.Visible = true;
                            break;
                        case 2:
                        case 20:
                        case 38:
                        case 56:
                        case 74:
                        case 92:
                        case 110:
                        case 128:
                        case 146:
                            // Slots 2 to 18 repeat slot 1's fill using their own suffixed
                            // controls. Any change to what a slot shows has to be made in each of
                            // the 18 cases.
                            ImgDelivery2.Visible =  Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm2.Visible = true;
                            this.LbNC2.Text = X;
                            this.lbcomvlr2.Text = row.Total.ToString("c2");
                            this.lbcmdt2.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr2.Text = row.DTMin.ToString("HH:mm");
                            this.op2.Text = row.Login;
                            this.cx2.Text = TV;
                            op2.Visible = true;
                            cx2.Visible = true;
                            LbNC2.Visible = true;
                            lbcomvlr2.Visible = true;
                            lbcmdt2.Visible = true;
                            lbchr2.Visible = true;
                            break;
                        case 3:
                        case 21:
                        case 39:
                        case 57:
                        case 75:
                        case 93:
                        case 111:
                        case 129:
                        case 147:
                            ImgDelivery3.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm3.Visible = true;
                            this.LbNC3.Text = X;
                            this.lbcomvlr3.Text = row.Total.ToString("c2");
                            this.lbcmdt3.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr3.Text = row.DTMin.ToString("HH:mm");
                            this.op3.Text = row.Login;
                            this.cx3.Text = TV;
                            op3.Visible = true;
                            cx3.Visible = true;
                            LbNC2.Visible = true;
                            LbNC3.Visible = true;
                            lbcomvlr3.Visible = true;
                            lbcmdt3.Visible = true;
                            lbchr3.Visible = true;
                            break;
                        case 4:
                        case 22:
                        case 40:
                        case 58:
                        case 76:
                        case 94:
                        case 112:
                        case 130:
                        case 148:
                            ImgDelivery4.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm4.Visible = true;
                            this.LbNC4.Text = X;
                            this.lbcomvlr4.Text = row.Total.ToString("c2");
                            this.lbcmdt4.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr4.Text = row.DTMin.ToString("HH:mm");
                            op4.Visible = true;
                            cx4.Visible = true;
                            LbNC2.Visible = true;
                            this.op4.Text = row.Login;
                            this.cx4.Text = TV;
                            LbNC4.Visible = true;
                            lbcomvlr4.Visible = true;
                            lbcmdt4.Visible = true;
                            lbchr4.Visible = true;
                            break;
                        case 5:
                        case 23:
                        case 41:
                        case 59:
                        case 77:
                        case 95:
                        case 113:
                        case 131:
                        case 149:
                            ImgDelivery5.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm5.Visible = true;
                            this.LbNC5.Text = X;
                            this.lbcomvlr5.Text = row.Total.ToString("c2");
                            this.lbcmdt5.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr5.Text = row.DTMin.ToString("HH:mm");
                            op5.Visible = true;
                            cx5.Visible = true;
                            LbNC2.Visible = true;
                            this.op5.Text = row.Login;
                            this.cx5.Text = TV;
                            LbNC5.Visible = true;
                            lbcomvlr5.Visible = true;
                            lbcmdt5.Visible = true;
                            lbchr5.Visible = true;
                            break;
                        case 6:
                        case 24:
                        case 42:
                        case 60:
                        case 78:
                        case 96:
                        case 114:
                        case 132:
                        case 150:
                            ImgDelivery6.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm6.Visible = true;
                            this.LbNC6.Text = X;
                            this.lbcomvlr6.Text = row.Total.ToString("c2");
                            this.lbcmdt6.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr6.Text = row.DTMin.ToString("HH:mm");
                            op6.Visible = true;
                            cx6.Visible = true;
                            LbNC2.Visible = true;
                            this.op6.Text = row.Login;
                            this.cx6.Text = TV;
                            LbNC6.Visible = true;
                            lbcomvlr6.Visible = true;
                            lbcmdt6.Visible = true;
                            lbchr6.Visible = true;
                            break;
                        case 7:
                        case 25:
                        case 43:
                        case 61:
                        case 79:
                        case 97:
                        case 115:
                        case 133:
                        case 151:
                            ImgDelivery7.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm7.Visible = true;
                            this.LbNC7.Text = X;
                            this.lbcomvlr7.Text = row.Total.ToString("c2");
                            this.lbcmdt7.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr7.Text = row.DTMin.ToString("HH:mm");
                            this.op7.Text = row.Login;
                            op7.Visible = true;
                            cx7.Visible = true;
                            LbNC2.Visible = true;
                            this.cx7.Text = TV;
                            LbNC7.Visible = true;
                            lbcomvlr7.Visible = true;
                            lbcmdt7.Visible = true;
                            lbchr7.Visible = true;
                            break;
                        case 8:
                        case 26:
                        case 44:
                        case 62:
                        case 80:
                        case 98:
                        case 116:
                        case 134:
                        case 152:
                            ImgDelivery8.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm8.Visible = true;
                            this.LbNC8.Text = X;
                            this.lbcomvlr8.Text = row.Total.ToString("c2");
                            this.lbcmdt8.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr8.Text = row.DTMin.ToString("HH:mm");
                            this.op8.Text = row.Login;
                            this.cx8.Text = TV;
                            op8.Visible = true;
                            cx8.Visible = true;
                            LbNC8.Visible = true;
                            lbcomvlr8.Visible = true;
                            lbcmdt8.Visible = true;
                            lbchr8.Visible = true;
                            break;
                        case 9:
                        case 27:
                        case 45:
                        case 63:
                        case 81:
                        case 99:
                        case 117:
                        case 135:
                        case 153:
                            ImgDelivery9.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm9.Visible = true;
                            this.LbNC9.Text = X;
                            this.lbcomvlr9.Text = row.Total.ToString("c2");
                            this.lbcmdt9.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr9.Text = row.DTMin.ToString("HH:mm");
                            op9.Visible = true;
                            cx9.Visible = true;
                            this.op9.Text = row.Login;
                            this.cx9.Text = TV;
                            LbNC9.Visible = true;
                            lbcomvlr9.Visible = true;
                            lbcmdt9.Visible = true;
                            lbchr9.Visible = true;
                            break;
                        case 10:
                        case 28:
                        case 46:
                        case 64:
                        case 82:
                        case 100:
                        case 118:
                        case 136:
                        case 154:
                            ImgDelivery10.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm10.Visible = true;
                            this.LbNC10.Text = X;
                            this.lbcomvlr10.Text = row.Total.ToString("c2");
                            this.lbcmdt10.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr10.Text = row.DTMin.ToString("HH:mm");
                            this.op10.Text = row.Login;
                            op10.Visible = true;
                            cx10.Visible = true;
                            this.cx10.Text = TV;
                            LbNC10.Visible = true;
                            lbcomvlr10.Visible = true;
                            lbcmdt10.Visible = true;
                            lbchr10.Visible = true;
                            break;
                        case 11:
                        case 29:
                        case 47:
                        case 65:
                        case 83:
                        case 101:
                        case 119:
                        case 137:
                        case 155:
                            ImgDelivery11.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm11.Visible = true;
                            this.LbNC11.Text = X;
                            this.lbcomvlr11.Text = row.Total.ToString("c2");
                            this.lbcmdt11.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr11.Text = row.DTMin.ToString("HH:mm");
                            op11.Visible = true;
                            cx11.Visible = true;
                            this.op11.Text = row.Login;
                            this.cx11.Text = TV;
                            LbNC11.Visible = true;
                            lbcomvlr11.Visible = true;
                            lbcmdt11.Visible = true;
                            lbchr11.Visible = true;
                            break;
                        case 12:
                        case 30:
                        case 48:
                        case 66:
                        case 84:
                        case 102:
                        case 120:
                        case 138:
                        case 156:
                            ImgDelivery12.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm12.Visible = true;
                            this.LbNC12.Text = X;
                            this.lbcomvlr12.Text = row.Total.ToString("c2");
                            this.lbcmdt12.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr12.Text = row.DTMin.ToString("HH:mm");
                            op12.Visible = true;
                            cx12.Visible = true;
                            this.op12.Text = row.Login;
                            this.cx12.Text = TV;
                            LbNC12.Visible = true;
                            lbcomvlr12.Visible = true;
                            lbcmdt12.Visible = true;
                            lbchr12.Visible = true;
                            break;
                        case 13:
                        case 31:
                        case 49:
                        case 67:
                        case 85:
                        case 103:
                        case 121:
                        case 139:
                        case 157:
                            ImgDelivery13.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm13.Visible = true;
                            this.LbNC13.Text = X;
                            this.lbcomvlr13.Text = row.Total.ToString("c2");
                            this.lbcmdt13.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr13.Text = row.DTMin.ToString("HH:mm");
                            op13.Visible = true;
                            cx13.Visible = true;
                            this.op13.Text = row.Login;
                            this.cx13.Text = TV;
                            LbNC13.Visible = true;
                            lbcomvlr13.Visible = true;
                            lbcmdt13.Visible = true;
                            lbchr13.Visible = true;
                            break;
                        case 14:
                        case 32:
                        case 50:
                        case 68:
                        case 86:
                        case 104:
                        case 122:
                        case 140:
                        case 158:
                            ImgDelivery14.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm14.Visible = true;
                            this.LbNC14.Text = X;
                            this.lbcomvlr14.Text = row.Total.ToString("c2");
                            this.lbcmdt14.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr14.Text = row.DTMin.ToString("HH:mm");
                            op14.Visible = true;
                            cx14.Visible = true;
                            this.op14.Text = row.Login;
                            this.cx14.Text = TV;
                            LbNC14.Visible = true;
                            lbcomvlr14.Visible = true;
                            lbcmdt14.Visible = true;
                            lbchr14.Visible = true;
                            break;
                        case 15:
                        case 33:
                        case 51:
                        case 69:
                        case 87:
                        case 105:
                        case 123:
                        case 141:
                        case 159:
                            ImgDelivery15.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm15.Visible = true;
                            this.LbNC15.Text = X;
                            this.lbcomvlr15.Text = row.Total.ToString("c2");
                            this.lbcmdt15.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr15.Text = row.DTMin.ToString("HH:mm");
                            op15.Visible = true;
                            cx15.Visible = true;
                            this.op15.Text = row.Login;
                            this.cx15.Text = TV;
                            LbNC15.Visible = true;
                            lbcomvlr15.Visible = true;
                            lbcmdt15.Visible = true;
                            lbchr15.Visible = true;
                            break;
                        case 16:
                        case 34:
                        case 52:
                        case 70:
                        case 88:
                        case 106:
                        case 124:
                        case 142:
                        case 160:
                            ImgDelivery16.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm16.Visible = true;
                            this.LbNC16.Text = X;
                            this.lbcomvlr16.Text = row.Total.ToString("c2");
                            this.lbcmdt16.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr16.Text = row.DTMin.ToString("HH:mm");
                            this.op16.Text = row.Login;
                            op16.Visible = true;
                            cx16.Visible = true;
                            this.cx16.Text = TV;
                            LbNC16.Visible = true;
                            lbcomvlr16.Visible = true;
                            lbcmdt16.Visible = true;
                            lbchr16.Visible = true;
                            break;
                        case 17:
                        case 35:
                        case 53:
                        case 71:
                        case 89:
                        case 107:
                        case 125:
                        case 143:
                        case 161:
                            ImgDelivery17.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm17.Visible = true;
                            this.LbNC17.Text = X;
                            this.lbcomvlr17.Text = row.Total.ToString("c2");
                            this.lbcmdt17.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr17.Text = row.DTMin.ToString("HH:mm");
                            op17.Visible = true;
                            cx17.Visible = true;
                            this.op17.Text = row.Login;
                            this.cx17.Text = TV;
                            LbNC17.Visible = true;
                            lbcomvlr17.Visible = true;
                            lbcmdt17.Visible = true;
                            lbchr17.Visible = true;
                            break;
                        case 18:
                        case 36:
                        case 54:
                        case 72:
                        case 90:
                        case 108:
                        case 126:
                        case 144:
                        case 162:
                            ImgDelivery18.Visible = Convert.ToInt32(X) >= ClasseGlobal._Configuracoes.NumComDelivery;
                            cm18.Visible = true;
                            this.LbNC18.Text = X;
                            this.lbcomvlr18.Text = row.Total.ToString("c2");
                            this.lbcmdt18.Text = row.dt.Date.ToString("dd/MM/yyyy");
                            this.lbchr18.Text = row.DTMin.ToString("HH:mm");
                            op18.Visible = true;
                            cx18.Visible = true;
                            this.op18.Text = row.Login;
                            this.cx18.Text = TV;
                            LbNC18.Visible = true;
                            lbcomvlr18.Visible = true;
                            lbcmdt18.Visible = true;
                            lbchr18.Visible = true;
                            break;

                    }
                    // The position advances after each row that is shown, matching the advance
                    // made for skipped rows, so each row of IV gets exactly one position.
                    cc += 1;
                }
            }
        }

        /// <summary>
        /// Total page count, computed once in the constructor from IV.Count. It is kept as a
        /// decimal because it comes from Math.Ceiling on a decimal.
        /// </summary>
        decimal PGina = 0;
        /// <summary>
        /// The current page, starting at 1, so the first fill shows positions 1 to 18. It is
        /// compared with the int cc, which is promoted to decimal in the window test.
        /// </summary>
        decimal pgAtual = 1;
        /// <summary>
        /// The body is empty, so clicking it changes neither pgAtual nor the slots.
        /// </summary>
        private void Bts_Click(object sender, EventArgs e)
        {
            
           
        }


        

        /// <summary>
        /// The sale id of the comanda found by cm1_Click. As a field, it keeps the value of an
        /// earlier click (starting at 0) if no row matches on a later click.
        /// </summary>
        long idd = 0;
        /// <summary>
        /// The running row position used by Preenchetela, reset to 1 at the start of each fill.
        /// </summary>
        int cc = 1;
        private IContainer components = null;
        /// <summary>
        /// Opens the first slot's comanda. It finds the row whose nc matches the number shown in
        /// LbNC1, passes that row's IdVenda and the shown text to ConferenciaComanda, and on OK
        /// stores the text in Ncmda and closes the form.
        /// </summary>
        private void cm1_Click(object sender, EventArgs e)
        {


            // Every row is checked with no early exit. If several rows share the number, the last
            // match sets idd.
            foreach (DataSet2.PDV_ComandasAbertasRow row in IV)
            {
                // The shown text is parsed back to an integer, so a number reformatted by
                // Preenchetela still matches. "0123" parses to 123 and matches a row whose nc is
                // 123.
                if (row.nc == Convert.ToInt32(LbNC1.Text)) idd = row.IdVenda;
            }

            // The dialog gets the shown text, so with the table and comanda split active it
            // receives "0123" rather than "123".
            ConferenciaComanda CC = new ConferenciaComanda(idd, LbNC1.Text );
            CC.ShowDialog();
            if (CC.DialogResult == DialogResult.OK)
            {
                // Ncmda takes the slot's shown text, including any padding added by Preenchetela.
                // Unlike the key paths, this exit leaves IV as it was.
                Ncmda = LbNC1.Text;

                Close();
            }
        }
    }
}
